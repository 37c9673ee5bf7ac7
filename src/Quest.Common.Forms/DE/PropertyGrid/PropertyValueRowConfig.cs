namespace Quest.Common.Forms.DE.PropertyGrid
{
	/// <summary>
	/// How a value row is shown
	/// </summary>
	public enum PropertyValueRowConfig
	{
		/// <summary>
		/// The row is shown expanded.
		/// </summary>
		Expanded,
		/// <summary>
		/// The row is shown collapsed.
		/// </summary>
		NotExpanded
	}
}
