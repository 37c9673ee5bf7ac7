/*
 * Localizes action infos into name-and-icon pairs by handing each action's Index to an
 * integer-keyed localizer obtained from the platform's SchemaUIService. GetLocalizedItem is the
 * override that the CachedLocalizer base uses to produce an item. Icon filling is passed straight
 * to that inner localizer, so icon positions are the inner localizer's own. Cloning is not
 * supported.
 */
using System;
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Actions;
using Quest.Schema.Common.UI.Interfaces.DependencyInjection;
using Quest.Shared;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.ActionType {
	/// <summary>
	/// Provides access to localized action type info
	/// </summary>
	public sealed class ActionTypeInfoLocalizer : CachedLocalizer<ActionInfo, NameAndIconPair>, ILocalizerWithNameAndIcon<ActionInfo> {
		#region .ctor

		/// <summary>
		/// The inner localizer is resolved once, here, from the service registered for the given
		/// platform, and every later call reuses it.
		/// </summary>
		public ActionTypeInfoLocalizer(ProviderPlatforms platform) {
			this.m_localizer = GlobalServices.Get<SchemaUIService>(platform).GetActionTypeLocalizer();
		}

		#endregion .ctor

		#region Methods
		protected override NameAndIconPair GetLocalizedItem(ActionInfo value) {
			return this.m_localizer.Localize(value.Index);
		}

		#endregion Methods
		#region Fields
		private readonly ILocalizerWithNameAndIcon<int> m_localizer;
		#endregion Fields
		#region IImageFiller Members
		public void Fill(ImageHost host) {
			this.m_localizer.Fill(host);
		}

		public void FillAppend(ImageHost host) {
			this.m_localizer.FillAppend(host);
		}
		#endregion IImageFiller Members
		#region ICloneableLocalizer<ActionInfo> Members
		public bool CloneSupported {
			get { return false; }
		}

		/// <summary>
		/// This always throws ApplicationException, so callers need to check CloneSupported, which
		/// is false, before calling it.
		/// </summary>
		public ILocalizerWithNameAndIcon<ActionInfo> Clone() {
			throw new ApplicationException("Clone method doesn't supported for localizer");
		}

		#endregion ICloneableLocalizer<ActionInfo> Members
	}
}
