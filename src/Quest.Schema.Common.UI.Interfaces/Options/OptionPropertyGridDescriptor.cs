/*
 * A base grid descriptor for an option that carries only a view permission. Its virtual members
 * default to a sub-options group: no editor, no change action, and an AddRow that returns null.
 * Subclasses override these members to show an editable value row.
 */
namespace Quest.Schema.Common.UI.Interfaces.Options
{
    using System.Diagnostics;

    using DevExpress.XtraVerticalGrid.Rows;

    // ReSharper disable once PartialTypeWithSinglePart
    public class OptionPropertyGridDescriptor
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly ViewOptionPermission m_viewPermission;

        public OptionPropertyGridDescriptor(ViewOptionPermission viewPermission)
        {
            m_viewPermission = viewPermission;
        }

        public virtual bool IsSubOptions
        {
            get
            {
                return true;
            }
        }

        public virtual EditorDescriptor Editor
        {
            get
            {
                return null;
            }
        }

        public virtual ValueChangedAction ValueChangedAction
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Creates no row and returns null unless a subclass overrides it.
        /// </summary>
        public virtual BaseRow AddRow(OptionsGridContext context, BaseRow groupParent, string caption, string description)
        {
            return null;
        }

        public ViewOptionPermission ViewPermission
        {
            [DebuggerStepThrough]

            get
            {
                return this.m_viewPermission;
            }
        }
    }
}
