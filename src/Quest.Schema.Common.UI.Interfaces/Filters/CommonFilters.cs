using Quest.Schema.Common.Interfaces.Compare;
using Quest.Schema.Common.Interfaces.SyncObjects;
using Quest.Shared;
using Quest.Shared.Dictionary;

namespace Quest.Schema.Common.UI.Interfaces.Filters {
	/// <summary>
	/// Provides common search filters access
	/// </summary>
	public abstract class CommonFilters {
		#region Nested types
		/// <summary>
		/// Provides constants for filter indexes
		/// </summary>
		public abstract class Indexes {
			#region Constants
			/// <summary>
			/// Indexes start at 1. Both filter localizers switch on these values and throw on any
			/// other, so a new index needs cases there too.
			/// </summary>
			public const byte
				SingleModelTypes = 1,
				PairModelTypes = 2,
				SearchTypes = 3,
				CompareStatus = 4,
				SyncStatus = 5;
			#endregion Constants
		}
		#endregion Nested types
		#region .ctor
		/// <summary>
		/// Create passes Dictionary to each filter. Dictionary is a field initializer, so it is
		/// already assigned before this constructor body runs.
		/// </summary>
		static CommonFilters() {
			PairModelTypes = Create<int>
				(Indexes.PairModelTypes, "PairModelTypes");
			SingleModelTypes = Create<int>
				(Indexes.SingleModelTypes, "SingleModelTypes");
			SearchTypes = Create<int>
				(Indexes.SearchTypes, "SearchTypes");
			CompareStatus = Create<CompareStatuses>
				(Indexes.CompareStatus, "CompareStatus");
            SyncStatus = Create<SyncStatuses>(Indexes.SyncStatus, "SyncStatus");
		}

		/// <summary>
		/// Every filter gets the shared Dictionary and PlatformsServices.KnownPlatforms; only the
		/// index, name and value type differ.
		/// </summary>
		private static FilterInfo<T> Create<T>(byte index, string name) {
			return new FilterInfo<T>(index, Dictionary, PlatformsServices.KnownPlatforms, name);
		}

		protected CommonFilters() {}
		#endregion .ctor
		#region Fields
		/// <summary>
		/// Dictionary of registered filters
		/// </summary>
		public static readonly InfoDictionaryBase<byte, FilterInfo>
			Dictionary = new InfoDictionaryBase<byte, FilterInfo>
			("Common Schema Filters");

		/// <summary>
		/// Filter for single model types
		/// </summary>
		public static readonly FilterInfo<int> SingleModelTypes;

		/// <summary>
		/// Filter for pair model types
		/// </summary>
		public static readonly FilterInfo<int> PairModelTypes;

		/// <summary>
		/// Filter for data searching types
		/// </summary>
		public static readonly FilterInfo<int> SearchTypes;

		/// <summary>
		/// Filter for comparison statuses
		/// </summary>
		public static readonly FilterInfo<CompareStatuses> CompareStatus;

		/// <summary>
		/// Filter for synchronization statuses
		/// </summary>
		public static readonly FilterInfo<SyncStatuses> SyncStatus;
		#endregion Fields
	}
}
