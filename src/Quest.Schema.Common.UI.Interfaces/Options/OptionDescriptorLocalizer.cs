/*
 * Turns an option into its property-grid descriptor by looking it up in a dictionary that derived
 * classes populate through Fill. The dictionary is held in a ThreadSafeObjectHolder, which is
 * given GetDictionary as the way to produce it. GetLocalizedItem reads the dictionary through that
 * holder and throws when the option has no entry.
 */
using System;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Shared.Localization;
using Quest.Shared.Memorizing;

namespace Quest.Schema.Common.UI.Interfaces.Options
{
    public abstract class OptionDescriptorLocalizer
        : CachedLocalizer<OptionInfo, OptionPropertyGridDescriptor>
    {
        private readonly ThreadSafeObjectHolder<OptionDescriptorDictionary> m_dict;

        protected OptionDescriptorLocalizer()
        {
            // Only the method group is passed here; this constructor does not call Fill itself.
            m_dict = new ThreadSafeObjectHolder<OptionDescriptorDictionary>(GetDictionary);
        }

        private OptionDescriptorDictionary GetDictionary()
        {
            var dict = new OptionDescriptorDictionary();
            
            Fill(dict);
            
            return dict;
        }

        protected sealed override OptionPropertyGridDescriptor GetLocalizedItem(OptionInfo option)
        {
            OptionPropertyGridDescriptor result;
            // A missing entry throws, and the message names the option as Group.Name.
            if (!m_dict.Value.TryGetDescriptor(option, out result))
                throw new ApplicationException(String.Format("Can't find option descriptor for {0}.{1}", option.Group, option.Name));
            return result;
        }

        protected abstract void Fill(OptionDescriptorDictionary dict);
    }
}
