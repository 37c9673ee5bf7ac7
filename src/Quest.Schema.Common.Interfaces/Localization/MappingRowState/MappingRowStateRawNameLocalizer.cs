/*
 * Returns a raw, unspaced name for each MappingRowStates value. Each name is spelled exactly like
 * its enum member.
 */
using System;
using Quest.Schema.Common.Interfaces.Model.Pair.Single.Mapping;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.Interfaces.Localization.MappingRowState
{
	/// <summary>
	/// Raw names of the mapping row states
	/// </summary>
	public sealed class MappingRowStateRawNameLocalizer : Localizer<MappingRowStates, string>
	{
		public override string Localize(MappingRowStates value)
		{
			switch (value)
			{
				// Unlike Enum.ToString, the switch throws ApplicationException for a value outside
				// the six members instead of returning its number.
				case MappingRowStates.New:
					return "New";
				case MappingRowStates.NewChanged:
					return "NewChanged";
				case MappingRowStates.NotUsed:
					return "NotUsed";
				case MappingRowStates.SourcePropertyDifferent:
					return "SourcePropertyDifferent";
				case MappingRowStates.TargetMappingValueNotDefined:
					return "TargetMappingValueNotDefined";
				case MappingRowStates.Used:
					return "Used";
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
