/*
 * Checks the localizers behind the tree view template settings and folder positions: names and
 * icon indexes for known values, and an ApplicationException for values out of range.
 */
using System;
using Quest.Common.Forms.Settings;
using Quest.Schema.Common.Interfaces.Viewer.Template;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.FolderPosition;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.TreeViewTemplate;
using Xunit;

namespace Quest.Schema.Common.UI.Interfaces.Tests
{
	public class TreeViewTemplateTests
	{
		[Fact]
		public void TreeViewTemplateLocalizersServeBothNamesOfSettingsValues()
		{
			var types = new TreeViewTemplateSettingsTypesLocalizer();
			// The settings type localizer gives a fixed localized caption for User and icon index
			// 0 for Predefined.
			Assert.Equal("Общие настройки", types.Localize(SettingsControllerSettingsTypes.User).Name);
			Assert.Equal(0, types.Localize(SettingsControllerSettingsTypes.Predefined).IcoIndex);

			// The strings localizer is reached through its shared Instance rather than
			// constructed.
			var strings = TreeViewTemplateSettingsStringsLocalizer.Instance;
			Assert.Equal("Неверное имя настроек", strings.Localize(SettingsControllerLocalizeStrings.NewSettingsWrongNameMessage));
			// DeleteCaption and DeleteSettingsCaption must map to the same text.
			Assert.Equal(strings.Localize(SettingsControllerLocalizeStrings.DeleteCaption), strings.Localize(SettingsControllerLocalizeStrings.DeleteSettingsCaption));
			Assert.Throws<ApplicationException>(() => strings.Localize((SettingsControllerLocalizeStrings)9));
		}

		[Fact]
		public void FolderPositionLocalizerGivesNameAndIcon()
		{
			var localizer = new FolderPositionLocalizer();

			Assert.Equal("Folders under", localizer.Localize(FolderPositions.FolderUnder).Name);
			Assert.Equal(FolderPositionLocalizer.IcoIndexes.FoldersUnder, localizer.Localize(FolderPositions.FolderUnder).IcoIndex);
			// Value 5 is expected to be rejected with an ApplicationException, like value 9 for
			// the strings localizer.
			Assert.Throws<ApplicationException>(() => localizer.Localize((FolderPositions)5));
		}
	}
}
