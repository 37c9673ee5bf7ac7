/*
 * Supplies names for null-to-not-null value strategies without icons: names come from the wrapped
 * name localizer, no images are registered, and every value reports icon index -1.
 */
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces.Localization.NullToNotNullValueStrategy;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.NullToNotNullValueStrategy
{
	public sealed class NullToNotNullValueStrategiesLocalizer : CachedLocalizerWithNameAndIcon<NullToNotNullValueStrategies>
	{
		/// <summary>
		/// The parameterless constructor wires in NullToNotNullValueStrategiesNameLocalizer, while
		/// the second constructor accepts any name localizer.
		/// </summary>
		public NullToNotNullValueStrategiesLocalizer()
			: this(new NullToNotNullValueStrategiesNameLocalizer())
		{}
		public NullToNotNullValueStrategiesLocalizer(ILocalizer<NullToNotNullValueStrategies, string> nameLocalizer)
			: base(nameLocalizer)
		{ }

		/// <summary>
		/// Builds a fresh instance that reuses the same NameLocalizer object rather than copying
		/// it.
		/// </summary>
		public override ILocalizerWithNameAndIcon<NullToNotNullValueStrategies> Clone()
		{
			return new NullToNotNullValueStrategiesLocalizer(NameLocalizer);
		}
		public override bool CloneSupported
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return true; }
		}
		/// <summary>
		/// Nothing is added to the image host, which matches GetIcoIndexForValue returning -1
		/// rather than a position in it.
		/// </summary>
		protected override void ProtectedFill(ImageHost list)
		{}
		protected override int GetIcoIndexForValue(NullToNotNullValueStrategies value)
		{
			return -1;
		}
	}
}
