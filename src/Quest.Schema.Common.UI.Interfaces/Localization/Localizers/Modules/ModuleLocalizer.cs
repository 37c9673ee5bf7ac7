/*
 * Localizes byte module codes with names only. The name localizer goes to the base class,
 * ProtectedFill adds no icons, and GetIcoIndexForValue returns -1 for every value, so no module
 * code gets an icon.
 */
namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Modules
{
    using System;

    using Quest.Common.Forms;
    using Quest.Common.Forms.Localization;
    using Shared.Localization;

    /// <invariants>
    ///     <invariant>!ReferenceEquals(NameLocalizer, null)</invariant>
    /// </invariants>
    // ReSharper disable once PartialTypeWithSinglePart
    public class ModuleLocalizer : CachedLocalizerWithNameAndIcon<byte>
    {
        public ModuleLocalizer(Localizer<byte, string> nameLocalizer)
            : base(nameLocalizer)
        {
        }

        /// <summary>
        /// The null check still rejects a missing host, even though nothing is added to it.
        /// </summary>
        protected override void ProtectedFill(ImageHost list)
        {
            if (ReferenceEquals(list, null))
            {
                throw new ArgumentNullException("list");
            }
        }

        protected override int GetIcoIndexForValue(byte value)
        {
            return -1;
        }
    }
}
