/*
 * Binds document images keyed by an int to the type localizer that the container's SchemaUIService
 * supplies, registering them under the name "TypeAnchor".
 */
using System.ComponentModel.Design;
using Quest.Common.Forms.Documentation;
using Quest.Schema.Common.UI.Interfaces.DependencyInjection;
using Quest.Shared.DependencyInjection;

namespace Quest.Schema.Common.UI.Interfaces.Localization.DocumentImageBinders
{
	public sealed class TypeIndexImageBinder : LocalizeImageBinder<int>
	{
		public TypeIndexImageBinder(
			DependencyInjectionContainer diContainer)
			: base("TypeAnchor", diContainer.Get<SchemaUIService>().GetTypeLocalizer())
		{
		}
	}
}
