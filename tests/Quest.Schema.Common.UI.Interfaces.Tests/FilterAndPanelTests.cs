/*
 * Tests the common filter registry, the filter and settings localizers and the panel localizer.
 * Filters are found by index in CommonFilters.Dictionary and must write and read back their values
 * through binary streams, and a second filter with a taken index is refused. The localizer asserts
 * pin down names, icon indexes and the ApplicationException for values without an entry.
 */
using System;
using System.IO;
using Quest.Common.Forms.Controls.Docking;
using Quest.Common.Forms.Settings;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.SyncObjects;
using Quest.Schema.Common.UI.Interfaces.DependencyInjection;
using Quest.Schema.Common.UI.Interfaces.Filters;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Filter;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Panels;
using Quest.Shared;
using Xunit;

namespace Quest.Schema.Common.UI.Interfaces.Tests
{
	public class FilterAndPanelTests
	{
		[Fact]
		public void CommonFiltersDictionaryFindsFilterWhichRoundTripsItsValue()
		{
			FilterInfo filter = CommonFilters.Dictionary[CommonFilters.Indexes.SyncStatus];
			Assert.Same(CommonFilters.SyncStatus, filter);
			Assert.Equal(PlatformsServices.KnownPlatforms, filter.Platform);

			// Both filters write to one stream in turn, so after rewinding they must be read back
			// in the same order, each reader taking only its own value.
			var stream = new MemoryStream();
			filter.Serialize(SyncStatuses.NotSyncronized, new BinaryWriter(stream));
			CommonFilters.SearchTypes.Serialize(42, new BinaryWriter(stream));
			stream.Position = 0;

			Assert.Equal(SyncStatuses.NotSyncronized, filter.Deserialize(new BinaryReader(stream)));
			Assert.Equal(42, CommonFilters.SearchTypes.Deserialize(new BinaryReader(stream)));
		}

		[Fact]
		public void FilterWithIndexAlreadyRegisteredIsRefused()
		{
			// A constructor given an index the dictionary already holds throws, and the earlier
			// filter stays registered under that index, as the next line checks.
			Assert.Throws<ApplicationException>(() => new FilterInfo<int>(CommonFilters.Indexes.SearchTypes, CommonFilters.Dictionary, ProviderPlatforms.MsSql, "Again"));
			Assert.Same(CommonFilters.SearchTypes, CommonFilters.Dictionary[CommonFilters.Indexes.SearchTypes]);
		}

		[Fact]
		public void FilterInfoLocalizerNamesFiltersAndSharesTypesIcon()
		{
			var localizer = new FilterInfoLocalizer();

			// Single and pair model type filters share one name, and the search types filter shows
			// the object types icon.
			Assert.Equal(localizer.Localize(CommonFilters.SingleModelTypes).Name, localizer.Localize(CommonFilters.PairModelTypes).Name);
			Assert.Equal(FilterInfoLocalizer.IcoIndexes.ObjTypes, localizer.Localize(CommonFilters.SearchTypes).IcoIndex);
			Assert.Equal(FilterInfoLocalizer.IcoIndexes.SyncStatus, localizer.Localize(CommonFilters.SyncStatus).IcoIndex);
		}

		[Fact]
		public void FilterSettingsLocalizersServeBothNamesOfSettingsValues()
		{
			var buttons = new FilterButtonsLocalizer();
			Assert.Equal("Сохранить", buttons.Localize(SettingsControllerButtons.Save).Name);
			Assert.Equal(3, buttons.Localize(SettingsControllerButtons.Edit).IcoIndex);
			// The buttons localizer has no entry for ExpandCollapse, while the name-only localizer
			// names it and falls back to the number's text for an undefined value such as 9.
			Assert.Throws<ApplicationException>(() => buttons.Localize(SettingsControllerButtons.ExpandCollapse));
			Assert.Equal("Развернуть/Свернуть", FilterButtonsNameLocalizer.Instance.Localize(SettingsControllerButtons.ExpandCollapse));
			Assert.Equal("9", FilterButtonsNameLocalizer.Instance.Localize((SettingsControllerButtons)9));

			var types = new FilterSettingsTypesLocalizer();
			Assert.Equal("Частные настройки", types.Localize(SettingsControllerSettingsTypes.Private).Name);
			Assert.Equal(0, types.Localize(SettingsControllerSettingsTypes.Predefined).IcoIndex);

			// NewSettingsText and NewText give the same string, and an undefined value throws here
			// instead of falling back as button names do.
			Assert.Equal(FilterStringsLocalizer.Instance.Localize(SettingsControllerLocalizeStrings.NewSettingsText),
				FilterStringsLocalizer.Instance.Localize(SettingsControllerLocalizeStrings.NewText));
			Assert.Throws<ApplicationException>(() => FilterStringsLocalizer.Instance.Localize((SettingsControllerLocalizeStrings)9));
		}

		[Fact]
		public void PanelInfoLocalizerReachesPanelLocalizerOfPlatformUIService()
		{
			// The panel localizer reaches the UI service registered for its platform, so MySql is
			// registered first. The clone below must keep that platform.
			GlobalServices.Register<SchemaUIService>(ProviderPlatforms.MySql, new TestSchemaUIService());
			var localizer = new PanelInfoLocalizer(ProviderPlatforms.MySql);

			var pair = localizer.Localize(new PanelInfo(CommonPanelsIndexes.ModelViewer.DependencyGraph));
			Assert.Equal("Зависимости (Граф)", pair.Name);
			Assert.Equal(PanelsLocalizer.IcoIndexes.DependencyGraph, pair.IcoIndex);
			Assert.Equal(PanelsLocalizer.IcoIndexes.Targets, localizer.Clone().Localize(new PanelInfo(CommonPanelsIndexes.MultiPairModelViewer.Targets)).IcoIndex);
			// An index just below DependencyGraph has no panel entry.
			Assert.Throws<ApplicationException>(() => localizer.Localize(new PanelInfo(CommonPanelsIndexes.ModelViewer.DependencyGraph - 1)));
		}
	}
}
