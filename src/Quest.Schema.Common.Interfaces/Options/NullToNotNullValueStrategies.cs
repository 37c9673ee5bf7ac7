namespace Quest.Schema.Common.Interfaces.Options
{
	/// <summary>
	/// What the sync script does with null values of a column which becomes not null
	/// </summary>
	public enum NullToNotNullValueStrategies
	{
		None,
		UseDefaultValue,
		DeleteRows
	}
}
