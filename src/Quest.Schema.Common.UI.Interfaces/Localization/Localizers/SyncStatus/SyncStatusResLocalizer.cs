/*
 * A sync-status localizer whose names come from SyncStatusResNameLocalizer, with cloning
 * supported.
 */
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces.Localization.SyncStatus.Name;
using Quest.Schema.Common.Interfaces.SyncObjects;
namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.SyncStatus {
	public sealed class SyncStatusResLocalizer : SyncStatusLocalizer {
        public SyncStatusResLocalizer() : base(new SyncStatusResNameLocalizer()) {}

        public override bool CloneSupported {
			get { return true; }
		}

		/// <summary>
		/// A clone is simply a fresh instance, since this class holds no state of its own and its
		/// constructor takes no arguments.
		/// </summary>
		public override ILocalizerWithNameAndIcon<SyncStatuses> Clone() {
			return new SyncStatusResLocalizer();
		}
	}
}
