/*
 * Supplies the action type, type and panel localizers that a platform's UI service must provide.
 */
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.UI.Interfaces.DependencyInjection;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.ActionType;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Panels;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Tests
{
	/// <summary>
	/// UI service of a platform, as the program that loads the library hands it in
	/// </summary>
	public sealed class TestSchemaUIService : SchemaUIService
	{
		private readonly ILocalizerWithNameAndIcon<int> m_typeLocalizer = new ActionTypeLocalizer(new ToStringLocalizer<int>());

		public override ILocalizerWithNameAndIcon<int> GetActionTypeLocalizer()
		{
			// Each call creates a new action type localizer, whereas GetTypeLocalizer returns the
			// single instance held in m_typeLocalizer.
			return new ActionTypeLocalizer(new ToStringLocalizer<int>());
		}

		public override ILocalizerWithNameAndIcon<int> GetTypeLocalizer()
		{
			return m_typeLocalizer;
		}

		public override ILocalizerWithNameAndIcon<short> GetPanelLocalizer()
		{
			// A new panels localizer is made on every call.
			return new PanelsLocalizer();
		}
	}
}
