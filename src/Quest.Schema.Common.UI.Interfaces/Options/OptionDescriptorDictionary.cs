/*
 * Registers grid descriptors for options, keyed by OptionInfo, and lets callers look them up.
 * Overloads fill in defaults: User permission, no change action, no get or set methods, and a
 * ToStringLocalizer for combo boxes. Every path ends in one of the two Add methods at the bottom,
 * which store into m_dict. Both use Dictionary.Add, so registering the same option twice throws
 * ArgumentException.
 */
namespace Quest.Schema.Common.UI.Interfaces.Options
{
    using System;
    using System.Collections.Generic;

    using Quest.Common.Forms.DE.Editors;
    using Quest.Common.Forms.Localization;
    using Quest.Schema.Common.Interfaces.Options;
    using Shared.Localization;

    // ReSharper disable once PartialTypeWithSinglePart

    public class OptionDescriptorDictionary
    {
        /// <summary>
        /// Holds base-type descriptors, so typed descriptors for any T share one map. Keys are
        /// compared with OptionInfo's own equality.
        /// </summary>
        private readonly Dictionary<OptionInfo, OptionPropertyGridDescriptor> m_dict;

        public OptionDescriptorDictionary()
        {
            m_dict = new Dictionary<OptionInfo, OptionPropertyGridDescriptor>();
        }

        /// <summary>
        /// For an option that was never registered, this returns false and sets descriptor to null.
        /// A null option throws ArgumentNullException from the dictionary.
        /// </summary>
        public bool TryGetDescriptor(OptionInfo option, out OptionPropertyGridDescriptor descriptor)
        {
            return m_dict.TryGetValue(option, out descriptor);
        }

        public void AddBool(OptionInfo<bool> option)
        {
            this.AddBool(option, ViewOptionPermission.User);
        }

        public void AddBool(OptionInfo<bool> option, ViewOptionPermission viewPermission)
        {
            this.AddBool(option, viewPermission, null);
        }

        /// <summary>
        /// The descriptor is built with the Bool editor and null get and set methods, then stored
        /// through the Add overload that takes a prebuilt descriptor.
        /// </summary>
        public void AddBool(OptionInfo<bool> option, ViewOptionPermission viewPermission, ValueChangedAction valueChangedAction)
        {
            this.Add(option, new ValueOptionPropertyGridDescriptor<bool>(option, viewPermission, CommonEditors.Bool, null, null, valueChangedAction));
        }

        public void AddString(OptionInfo<string> option)
        {
            this.AddString(option, ViewOptionPermission.User);
        }

        public void AddString(OptionInfo<string> option, ViewOptionPermission viewPermission)
        {
            this.AddString(option, viewPermission, null);
        }

        public void AddString(OptionInfo<string> option, ViewOptionPermission viewPermission, ValueChangedAction valueChangedAction)
        {
            this.Add(option, new ValueOptionPropertyGridDescriptor<string>(option, viewPermission, CommonEditors.String, null, null, valueChangedAction));
        }

        /// <summary>
        /// When no localizer is given, ToStringLocalizer supplies the item text. For example,
        /// AddComboBox(option, 1, 2, 3) offers three items and gives them User permission.
        /// </summary>
        public void AddComboBox<T>(OptionInfo<T> option, params T[] values)
        {
            this.AddComboBox(option, new ToStringLocalizer<T>(), values);
        }

        public void AddComboBox<T>(OptionInfo<T> option, ILocalizer<T, string> localizer, params T[] values)
        {
            this.AddComboBox(option, ViewOptionPermission.User, localizer, values);
        }

        public void AddComboBox<T>(OptionInfo<T> option, ViewOptionPermission viewPermission, params T[] values)
        {
            this.AddComboBox(option, viewPermission, new ToStringLocalizer<T>(), values);
        }

        public void AddComboBox<T>(OptionInfo<T> option, ViewOptionPermission viewPermission, ILocalizer<T, string> localizer, params T[] values)
        {
            // GetEmpty wraps the plain name localizer into one that provides a name and an icon,
            // as GetComboBox requires. UseModelValue is the default editor configuration.
            this.AddComboBox(option, viewPermission, LocalizerWithNameAndIcon<T>.GetEmpty(localizer), DEColumnEditorConfig.UseModelValue, values);
        }

        public void AddComboBox<T>(OptionInfo<T> option, ViewOptionPermission viewPermission, ILocalizerWithNameAndIcon<T> localizer, DEColumnEditorConfig config, params T[] values)
        {
            // This resolves to the Add overload with a permission and an editor, which passes null
            // get and set methods and no change action.
            this.Add(option, viewPermission, CommonEditors.GetComboBox(localizer, config, values));
        }

        public void Add<T>(OptionInfo<T> option, EditorDescriptor editor)
        {
            Add(option, editor, null, null);
        }

        public void Add<T>(OptionInfo<T> option, EditorDescriptor editor, Func<OptionsGridContext, T> getMethod, Action<OptionsGridContext, T> setMethod)
        {
            Add(option, editor, getMethod, setMethod, null);
        }

        public void Add<T>(OptionInfo<T> option, EditorDescriptor editor, ValueChangedAction valueChangedAction)
        {
            Add(option, editor, null, null, valueChangedAction);
        }

        /// <summary>
        /// Example path: Add(option, editor) goes through the two overloads above to here, then on
        /// to the full overload, with User permission and every other argument null.
        /// </summary>
        public void Add<T>(OptionInfo<T> option, EditorDescriptor editor, Func<OptionsGridContext, T> getMethod, Action<OptionsGridContext, T> setMethod, ValueChangedAction valueChangedAction)
        {
            Add(option, ViewOptionPermission.User, editor, getMethod, setMethod, valueChangedAction);
        }

        public void Add<T>(OptionInfo<T> option, ViewOptionPermission viewPermission, EditorDescriptor editor)
        {
            Add(option, viewPermission, editor, null, null);
        }

        public void Add<T>(OptionInfo<T> option, ViewOptionPermission viewPermission, EditorDescriptor editor, Func<OptionsGridContext, T> getMethod, Action<OptionsGridContext, T> setMethod)
        {
            Add(option, viewPermission, editor, getMethod, setMethod, null);
        }

        /// <summary>
        /// Every overload except the prebuilt-descriptor one ends here. A duplicate option throws
        /// ArgumentException and keeps the existing entry.
        /// </summary>
        public void Add<T>(OptionInfo<T> option, ViewOptionPermission viewPermission, EditorDescriptor editor, Func<OptionsGridContext, T> getMethod, Action<OptionsGridContext, T> setMethod, ValueChangedAction valueChangedAction)
        {
            this.m_dict.Add(option, new ValueOptionPropertyGridDescriptor<T>(option, viewPermission, editor, getMethod, setMethod, valueChangedAction));
        }

        /// <summary>
        /// Stores the caller's descriptor unchanged. Its option and permission are not checked
        /// against the option key.
        /// </summary>
        public void Add<T>(OptionInfo<T> option, ValueOptionPropertyGridDescriptor<T> descriptor)
        {
            this.m_dict.Add(option, descriptor);
        }
    }
}
