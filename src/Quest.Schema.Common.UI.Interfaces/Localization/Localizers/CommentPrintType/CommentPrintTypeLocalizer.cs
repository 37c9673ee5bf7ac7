/*
 * Supplies names and icons for comment print types. One constructor uses a resource-based name
 * localizer and the other takes one from the caller. ProtectedFill adds two images, and
 * GetIcoIndexForValue maps each value to the position of its image.
 */
using System;
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces.Localization.CommentPrintType;
using Quest.Schema.Common.Interfaces.Scripter;
using Quest.Schema.Common.UI.Interfaces.Localization.Resources.CommentPrintType;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.CommentPrintType
{
    public sealed class CommentPrintTypeLocalizer : CachedLocalizerWithNameAndIcon<CommentPrintTypes>
    {
        public CommentPrintTypeLocalizer()
            : base(new CommentPrintTypeResNameLocalizer())
        { }

        public CommentPrintTypeLocalizer(Localizer<CommentPrintTypes, String> nameLocalizer)
            : base(nameLocalizer)
        { }

        protected override void ProtectedFill(ImageHost list)
        {                        
            // ForcedSingleLine is added first and so gets index 0, with ForcedMultiLine at 1, as
            // IcoIndexes states.
            list.Add(Icons.ForcedSingleLine);
            list.Add(Icons.ForcedMultiLine);
        }
        
        protected override Int32 GetIcoIndexForValue(CommentPrintTypes value)
        {
            switch (value)
            {
                // Undefined gets -1 instead of an index because no image is added for it; any
                // value outside these three throws.
                case CommentPrintTypes.Undefined: 
                    return -1;
                case CommentPrintTypes.ForcedSingleLine: 
                    return IcoIndexes.ForcedSingleLine;
                case CommentPrintTypes.ForcedMultiLine: 
                    return IcoIndexes.ForcedMultiline;
                default:
                    throw new ApplicationException("Wrong logical branch.");
            }
        }

        public static class IcoIndexes
        {
            public const int ForcedSingleLine = 0;
            public const int ForcedMultiline = 1;
        }
    }
}
