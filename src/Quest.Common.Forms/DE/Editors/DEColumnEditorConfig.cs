namespace Quest.Common.Forms.DE.Editors
{
	/// <summary>
	/// How a <see cref="DEColumnEditor"/> edits its values
	/// </summary>
	public enum DEColumnEditorConfig
	{
		/// <summary>
		/// Values are read and edited
		/// </summary>
		ReadWrite,

		/// <summary>
		/// The edit value is the model value itself
		/// </summary>
		UseModelValue
	}
}
