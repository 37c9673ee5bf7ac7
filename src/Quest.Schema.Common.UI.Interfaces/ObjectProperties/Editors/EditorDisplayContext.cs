/*
 * An immutable bundle of three settings for an editor: how it displays nulls, the error text for a
 * null input, and the viewer context. The constructor sets the readonly fields once, and the
 * getters only return them. No argument is checked, so a null text or viewer context is passed on
 * as is.
 */
namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Editors
{
    using System.Diagnostics;

    using Schema.Common.UI.Interfaces.ObjectProperties.Common;

    // ReSharper disable once PartialTypeWithSinglePart
    public sealed class EditorDisplayContext
    {
        /// <summary>
        /// DebuggerBrowsable Never hides the backing fields in the debugger, so only the properties
        /// show up there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly NullDisplayTypes m_nullDisplayType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string m_nullInputErrorText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ViewerContext m_viewerContext;

        public EditorDisplayContext(NullDisplayTypes nullDisplayType, string nullInputErrorText, ViewerContext viewerContext)
        {
            m_nullDisplayType = nullDisplayType;
            m_viewerContext = viewerContext;
            m_nullInputErrorText = nullInputErrorText;
        }

        public NullDisplayTypes NullDisplayType
        {
            // DebuggerStepThrough makes the debugger skip over this getter when stepping.
            [DebuggerStepThrough]

            get
            {
                return this.m_nullDisplayType;
            }
        }

        public string NullInputErrorText
        {
            [DebuggerStepThrough]

            get
            {
                return this.m_nullInputErrorText;
            }
        }

        public ViewerContext ViewerContext
        {
            [DebuggerStepThrough]

            get
            {
                return this.m_viewerContext;
            }
        }
    }
}
