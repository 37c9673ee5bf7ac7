/*
 * Gives each common filter a localized name and an icon. Names come from the supplied name
 * localizer, which is FilterInfoNameLocalizer when none is given. ProtectedFill adds three icons
 * to the image host, and GetIcoIndexForValue returns a position among them, so the order of the
 * Add calls must match IcoIndexes.
 */
using System;
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.UI.Interfaces.Localization.Resources.Filter;
using Quest.Schema.Common.UI.Interfaces.Filters;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Filter {
	/// <summary>
	/// Provides access to localized filter info
	/// </summary>
    public class FilterInfoLocalizer : LocalizerWithNameAndIcon<FilterInfo> {
		/// <summary>
		/// Each value is a position in the host in the order ProtectedFill adds icons; lastIndex
		/// equals the highest of them and is visible to derived classes.
		/// </summary>
		public abstract class IcoIndexes {
			public const int
				ObjTypes = 0,
				CompareStatus = 1,
				SyncStatus = 2;
			// Last index
			protected const int lastIndex = 2;
		}

		#region .ctor

		public FilterInfoLocalizer() : base(new FilterInfoNameLocalizer()) {}

		public FilterInfoLocalizer(Localizer<FilterInfo, string> nameLocalizer) : base(nameLocalizer) {}
		#endregion .ctor

		protected override void ProtectedFill(ImageHost host) {
			host.Add(Icons.Filter_ObjTypes);
			host.Add(Icons.Filter_CompareStatus);
			host.Add(Icons.Filter_SyncStatus);
		}

		/// <summary>
		/// The single-model, pair-model and search type filters share the object-types icon; for
		/// example Index 3 returns 0. Any other index throws ApplicationException.
		/// </summary>
		protected override int GetIcoIndexForValue(FilterInfo value) {
			switch (value.Index) {
				case CommonFilters.Indexes.SingleModelTypes:
				case CommonFilters.Indexes.PairModelTypes:
				case CommonFilters.Indexes.SearchTypes:
					return IcoIndexes.ObjTypes;
				case CommonFilters.Indexes.CompareStatus:
					return IcoIndexes.CompareStatus;
				case CommonFilters.Indexes.SyncStatus:
					return IcoIndexes.SyncStatus;
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
