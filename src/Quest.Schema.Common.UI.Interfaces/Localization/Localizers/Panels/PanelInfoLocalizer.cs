/*
 * Localizes a docked panel description by passing its Index to the panel localizer that
 * SchemaUIService provides for the given platform, looked up through GlobalServices.
 */
using System;
using Quest.Common.Forms.Controls.Docking;
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.UI.Interfaces.DependencyInjection;
using Quest.Shared;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Panels
{
	public sealed class PanelInfoLocalizer : CachedLocalizer<PanelInfo, NameAndIconPair>, ILocalizerWithNameAndIcon<PanelInfo>
	{
		/// <summary>
		/// Kept only so Clone can resolve a localizer for the same platform.
		/// </summary>
		private readonly ProviderPlatforms m_platform;
		private readonly ILocalizerWithNameAndIcon<Int16> m_localizer;

		public PanelInfoLocalizer(ProviderPlatforms platform)
		{
			m_platform = platform;
			m_localizer = GlobalServices.Get<SchemaUIService>(platform).GetPanelLocalizer();
		}

		#region Overrides of CachedLocalizer<PanelInfo,NameAndIconPair>

		protected override NameAndIconPair GetLocalizedItem(PanelInfo value)
		{
			return m_localizer.Localize(value.Index);
		}

		#endregion

		#region Implementation of IImageFiller

		/// <summary>
		/// Filling comes from the inner localizer, because the names and icon indexes that
		/// GetLocalizedItem returns refer to its image list.
		/// </summary>
		public void Fill(ImageHost host)
		{
			m_localizer.Fill(host);
		}

		public void FillAppend(ImageHost host)
		{
			m_localizer.FillAppend(host);
		}

		#endregion

		#region Implementation of ICloneable<out ILocalizerWithNameAndIcon<PanelInfo>>

		public bool CloneSupported
		{
			get { return true; }
		}

		/// <summary>
		/// Resolves the panel localizer again through GlobalServices instead of copying
		/// m_localizer.
		/// </summary>
		public ILocalizerWithNameAndIcon<PanelInfo> Clone()
		{
			return new PanelInfoLocalizer(m_platform);
		}

		#endregion
	}
}
