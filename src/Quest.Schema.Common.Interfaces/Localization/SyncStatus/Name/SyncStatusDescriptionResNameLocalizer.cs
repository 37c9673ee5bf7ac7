/*
 * Gives a sentence describing each SyncStatuses value, as a counterpart to the short names of
 * SyncStatusResNameLocalizer. Values other than the two members throw.
 */
using System;
using Quest.Schema.Common.Interfaces.SyncObjects;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.Interfaces.Localization.SyncStatus.Name
{
	/// <summary>
	/// Descriptions of the synchronization statuses
	/// </summary>
	public sealed class SyncStatusDescriptionResNameLocalizer : Localizer<SyncStatuses, string>
	{
		public override string Localize(SyncStatuses value)
		{
			switch (value)
			{
				case SyncStatuses.Syncronized:
					return "The object is the same in the source and the target";
				case SyncStatuses.NotSyncronized:
					return "The object differs between the source and the target";
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
