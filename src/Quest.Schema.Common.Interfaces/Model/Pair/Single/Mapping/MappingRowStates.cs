namespace Quest.Schema.Common.Interfaces.Model.Pair.Single.Mapping
{
	/// <summary>
	/// States of the mapping row
	/// </summary>
	public enum MappingRowStates
	{
		New,
		NewChanged,
		NotUsed,
		SourcePropertyDifferent,
		TargetMappingValueNotDefined,
		Used
	}
}
