/*
 * Gives the private and public settings types a localized name and an icon. The internal name
 * localizer reads the strings from SettingsTypesNames, ProtectedFill registers two template icons,
 * and GetIcoIndexForValue picks between them. Any other enum value throws ApplicationException in
 * both lookups.
 */
using System;
using Quest.Common.Forms.Localization;
using Quest.Common.Forms.Settings;
using Quest.Schema.Common.UI.Interfaces.Localization.Resources.TreeViewTemplate;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.TreeViewTemplate
{
	public sealed class TreeViewTemplateSettingsTypesLocalizer : CachedLocalizerWithNameAndIcon<SettingsControllerSettingsTypes>
	{
		public TreeViewTemplateSettingsTypesLocalizer()
			: base(new TreeViewTemplateSettingsTypesNameLocalizer())
		{}
		/// <summary>
		/// Private maps to 0 and Public to 1, matching the order in which ProtectedFill adds its
		/// icons.
		/// </summary>
		protected override int GetIcoIndexForValue(SettingsControllerSettingsTypes value)
		{
			switch (value)
			{
				case SettingsControllerSettingsTypes.Private:
					return IcoIndexes.PrivateSettings;
				case SettingsControllerSettingsTypes.Public:
					return IcoIndexes.PublicSettings;
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
		/// <summary>
		/// The Add order defines the positions: Template_Predefined is 0 and Template_UserDefined
		/// is 1, and IcoIndexes depends on this order.
		/// </summary>
		protected override void ProtectedFill(ImageHost list)
		{
			list.Add(Icons.Template_Predefined);
			list.Add(Icons.Template_UserDefined);
		}

		private static class IcoIndexes
		{
			public const int PublicSettings = 1;
			public const int PrivateSettings = 0;
		}
	}
	/// <summary>
	/// Supplies the name half of the pair and is passed to the base by the public constructor; it
	/// reads the private and public strings from SettingsTypesNames.
	/// </summary>
	internal sealed class TreeViewTemplateSettingsTypesNameLocalizer : Localizer<SettingsControllerSettingsTypes, string>
	{
		public override string Localize(SettingsControllerSettingsTypes value)
		{
			switch (value)
			{
				case SettingsControllerSettingsTypes.Private:
					return Resources.TreeViewTemplateSettings.SettingsTypesNames.PrivateSettings;
				case SettingsControllerSettingsTypes.Public:
					return Resources.TreeViewTemplateSettings.SettingsTypesNames.PublicSettings;
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
