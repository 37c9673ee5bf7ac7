namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Editors
{
    using System.Diagnostics;

    using Quest.Schema.Common.Interfaces.Tree.Search;

    /// <summary>
    /// Holds the search levels and the display name for a reference field editor, both set once at
    /// construction.
    /// </summary>
    public sealed class RefFieldEditorValue
    {
        /// <summary>
        /// Hidden from the debugger view because the Levels and DisplayName properties expose the
        /// same values.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly SearchLevels<string> m_levels;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string m_displayName;

        /// <summary>
        /// Neither argument is checked. Levels is documented as possibly null, so users of it must
        /// handle that case.
        /// </summary>
        public RefFieldEditorValue(SearchLevels<string> levels, string displayName)
        {
            m_levels = levels;
            m_displayName = displayName;
        }

        /// <summary>
        ///     Gets the tree levels of the class to which the <see cref="Quest.Schema.Common.Interfaces.Model.IEntity.Id"/>
        ///     points.
        /// </summary>
        /// <value>
        ///     The levels of the class to which the <see cref="Quest.Schema.Common.Interfaces.Model.IEntity.Id"/> points.
        /// </value>
        /// <remarks>
        ///     This property could be <c>null</c>.
        /// </remarks>
        public SearchLevels<string> Levels
        {
            [DebuggerStepThrough]

            get
            {
                return this.m_levels;
            }
        }

        /// <summary>
        ///     Gets the display name of the property to return in text result.
        /// </summary>
        /// <value>
        ///     The display name of the property to return in text result.
        /// </value>
        public string DisplayName
        {
            [DebuggerStepThrough]

            get
            {
                return this.m_displayName;
            }
        }
    }
}
