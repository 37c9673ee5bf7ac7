/*
 * Pairs each sync status with a name and one of two icons. ProtectedFill registers the Sync icon
 * and then the NoSync icon, and GetIcoIndexForValue returns the matching position from IcoIndexes.
 * The derived SyncStatusDescriptionResLocalizer only fixes which name localizer is passed to the
 * base.
 */
using System;
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces.SyncObjects;
using Quest.Schema.Common.UI.Interfaces.Localization.Resources.SyncStatus;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.SyncStatus
{
	public class SyncStatusLocalizer : CachedLocalizerWithNameAndIcon<SyncStatuses>
	{
		public SyncStatusLocalizer(ILocalizer<SyncStatuses, string> nameLocalizer)
			: base(nameLocalizer)
		{ }

		protected override void ProtectedFill(ImageHost host)
		{
			// A null host throws ArgumentNullException before any icon is added.
			if (ReferenceEquals(host, null))
			{
				throw new ArgumentNullException("host");
			}
			host.Add(Icons.Sync);
			host.Add(Icons.NoSync);
		}
		protected override int GetIcoIndexForValue(SyncStatuses value)
		{
			// Syncronized gives 0, the first icon added, and NotSyncronized gives 1; any other
			// value throws ApplicationException.
			switch (value)
			{
				case SyncStatuses.Syncronized:
					return IcoIndexes.Sync;
				case SyncStatuses.NotSyncronized:
					return IcoIndexes.NoSync;
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
		public override ILocalizerWithNameAndIcon<SyncStatuses> Clone()
		{
			return new SyncStatusLocalizer(NameLocalizer);
		}
		public override bool CloneSupported
		{
			get { return true; }
		}
		/// <summary>
		/// These constants must follow the order of the Add calls in ProtectedFill, because
		/// reordering either side would show the wrong icon.
		/// </summary>
		public static class IcoIndexes
		{
			public const int Sync = 0;
			public const int NoSync = 1;
		}
	}

	public sealed class SyncStatusDescriptionResLocalizer : SyncStatusLocalizer
	{
		public SyncStatusDescriptionResLocalizer()
			: base(new global::Quest.Schema.Common.Interfaces.Localization.SyncStatus.Name.SyncStatusDescriptionResNameLocalizer())
		{}
	}
}
