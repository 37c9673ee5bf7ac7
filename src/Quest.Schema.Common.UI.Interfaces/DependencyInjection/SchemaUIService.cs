using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces;

namespace Quest.Schema.Common.UI.Interfaces.DependencyInjection {
	/// <summary>
	/// UI service of a platform: localizers of its action types, object types and panels
	/// </summary>
	public abstract class SchemaUIService : GlobalService {
		public abstract ILocalizerWithNameAndIcon<int> GetActionTypeLocalizer();

		public abstract ILocalizerWithNameAndIcon<int> GetTypeLocalizer();

		/// <summary>
		/// Panels are keyed by short, matching PanelsLocalizer; action types and object types are
		/// keyed by int.
		/// </summary>
		public abstract ILocalizerWithNameAndIcon<short> GetPanelLocalizer();
	}
}
