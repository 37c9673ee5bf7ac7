/*
 * Gives each MappingRowStates value an icon index for the base localizer, which also holds the
 * name localizer passed in. ProtectedFill adds six icons in a fixed order. GetIcoIndexForValue
 * maps a state to that position through IcoIndexes and returns -1 for anything else. The constants
 * and the Add order must stay in step, or a state shows another state's icon.
 */
namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.MappingRowState
{
    using System;

    using Quest.Common.Forms;
    using Quest.Common.Forms.Localization;
    using Quest.Schema.Common.Interfaces.Localization.MappingRowState;
    using Quest.Schema.Common.Interfaces.Model.Pair.Single.Mapping;
    using Quest.Schema.Common.UI.Interfaces.Localization.Resources.MappingRowState;
    using Quest.Shared.Localization;

    // ReSharper disable once PartialTypeWithSinglePart

    public class MappingRowStateLocalizer : CachedLocalizerWithNameAndIcon<MappingRowStates>
    {
        public MappingRowStateLocalizer(Localizer<MappingRowStates, string> nameLocalizer)
            : base(nameLocalizer)
        {
        }

        /// <summary>
        /// A null host throws ArgumentNullException before any icon is added. The Add calls below
        /// define positions 0 to 5, in the same order as IcoIndexes.
        /// </summary>
        protected override void ProtectedFill(ImageHost list)
        {
            if (ReferenceEquals(list, null))
            {
                throw new ArgumentNullException("list");
            }

            list.Add(Icons.New);
            list.Add(Icons.NewChanged);
            list.Add(Icons.NotUsed);
            list.Add(Icons.SourcePropertyDifferent);
            list.Add(Icons.TargetMappingValueNotDefined);
            list.Add(Icons.Used);
        }

        /// <summary>
        /// A value that matches no case, such as an integer cast to MappingRowStates, returns -1
        /// instead of throwing.
        /// </summary>
        protected override int GetIcoIndexForValue(MappingRowStates value)
        {
            switch (value)
            {
                case MappingRowStates.New:
                    return IcoIndexes.New;
                
                case MappingRowStates.NewChanged:
                    return IcoIndexes.NewChanged;

                case MappingRowStates.NotUsed:
                    return IcoIndexes.NotUsed;

                case MappingRowStates.SourcePropertyDifferent:
                    return IcoIndexes.SourcePropertyDifferent;

                case MappingRowStates.TargetMappingValueNotDefined:
                    return IcoIndexes.TargetMappingValueNotDefined;

                case MappingRowStates.Used:
                    return IcoIndexes.Used;

                default:
                    return -1;
            }
        }

        // ReSharper disable InconsistentNaming
        public static class IcoIndexes
        {
            /// <summary>
            /// These are short constants that widen to int when GetIcoIndexForValue returns them.
            /// Each equals its icon's Add position; for example, SourcePropertyDifferent = 3 is the
            /// fourth icon added. The class is public, so code outside this localizer can use the
            /// same positions.
            /// </summary>
            public const short New = 0;

            public const short NewChanged = 1;

            public const short NotUsed = 2;

            public const short SourcePropertyDifferent = 3;

            public const short TargetMappingValueNotDefined = 4;

            public const short Used = 5;
        }

        // ReSharper restore InconsistentNaming
    }
}
