/*
 * Maps a filter's Index to its display name from the FilterInfoNames resources; the single-model
 * and pair-model type filters share the Types name.
 */
using System;
using Quest.Schema.Common.UI.Interfaces.Localization.Resources.Filter;
using Quest.Schema.Common.UI.Interfaces.Filters;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Filter {
	/// <summary>
	/// Provides access to localized filter name
	/// </summary>
	public class FilterInfoNameLocalizer : Localizer<FilterInfo, string> {
		#region Methods
		/// <summary>
		/// Only the five CommonFilters.Indexes values are handled; any other Index throws
		/// ApplicationException, so each new filter index needs a case here and in
		/// FilterInfoLocalizer.
		/// </summary>
		public override string Localize(FilterInfo value) {
			switch (value.Index) {
				case CommonFilters.Indexes.SingleModelTypes:
				case CommonFilters.Indexes.PairModelTypes:
					return FilterInfoNames.Types;
				case CommonFilters.Indexes.SearchTypes:
					return FilterInfoNames.SearchTypes;
				case CommonFilters.Indexes.CompareStatus:
					return FilterInfoNames.CompareStatus;
				case CommonFilters.Indexes.SyncStatus:
					return FilterInfoNames.SyncStatus;
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
		#endregion Methods
	}
}
