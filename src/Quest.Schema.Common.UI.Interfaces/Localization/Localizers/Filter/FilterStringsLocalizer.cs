/*
 * Maps each settings-controller string key to its resource text; each of the five listed keys
 * returns one Names property, and any other value throws ApplicationException instead of returning
 * null.
 */
using System;
using Quest.Common.Forms.Settings;
using Quest.Schema.Common.UI.Interfaces.Localization.Resources.TreeViewTemplateSettings;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Filter
{
	public sealed class FilterStringsLocalizer : Localizer<SettingsControllerLocalizeStrings, string>
	{
		/// <summary>
		/// Shared instance that callers can reuse instead of constructing their own.
		/// </summary>
		public static readonly FilterStringsLocalizer Instance = new FilterStringsLocalizer();

		public override string Localize(SettingsControllerLocalizeStrings value)
		{
			// An enum value outside the five cases, such as a cast integer, reaches default and
			// throws.
			switch (value)
			{
				case SettingsControllerLocalizeStrings.DeleteSettingsCaption:
					return Names.DeleteSettingsCaption;
				case SettingsControllerLocalizeStrings.DeleteSettingsMessage:
					return Names.DeleteSettingsMessage;
				case SettingsControllerLocalizeStrings.NewSettingsCaption:
					return Names.NewSettingsCaption;
				case SettingsControllerLocalizeStrings.NewSettingsText:
					return Names.NewSettingsText;
				case SettingsControllerLocalizeStrings.NewSettingsWrongNameMessage:
					return Names.NewSettingsWrongNameMessage;
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
