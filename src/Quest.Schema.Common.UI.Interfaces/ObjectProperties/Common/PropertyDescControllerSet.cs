/*
 * Looks up a PropertyDescController for each PropertyInfo through an ObjectCache built around the
 * factory passed in. GetController returns that cached value. GetDescription asks the same
 * controller for the description that belongs to a given TypeInfo.
 */
namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common
{
    using System;

    using Schema.Common.Interfaces.ObjectProperties;
    using Schema.Common.Interfaces.Types;

    using Shared.Memorizing;

    public sealed class PropertyDescControllerSet
    {
        private readonly ObjectCache<PropertyInfo, PropertyDescController> m_cache;

        /// <summary>
        /// A null factory throws here, at construction, rather than at the first lookup.
        /// </summary>
        public PropertyDescControllerSet(Func<PropertyInfo, PropertyDescController> getPropertyDescMethod)
        {
            if (ReferenceEquals(getPropertyDescMethod, null))
            {
                throw new ArgumentNullException("getPropertyDescMethod");
            }

            m_cache = new ObjectCache<PropertyInfo, PropertyDescController>(getPropertyDescMethod);
        }

        public PropertyDescController GetController(PropertyInfo info)
        {
            return m_cache.GetValue(info);
        }

        public PropertyDesc GetDescription(PropertyInfo info, TypeInfo typeInfo)
        {
            return m_cache.GetValue(info).GetDescription(typeInfo);
        }
    }
}
