/*
 * Maps each CompareStatuses value to the label used in the comparison overview. Added and Removed
 * are named by the side that holds the object, and None is labelled as the whole set.
 */
using System;
using Quest.Schema.Common.Interfaces.Compare;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.Interfaces.Localization.CompareStatus
{
	/// <summary>
	/// Names of the comparison statuses in the comparison overview
	/// </summary>
	public sealed class CompareStatusOverviewNameLocalizer : Localizer<CompareStatuses, string>
	{
		public override string Localize(CompareStatuses value)
		{
			switch (value)
			{
				case CompareStatuses.None:
					return "All objects";
				case CompareStatuses.Equal:
					return "Equal objects";
				case CompareStatuses.NonEqual:
					return "Different objects";
				case CompareStatuses.Added:
					// Added objects exist only in the source and Removed objects only in the
					// target, so the labels name the side rather than the action.
					return "Only in source";
				case CompareStatuses.Removed:
					return "Only in target";
				case CompareStatuses.Ignored:
					return "Ignored objects";
				case CompareStatuses.Incomparable:
					return "Incomparable objects";
				// Any value without a case, such as an undefined integer cast to the enum, throws
				// ApplicationException instead of returning a fallback.
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
