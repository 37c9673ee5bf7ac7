namespace Quest.Schema.Common.Interfaces.Compare
{
	/// <summary>
	/// Statuses of the schema comparison
	/// </summary>
	public enum CompareStatuses
	{
		None,
		Equal,
		NonEqual,
		Added,
		Removed,
		Ignored,
		Incomparable
	}
}
