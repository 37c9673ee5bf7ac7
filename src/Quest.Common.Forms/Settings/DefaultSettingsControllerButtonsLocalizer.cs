/*
 * Names each settings controller button by its enum member name, so ExpandCollapse becomes
 * "ExpandCollapse"; one static Instance is provided.
 */
using Quest.Shared.Localization;

namespace Quest.Common.Forms.Settings
{
	/// <summary>
	/// Plain names of the settings controller buttons
	/// </summary>
	public sealed class DefaultSettingsControllerButtonsLocalizer : Localizer<SettingsControllerButtons, string>
	{
		public static readonly DefaultSettingsControllerButtonsLocalizer Instance = new DefaultSettingsControllerButtonsLocalizer();

		public override string Localize(SettingsControllerButtons value)
		{
			return value.ToString();
		}
	}
}
