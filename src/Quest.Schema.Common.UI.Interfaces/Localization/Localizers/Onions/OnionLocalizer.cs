/*
 * Gives byte values names through the supplied name localizer but no icons: ProtectedFill adds no
 * images and GetIcoIndexForValue returns -1 for every value.
 */
using System;
using Quest.Common.Forms.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Onions
{
    public class OnionLocalizer : CachedLocalizerWithNameAndIcon<Byte>
    {
        public OnionLocalizer(Shared.Localization.Localizer<Byte, String> nameLocalizer)
            : base(nameLocalizer)
        {
        }

        protected override void ProtectedFill(ImageHost list)
        {
            // A null host is still rejected, even though nothing is added to it.
            if (ReferenceEquals(list, null))
                throw new ArgumentNullException("list");
        }

        protected override Int32 GetIcoIndexForValue(Byte value)
        {
            return -1;
        }
    }    
}
