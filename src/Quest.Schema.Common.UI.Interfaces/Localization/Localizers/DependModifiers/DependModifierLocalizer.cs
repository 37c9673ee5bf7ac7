/*
 * Maps dependency modifier codes of type uint to icons. ProtectedFill loads six icons into the
 * host in a fixed order, and GetIcoIndexForValue turns a code into a position in that list. The
 * IcoIndexes constants must match the order of the Add calls, so reordering one without the other
 * shows the wrong icons. The name localizer goes to the base class through the constructor.
 */
namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.DependModifiers
{
    using System;

    using Quest.Common.Forms;
    using Quest.Common.Forms.Localization;
    using Quest.Schema.Common.Interfaces.Model;
    using Quest.Schema.Common.UI.Interfaces.Localization.Resources.DependModifiers;

    /// <invariants>
    ///     <invariant>!ReferenceEquals(NameLocalizer, null)</invariant>
    /// </invariants>
    // ReSharper disable once PartialTypeWithSinglePart
    public class DependModifierLocalizer : CachedLocalizerWithNameAndIcon<uint>
    {
        /// <summary>
        /// Equals Text, which is 5, the highest index that ProtectedFill adds.
        /// </summary>
        protected const int LastIcoIndex = IcoIndexes.Text;

        public DependModifierLocalizer(Shared.Localization.ILocalizer<uint, string> nameLocalizer)
            : base(nameLocalizer)
        {
        }

        protected override void ProtectedFill(ImageHost host)
        {
            host.Add(Icons.Broken);
            host.Add(Icons.Strong);
            host.Add(Icons.Soft);
            host.Add(Icons.Property);
            host.Add(Icons.Snapshot);
            host.Add(Icons.Text);
        }

        /// <summary>
        /// Codes 16, 32 and 8 are matched as raw numbers alongside the DependType constants. Any
        /// code not listed throws ApplicationException rather than returning -1.
        /// </summary>
        protected override int GetIcoIndexForValue(uint value)
        {
            switch (value)
            {
                case DependType.Broken:
                    return IcoIndexes.Broken;

                case DependType.Strong:
                    return IcoIndexes.Strong;

                case DependType.Soft:
                    return IcoIndexes.Soft;

                case 16:
                    return IcoIndexes.Property;

                case 32:
                    return IcoIndexes.Snapshot;

                case 8:
                    return IcoIndexes.Text;
                                  
                default:
                    throw new ApplicationException("Wrong logical branch.");
            }
        }

        // ReSharper disable InconsistentNaming
        protected static class IcoIndexes
        {
            /// <summary>
            /// Each constant is the zero-based position of its icon in ProtectedFill's Add order.
            /// For example, Property = 3 because Icons.Property is the fourth icon added.
            /// </summary>
            public const int Broken = 0;
            
            public const int Strong = 1;
            
            public const int Soft = 2;
            
            public const int Property = 3;
            
            public const int Snapshot = 4;
            
            public const int Text = 5;
        }

        // ReSharper restore InconsistentNaming
    }
}
