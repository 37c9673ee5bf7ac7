/*
 * Supplies the texts that a settings controller requests by SettingsControllerLocalizeStrings
 * value, reading them from the Names resources of the tree-view template settings. A shared
 * Instance is exposed, while the public constructor still allows separate instances.
 */
using System;
using Quest.Common.Forms.Settings;
using resLook = Quest.Schema.Common.UI.Interfaces.Localization.Resources.TreeViewTemplateSettings;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.TreeViewTemplate {
	public sealed class TreeViewTemplateSettingsStringsLocalizer : Localizer<SettingsControllerLocalizeStrings, string> {
		#region .ctor
		public TreeViewTemplateSettingsStringsLocalizer() {}

		public static readonly TreeViewTemplateSettingsStringsLocalizer Instance
			= new TreeViewTemplateSettingsStringsLocalizer();
		#endregion .ctor

		#region Methods
		/// <summary>
		/// Handles the delete caption and message plus the three new-settings texts (caption,
		/// prompt and wrong-name message); any other enum value, including members without a case
		/// here, throws ApplicationException.
		/// </summary>
		public override string Localize(SettingsControllerLocalizeStrings value) {
			switch (value) {
				case SettingsControllerLocalizeStrings.DeleteCaption:
					return resLook.Names.DeleteSettingsCaption;
				case SettingsControllerLocalizeStrings.DeleteText:
					return resLook.Names.DeleteSettingsMessage;

				case SettingsControllerLocalizeStrings.NewCaption:
					return resLook.Names.NewSettingsCaption;
				case SettingsControllerLocalizeStrings.NewText:
					return resLook.Names.NewSettingsText;
				case SettingsControllerLocalizeStrings.NewWrongNameMessage:
					return resLook.Names.NewSettingsWrongNameMessage;

				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
		#endregion Methods
	}
}
