/*
 * Base for property viewer contexts. It holds a display context and a set of property description
 * controllers, both fixed when it is constructed and exposed read-only.
 */
using System;
using Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common;

namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties
{
    public abstract class PropertyViewerContext
    {
        private readonly DisplayContext m_context;
        private readonly PropertyDescControllerSet m_descSet;

        protected PropertyViewerContext(DisplayContext context, PropertyDescControllerSet descSet)
        {
            // Both arguments are required. descSet is checked first, so when both are null the
            // exception names descSet.
            if (ReferenceEquals(descSet, null))
                throw new ArgumentNullException("descSet");

            if (ReferenceEquals(context, null))
                throw new ArgumentNullException("context");

            m_context = context;
            m_descSet = descSet;
        }
        
        #region props

        public DisplayContext Context
        {
            get { return m_context; }
        }

        public PropertyDescControllerSet DescriptionSet
        {
            get { return m_descSet; }
        }

        #endregion
    }
}
