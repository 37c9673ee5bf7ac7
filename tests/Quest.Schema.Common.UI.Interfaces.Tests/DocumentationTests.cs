/*
 * Checks that the type index image binder, built on a container holding a test SchemaUIService,
 * names its anchor and gives 16-pixel images for action types.
 */
using Quest.Schema.Common.Interfaces.ObjectProperties.Objects.Roles;
using Quest.Schema.Common.UI.Interfaces.DependencyInjection;
using Quest.Schema.Common.UI.Interfaces.Localization.DocumentImageBinders;
using Quest.Shared.DependencyInjection;
using Xunit;

namespace Quest.Schema.Common.UI.Interfaces.Tests
{
	public class DocumentationTests
	{
		[Fact]
		public void TypeIndexImageBinderBindsTypeAnchorToTypeIconsOfContainerUIService()
		{
			var container = new DependencyInjectionContainer();
			// The binder is expected to take its type icons from the service registered here.
			container.Register<SchemaUIService>(new TestSchemaUIService());

			var binder = new TypeIndexImageBinder(container);

			Assert.Equal("TypeAnchor", binder.AnchorName);
			Assert.Equal(16, binder.GetImage(ActionTypes.Script).Width);
		}
	}
}
