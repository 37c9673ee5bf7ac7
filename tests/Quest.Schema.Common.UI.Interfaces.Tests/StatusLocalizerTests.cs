/*
 * Checks the status localizers that turn compare, sync and mapping-row values into a display name
 * plus an icon index, and how filling an ImageListHost loads their icons. Each test builds a
 * localizer, asks it for a known value and compares the name and index with the localizer's
 * IcoIndexes constants. Most tests also pass an out-of-range enum value to see how it is handled.
 * The last test relies on the order Fill, then FillAppend, then Fill on the same host.
 */
using System;
using System.Windows.Forms;
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces.Compare;
using Quest.Schema.Common.Interfaces.Localization.CompareStatus;
using Quest.Schema.Common.Interfaces.Model.Pair.Single.Mapping;
using Quest.Schema.Common.Interfaces.SyncObjects;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.CompareStatus;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.MappingRowState;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.SyncStatus;
using Quest.Shared.Localization;
using Xunit;

namespace Quest.Schema.Common.UI.Interfaces.Tests
{
	public class StatusLocalizerTests
	{
		[Fact]
		public void CompareStatusLocalizerGivesNameAndIconAndRejectsUnknownValue()
		{
			var localizer = new CompareStatusLocalizer(new ToStringLocalizer<CompareStatuses>());
			var images = new ImageListHost(new ImageList());
			localizer.Fill(images);

			NameAndIconPair pair = localizer.Localize(CompareStatuses.Removed);
			Assert.Equal("Removed", pair.Name);
			Assert.Equal(CompareStatusLocalizerBase.IcoIndexes.Removed, pair.IcoIndex);
			// Fill loads seven icons into the empty host, the same count the last test uses as the
			// offset.
			Assert.Equal(7, images.Count);
			// An undefined value such as 42 raises an ApplicationException with this fixed message
			// rather than falling back to a default.
			var error = Assert.Throws<ApplicationException>(() => localizer.Localize((CompareStatuses)42));
			Assert.Equal("Wrong logical branch.", error.Message);
		}

		[Fact]
		public void CompareStatusOverviewLocalizerGivesNoIconForNone()
		{
			var localizer = new CompareStatusOverviewLocalizer();

			// The overview localizer gives None no icon, marked by index -1, while its name still
			// comes from the overview name localizer.
			Assert.Equal(-1, localizer.Localize(CompareStatuses.None).IcoIndex);
			Assert.Equal(new CompareStatusOverviewNameLocalizer().Localize(CompareStatuses.None), localizer.Localize(CompareStatuses.None).Name);
			Assert.Equal(CompareStatusLocalizerBase.IcoIndexes.Equal, localizer.Localize(CompareStatuses.Equal).IcoIndex);
			Assert.IsType<CompareStatusOverviewLocalizer>(localizer.Clone());
		}

		[Fact]
		public void SyncStatusLocalizersGiveNamesDescriptionsAndIcons()
		{
			NameAndIconPair name = new SyncStatusResLocalizer().Localize(SyncStatuses.NotSyncronized);
			NameAndIconPair description = new SyncStatusDescriptionResLocalizer().Localize(SyncStatuses.NotSyncronized);

			Assert.Equal("Not synchronized", name.Name);
			Assert.Equal(SyncStatusLocalizer.IcoIndexes.NoSync, name.IcoIndex);
			// Both localizers share the icon, but the description text must differ from the short
			// name.
			Assert.NotEqual(name.Name, description.Name);
			Assert.Equal(SyncStatusLocalizer.IcoIndexes.NoSync, description.IcoIndex);
			Assert.Throws<ApplicationException>(() => new SyncStatusResLocalizer().Localize((SyncStatuses)7));
		}

		[Fact]
		public void MappingRowStateRawLocalizerGivesRawNameAndNoIconForUnknownState()
		{
			var localizer = new MappingRowStateRawLocalizer();

			Assert.Equal("SourcePropertyDifferent", localizer.Localize(MappingRowStates.SourcePropertyDifferent).Name);
			Assert.Equal(MappingRowStateLocalizer.IcoIndexes.SourcePropertyDifferent, localizer.Localize(MappingRowStates.SourcePropertyDifferent).IcoIndex);
			// Unlike the compare and sync localizers, the mapping-row localizer does not throw for
			// an unknown state; it answers with icon index -1.
			Assert.Equal(-1, new MappingRowStateLocalizer(new ToStringLocalizer<MappingRowStates>()).Localize((MappingRowStates)42).IcoIndex);
		}

		[Fact]
		public void FillAppendShiftsIconIndexesAfterIconsAlreadyInHost()
		{
			var localizer = new SyncStatusResLocalizer();
			var images = new ImageListHost(new ImageList());
			new CompareStatusOverviewLocalizer().Fill(images);
			// Before FillAppend the localizer reports its own base index, unshifted.
			Assert.Equal(SyncStatusLocalizer.IcoIndexes.NoSync, localizer.Localize(SyncStatuses.NotSyncronized).IcoIndex);

			localizer.FillAppend(images);

			// FillAppend adds two icons after the seven already loaded by the overview localizer,
			// so the count is 9.
			Assert.Equal(9, images.Count);
			// The localizer's indexes now move by the seven icons that were there first, so NoSync
			// becomes 7 + NoSync.
			Assert.Equal(7 + SyncStatusLocalizer.IcoIndexes.NoSync, localizer.Localize(SyncStatuses.NotSyncronized).IcoIndex);
			// A fresh overview localizer is unaffected: None still has no icon.
			Assert.Equal(-1, new CompareStatusOverviewLocalizer().Localize(CompareStatuses.None).IcoIndex);

			localizer.Fill(images);

			// Fill replaces the host's content with the two sync icons only, and the offset drops
			// back to zero.
			Assert.Equal(2, images.Count);
			Assert.Equal(SyncStatusLocalizer.IcoIndexes.NoSync, localizer.Localize(SyncStatuses.NotSyncronized).IcoIndex);
		}
	}
}
