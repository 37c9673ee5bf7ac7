/*
 * Turns a settings controller button into its display name, using SettingsButtonsNames for five
 * buttons and the default button localizer for all others.
 */
using Quest.Common.Forms.Settings;
using Quest.Schema.Common.UI.Interfaces.Localization.Resources.TreeViewTemplateSettings;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Filter
{
	public sealed class FilterButtonsNameLocalizer : Localizer<SettingsControllerButtons, string>
	{
		/// <summary>
		/// Shared instance, so callers need not build their own.
		/// </summary>
		public static readonly FilterButtonsNameLocalizer Instance = new FilterButtonsNameLocalizer();

		public override string Localize(SettingsControllerButtons value)
		{
			switch (value)
			{
				case SettingsControllerButtons.New:
					return SettingsButtonsNames.New;
				case SettingsControllerButtons.Save:
					return SettingsButtonsNames.Save;
				case SettingsControllerButtons.Delete:
					return SettingsButtonsNames.Delete;
				case SettingsControllerButtons.ExpandCollapse:
					return SettingsButtonsNames.ExpandCollapse;
				case SettingsControllerButtons.Edit:
					return SettingsButtonsNames.Edit;
			}
			// Any button not handled above goes to the shared default localizer rather than
			// throwing.
			return DefaultSettingsControllerButtonsLocalizer.Instance.Localize(value);
		}
	}
}
