/*
 * Builds MappingRowStateLocalizer with a new MappingRowStateRawNameLocalizer as its name source,
 * so it needs no arguments and keeps the same icons.
 */
namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.MappingRowState
{
    using Quest.Schema.Common.Interfaces.Localization.MappingRowState;

    // ReSharper disable once PartialTypeWithSinglePart
    public sealed class MappingRowStateRawLocalizer : MappingRowStateLocalizer
    {
        public MappingRowStateRawLocalizer()
            : base(new MappingRowStateRawNameLocalizer())
        {
        }
    }
}
