/*
 * Gives the two settings types, Predefined and User, a localized name and an icon. The nested name
 * localizer returns the resource text, and the base class uses it for names. ProtectedFill and
 * GetIcoIndexForValue pair each value with the position of its image.
 */
using System;
using Quest.Common.Forms.Localization;
using Quest.Common.Forms.Settings;
using Quest.Schema.Common.UI.Interfaces.Localization.Resources.Filter;
using Quest.Shared.Localization;
using Quest.Schema.Common.UI.Interfaces.Localization.Resources.TreeViewTemplateSettings;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Filter
{
    public sealed class FilterSettingsTypesLocalizer : CachedLocalizerWithNameAndIcon<SettingsControllerSettingsTypes>
    {
        public FilterSettingsTypesLocalizer()
            : base(new PairModelFilterSettingsTypesNameLocalizer())
        { }

        /// <summary>
        /// Predefined maps to PrivateSettings, index 0, where Icons.Filter_Predefined is added
        /// first. User maps to PublicSettings, index 1, for Icons.Filter_UserDefined. Any other
        /// value throws.
        /// </summary>
        protected override Int32 GetIcoIndexForValue(SettingsControllerSettingsTypes value)
        {
            switch (value)
            {
                case SettingsControllerSettingsTypes.Predefined:
                    return IcoIndexes.PrivateSettings;

                case SettingsControllerSettingsTypes.User:
                    return IcoIndexes.PublicSettings;

                default:
                    throw new ApplicationException("Wrong logical branch.");
            }
        }

        /// <summary>
        /// The order of these two Add calls sets the indexes 0 and 1 that IcoIndexes and
        /// GetIcoIndexForValue rely on.
        /// </summary>
        protected override void ProtectedFill(ImageHost list)
        {
            list.Add(Icons.Filter_Predefined);
            list.Add(Icons.Filter_UserDefined);
        }

        /// <summary>
        /// ICO for FilterSettingsTypes
        /// </summary>
        private static class IcoIndexes
        {
            /// <summary>
            /// The constants are listed out of index order; only their values, not their order
            /// here, must match ProtectedFill.
            /// </summary>
            public const int PublicSettings = 1;
            public const int PrivateSettings = 0;
        }
    }
    
    /// <summary>
    /// Localization of the description for FilterSettingsTypes
    /// </summary>
    internal sealed class PairModelFilterSettingsTypesNameLocalizer : Localizer<SettingsControllerSettingsTypes, String>
    {
        /// <summary>
        /// Uses the same Predefined-to-Private and User-to-Public pairing as the icon mapping; any
        /// other value throws.
        /// </summary>
        public override String Localize(SettingsControllerSettingsTypes value)
        {
            switch (value)
            {
                case SettingsControllerSettingsTypes.Predefined:
                    return SettingsTypesNames.PrivateSettings;

                case SettingsControllerSettingsTypes.User:
                    return SettingsTypesNames.PublicSettings;

                default:
                    throw new ApplicationException("Wrong logical branch.");
            }
        }
    }
}
