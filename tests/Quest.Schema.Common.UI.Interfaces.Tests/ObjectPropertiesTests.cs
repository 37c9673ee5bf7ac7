/*
 * Tests the property description controllers and sets, the viewer context that holds editors and
 * type icons, and the reference field editor. A controller gives the description added for a type,
 * or its main description otherwise. Added descriptions take the main one's display name,
 * converter or visibility when not given their own. The sets build an entry once per key, and the
 * viewer context keeps one editor per property and type index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Quest.Common.Forms.DE.Editors;
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.Common.Interfaces.ObjectProperties.Objects.Roles;
using Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues;
using Quest.Schema.Common.Interfaces.Tree.Search;
using Quest.Schema.Common.Interfaces.Types;
using Quest.Schema.Common.UI.Interfaces.DependencyInjection;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.ActionType;
using Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common;
using Quest.Schema.Common.UI.Interfaces.ObjectProperties.Editors;
using Quest.Shared.DependencyInjection;
using Quest.Shared.Localization;
using Xunit;

namespace Quest.Schema.Common.UI.Interfaces.Tests
{
	public class ObjectPropertiesTests
	{
		private sealed class SizeValue : IPropertyValue<int>
		{
			public int Value { get; set; }
		}

		private static readonly PropertyInfo<int> Size = new PropertyInfo<int>("Size");
		private static readonly TypeInfo Table = new TypeInfo(1);
		private static readonly TypeInfo View = new TypeInfo(2);

		private static DependencyInjectionContainer CreateContainer()
		{
			var container = new DependencyInjectionContainer();
			container.Register<SchemaUIService>(new TestSchemaUIService());
			return container;
		}

		[Fact]
		public void PropertyDescControllerGivesTypeDescriptionOrMainOne()
		{
			// The main converter appends " KB" and serves descriptions added with only a display
			// name.
			var controller = new PropertyDescController<int>(Size, "Size", (value, context) => value.Value + " KB");
			controller.MainDescription.Visible = VisibleTypes.SystemOnly;

			PropertyDesc<int> table = controller.AddDescription(Table, "Table size");
			PropertyDesc<int> view = controller.AddDescription(View, (value, context) => value.Value + " rows");

			Assert.Same(table, controller.GetDescription(Table));
			// Another TypeInfo with the same index as Table still gets the main description, so
			// descriptions are not matched by index alone.
			Assert.Same(controller.MainDescription, controller.GetDescription(new TypeInfo(1)));
			Assert.Equal("Table size", table.DisplayName);
			Assert.Equal("2 KB", table.ConvertValue(new SizeValue { Value = 2 }, new PropertyDisplayContext()));
			Assert.Equal("Size", view.DisplayName);
			Assert.Equal("2 rows", view.ConvertValue(new SizeValue { Value = 2 }, null));
			// Visibility not set on the added description comes from the main one, set to
			// SystemOnly above.
			Assert.Equal(VisibleTypes.SystemOnly, view.Visible);
			Assert.Equal("2 KB", controller.MainDescriptionRaw.ConvertValue(new SizeValue { Value = 2 }, null));
			// A null display name throws ArgumentNullException, and a second description for the
			// same type throws ArgumentException.
			Assert.Throws<ArgumentNullException>(() => controller.AddDescription(new TypeInfo(3), (string)null));
			Assert.Throws<ArgumentException>(() => controller.AddDescription(Table, "Again"));
		}

		[Fact]
		public void DescriptionSetsComputeDescriptionOncePerKey()
		{
			int controllers = 0, defaults = 0;
			// Each factory counts its calls, and after repeated lookups both counts stay at one,
			// so the sets cache by key.
			var set = new PropertyDescControllerSet(info => { controllers++; return new PropertyDescController<int>((PropertyInfo<int>)info, info.Name, null); });
			var defaultSet = new ContextDefaultDescSet(info => { defaults++; return new ContextDefaultDesc(info.Name); });
			var schema = new ContextDefaultInfo("Schema");

			Assert.Same(set.GetController(Size), set.GetController(Size));
			Assert.Equal("Size", set.GetDescription(Size, View).DisplayName);
			// The controller was built with a null converter, yet 7 converts to "7", so the
			// description falls back to the value's text.
			Assert.Equal("7", ((PropertyDesc<int>)set.GetDescription(Size, View)).ConvertValue(new SizeValue { Value = 7 }, null));
			Assert.Same(defaultSet.GetDescription(schema), defaultSet.GetDescription(schema));
			Assert.Equal("Schema", defaultSet.GetDescription(schema).DisplayName);
			Assert.Equal(1, controllers);
			Assert.Equal(1, defaults);
		}

		[Fact]
		public void ViewerContextAppendsTypeIconsAndKeepsOneEditorPerPropertyAndType()
		{
			var images = new ImageList();
			images.Images.Add(SystemIcons.Information);
			var context = new ViewerContext(CreateContainer(), images, new RepositoryItemCollection());

			// The list held one icon before, and the context appends twelve after it, giving 13.
			// The type localizer's indexes are shifted by that one leading icon, as the next line
			// checks.
			Assert.Equal(13, images.Images.Count);
			Assert.Equal(1 + ActionTypeLocalizer.IcoIndexes.If, context.TypeLocalizer.Localize(ActionTypes.If).IcoIndex);

			var filler = new RepositoryItemsLocalizeFiller<int>(new ActionTypeLocalizer(new ToStringLocalizer<int>()), new[] { ActionTypes.Drop });
			// Editors are keyed by property and type index, so the same property without a type
			// index is not found yet.
			DEColumnEditor editor = context.AddEditor(Size, 0x4000, filler);
			DEColumnEditor found;
			Assert.True(context.TryGetValue(Size, 0x4000, out found));
			Assert.Same(editor, found);
			Assert.False(context.TryGetValue(Size, out found));
			// Adding the editor appended twelve more images, taking the count from 13 to 25.
			Assert.Equal(25, images.Images.Count);

			DEColumnEditor plain = context.AddEditor(Size, filler);
			Assert.True(context.TryGetValue(Size, out found));
			Assert.Same(plain, found);
			// A second editor for the same property and type throws, and type index 5 is refused
			// with a message beginning "Type must be strong".
			Assert.Throws<ArgumentException>(() => context.AddEditor(Size, 0x4000, filler));
			var error = Assert.Throws<ArgumentException>(() => context.AddEditor(new PropertyInfo<int>("Other"), 5, filler));
			Assert.StartsWith("Type must be strong", error.Message);
		}

		[Fact]
		public void RefFieldEditorShowsDisplayNameWithTypeButtonAndNullAsItsContextSays()
		{
			var viewer = new ViewerContext(CreateContainer(), new ImageCollection(), new RepositoryItemCollection());
			var editor = new RefFieldEditor(new EditorDisplayContext(NullDisplayTypes.DisplayError, "No reference", viewer));
			Assert.Equal(16, editor.Buttons[0].Image.Width);
			// The reference value pairs the target's search levels, the last with the Create type,
			// with the text shown for it.
			var value = new RefFieldEditorValue(new SearchLevels<string>(new SearchLevel<string>("dbo", ActionTypes.Script), new SearchLevel<string>("Orders", ActionTypes.Create)), "dbo.Orders");

			Assert.Equal("dbo.Orders", editor.GetDisplayText(value));
			Assert.True(editor.Buttons[0].Visible);
			Assert.Equal(ActionTypes.Create.ToString(), editor.Buttons[0].ToolTip);
			// The button image is the viewer's image at the Create icon index, and its tooltip is
			// the type's text.
			Assert.Same(viewer.Images[ActionTypeLocalizer.IcoIndexes.Create], editor.Buttons[0].Image);

			// With DisplayError a null value shows the context's null text and hides the button.
			// With HideEditor it shows an empty string.
			Assert.Equal("No reference", editor.GetDisplayText(null));
			Assert.False(editor.Buttons[0].Visible);
			Assert.Equal("", new RefFieldEditor(new EditorDisplayContext(NullDisplayTypes.HideEditor, "No reference", viewer)).GetDisplayText(null));
			// A value without search levels shows only its text and keeps the button hidden.
			Assert.Equal("Orders", editor.GetDisplayText(new RefFieldEditorValue(null, "Orders")));
			Assert.False(editor.Buttons[0].Visible);
		}
	}
}
