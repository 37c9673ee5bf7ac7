/*
 * Gives the short display name of each SyncStatuses value. Any value outside Syncronized and
 * NotSyncronized throws ApplicationException.
 */
using System;
using Quest.Schema.Common.Interfaces.SyncObjects;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.Interfaces.Localization.SyncStatus.Name
{
	/// <summary>
	/// Names of the synchronization statuses
	/// </summary>
	public sealed class SyncStatusResNameLocalizer : Localizer<SyncStatuses, string>
	{
		public override string Localize(SyncStatuses value)
		{
			switch (value)
			{
				case SyncStatuses.Syncronized:
					return "Synchronized";
				case SyncStatuses.NotSyncronized:
					return "Not synchronized";
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
