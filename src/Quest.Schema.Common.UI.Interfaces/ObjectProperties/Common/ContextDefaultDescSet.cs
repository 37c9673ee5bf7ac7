/*
 * Produces a ContextDefaultDesc for a ContextDefaultInfo with the supplied function. Results are
 * kept in an ObjectCache, so GetDescription returns whatever the cache yields for that key.
 */
using System;
using Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues;
using Quest.Shared.Memorizing;

namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common
{
    public sealed class ContextDefaultDescSet
    {
        private readonly ObjectCache<ContextDefaultInfo, ContextDefaultDesc> m_cache;

        public ContextDefaultDescSet(Func<ContextDefaultInfo, ContextDefaultDesc> method)
        {
            this.m_cache = new ObjectCache<ContextDefaultInfo, ContextDefaultDesc>(method);
        }

        public ContextDefaultDesc GetDescription(ContextDefaultInfo info)
        {
            return this.m_cache.GetValue(info);
        }
    }
}
