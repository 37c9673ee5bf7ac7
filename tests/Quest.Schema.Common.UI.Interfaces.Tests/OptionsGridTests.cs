/*
 * Drives OptionsPropertyGridRowController against a PropertyGridControl with the options in
 * TestOptions. Setting Options fills the grid with a row per group, ordered groups first, holding
 * the permitted options, with nested category rows for sub-options. The tests then check two-way
 * updates between cells and storage, restoring defaults, hiding, binary save and load, and the
 * editors the platform's UI service provides.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;
using Quest.Common.Forms.DE.Editors;
using Quest.Common.Forms.DE.PropertyGrid;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Compare;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Schema.Common.UI.Interfaces.DependencyInjection;
using Quest.Schema.Common.UI.Interfaces.Options;
using Quest.Shared;
using Xunit;

namespace Quest.Schema.Common.UI.Interfaces.Tests
{
	public class OptionsGridTests
	{
		/// <summary>
		/// xUnit creates the class for every test, so each test gets a fresh grid and controller.
		/// </summary>
		private readonly PropertyGridControl m_grid = new PropertyGridControl();
		private readonly OptionsPropertyGridRowController m_controller;

		public OptionsGridTests()
		{
			m_controller = new OptionsPropertyGridRowController(m_grid);
		}

		private PropertyValueRow Row(string caption)
		{
			return (PropertyValueRow)Find(m_grid.Rows.ToArray(), caption);
		}

		private static BaseRow Find(BaseRow[] rows, string caption)
		{
			// Checks one level first and then each child subtree in turn, so a caption is found at
			// any depth, and the first subtree holding it wins.
			return rows.FirstOrDefault(row => row.Caption == caption) ?? rows.Select(row => Find(row.ChildRows.ToArray(), caption)).FirstOrDefault(row => row != null);
		}

		private static string[] Captions(BaseRow row)
		{
			return row.ChildRows.Select(child => child.Caption).ToArray();
		}

		[Fact]
		public void FillShowsOrderedGroupsPermittedOptionsEditorsAndSubOptionCategory()
		{
			// Compared with the full General group (Comments, Header, Trace, Since) in the next
			// test, Since is removed by the custom visibility function, and Trace is absent here
			// too.
			m_controller.Order = new[] { TestOptions.General, TestOptions.Script };
			m_controller.ViewPermission = ViewOptionPermission.User;
			m_controller.CustomOptionVisibility = (option, context) => option != TestOptions.Since;
			m_controller.Options = TestOptions.CreateStorage();

			Assert.Equal(new[] { "General", "Script" }, m_grid.Rows.Select(row => row.Caption));
			Assert.Equal(new[] { "Comments", "Header" }, Captions(m_grid.Rows[0]));
			// CompareOptions is a nested storage shown as a category row whose children are its
			// own options.
			Assert.Equal(new[] { "Shown", "Folder", "FileName", "CompareOptions" }, Captions(m_grid.Rows[1]));
			Assert.Equal(new[] { "IgnoreCase" }, Captions(m_grid.Rows[1].ChildRows[3]));
			// Boolean options use the grid's shared check editor, and text options its text
			// editor.
			Assert.Same(m_grid.DefaultCheckEdit, Row("Comments").Editor);
			Assert.Same(m_grid.DefaultTextEdit, Row("Header").Editor);
			Assert.Equal("-- header", Row("Header").Value);
		}

		[Fact]
		public void OrderAndHideOneGroupPlaceRowsAndRefillReplacesThem()
		{
			m_controller.Options = TestOptions.CreateStorage();
			// Groups named in Order come first and the rest follow, so setting Order after Options
			// rearranges rows already filled.
			m_controller.Order = new[] { TestOptions.Script };
			Assert.Equal(new[] { "Script", "General" }, m_grid.Rows.Select(row => row.Caption));
			Assert.Contains("Trace", Captions(m_grid.Rows[1]));

			// With HideOneGroup and a storage of a single group, the group row is dropped and its
			// options become top-level rows.
			m_controller.HideOneGroup = true;
			m_controller.Options = new OptionsStorage(TestOptions.Platform, TestOptions.General);

			Assert.Equal(new[] { "Comments", "Header", "Trace", "Since" }, m_grid.Rows.Select(row => row.Caption));
		}

		[Fact]
		public void EditedValueReachesStorageAndRunsValueChangedActionsOfChildContexts()
		{
			var storage = TestOptions.CreateStorage();
			m_controller.Options = storage;
			int comments = TestOptions.CommentsChanged, ignoreCase = TestOptions.IgnoreCaseChanged;

			// Setting the cell updates both the storage and the row. Both change counters rise by
			// one, so the IgnoreCase action of the CompareOptions child context also runs.
			m_grid.SetCellValue(Row("Comments"), false);

			Assert.False(storage.Get(TestOptions.Comments));
			Assert.False((bool)Row("Comments").Value);
			Assert.Equal(comments + 1, TestOptions.CommentsChanged);
			Assert.Equal(ignoreCase + 1, TestOptions.IgnoreCaseChanged);
		}

		[Fact]
		public void StorageChangesAndRestoreDefaultsReloadRowsAndHiddenOptionsStayHidden()
		{
			var storage = TestOptions.CreateStorage();
			m_controller.Options = storage;

			// Changes made in the storage, including in the nested CompareOptions, show in the
			// rows with no refill.
			storage.Set(TestOptions.Header, "-- changed");
			storage.Get(TestOptions.CompareOptions).Set(TestOptions.IgnoreCase, true);
			Assert.Equal("-- changed", Row("Header").Value);
			Assert.True((bool)Row("IgnoreCase").Value);

			// After RestoreDefaultValues the rows show the default values again, including in the
			// nested options.
			m_controller.RestoreDefaultValues();
			Assert.Equal("-- header", Row("Header").Value);
			Assert.False((bool)Row("IgnoreCase").Value);

			m_controller.ChangeOptionsVisibility(false, TestOptions.Header);
			Assert.False(Row("Header").Visible);
			Assert.True(Row("Comments").Visible);
		}

		[Fact]
		public void SerializeThenDeserializeRestoresValuesOfStorageAndSubOptions()
		{
			var storage = TestOptions.CreateStorage();
			// A second controller with its own grid saves, and loading into m_controller must
			// build a new storage rather than reuse this one.
			var saving = new OptionsPropertyGridRowController(new PropertyGridControl()) { Options = storage };
			// The UTC kind is asserted after loading, so the stream must keep DateTimeKind as well
			// as the time.
			var since = new DateTime(2026, 12, 11, 6, 30, 0, DateTimeKind.Utc);
			storage.Set(TestOptions.Header, "-- saved");
			storage.Set(TestOptions.Since, since);
			storage.Set(TestOptions.Shown, CompareStatuses.Added);
			storage.Get(TestOptions.CompareOptions).Set(TestOptions.IgnoreCase, true);
			var stream = new MemoryStream();
			saving.Serialize(stream);

			stream.Position = 0;
			m_controller.Deserialize(stream);

			Assert.NotSame(storage, m_controller.Options);
			Assert.Equal(new[] { TestOptions.Script, TestOptions.General }, m_controller.Options.Groups);
			Assert.Equal(since, m_controller.Options.Get(TestOptions.Since));
			Assert.Equal(DateTimeKind.Utc, m_controller.Options.Get(TestOptions.Since).Kind);
			Assert.Equal(CompareStatuses.Added, m_controller.Options.Get(TestOptions.Shown));
			Assert.True(m_controller.Options.Get(TestOptions.CompareOptions).Get(TestOptions.IgnoreCase));
			Assert.Equal("-- saved", Row("Header").Value);
		}

		[Fact]
		public void OptionEditorsComeFromDescriptorsOfPlatformUIService()
		{
			m_controller.Options = TestOptions.CreateStorage();

			Assert.IsType<RepositoryItemDateEdit>(Row("Since").Editor);
			var combo = Assert.IsType<DEColumnEditor>(Row("Shown").Editor);
			// The Shown combo lists two localized statuses with icons 1 and 2, and the grid's
			// ImageList ends with seven images.
			Assert.Equal(new[] { "Equal", "NonEqual" }, combo.Items.Select(item => item.Name));
			Assert.Equal(new[] { 1, 2 }, combo.Items.Select(item => item.IcoIndex));
			Assert.Equal(7, m_grid.ImageList.Images.Count);
			Assert.Contains(combo, m_grid.RepositoryItems);

			var folder = (RepositoryItemComboBox)Row("Folder").Editor;
			// The folder mask offers two markers, and a marker displays as itself, a dash and a
			// second text, here the marker again.
			Assert.Equal(new object[] { "%SERVER%", "%DATABASE%" }, folder.Items);
			Assert.Equal("%SERVER% - %SERVER%", folder.GetDisplayText("%SERVER%"));
			Assert.Equal(new object[] { "%OBJECT%" }, ((RepositoryItemComboBox)Row("FileName").Editor).Items);
		}

		[Fact]
		public void PathTypedIntoFileNameMaskKeepsFileNameAndReportsFolderToFolderMask()
		{
			var storage = TestOptions.CreateStorage();
			m_controller.Options = storage;

			// A path typed into FileName keeps only the file part with .sql appended, and the
			// folder part becomes the Folder editor's edit value.
			m_grid.SetCellValue(Row("FileName"), Path.Combine("scripts", "%OBJECT%"));
			Assert.Equal("%OBJECT%.sql", storage.Get(TestOptions.FileName));
			Assert.Equal("scripts", Row("Folder").Editor.OwnerEdit.EditValue);

			// A name already ending in .SQL gets no second extension, so the check ignores case,
			// and the Folder edit value is left as it was.
			m_grid.SetCellValue(Row("FileName"), "%OBJECT%.SQL");
			Assert.Equal("%OBJECT%.SQL", storage.Get(TestOptions.FileName));
			Assert.Equal("scripts", Row("Folder").Editor.OwnerEdit.EditValue);
		}

		[Fact]
		public void MaskEditorOfPlatformWithoutEngineListsNoMarkers()
		{
			// Called with a null first argument and Oracle, the mask editor gets no marker items.
			var editor = (RepositoryItemComboBox)CommonEditors.DirectoryMaskSql.CreationMethod(null, ProviderPlatforms.Oracle);

			Assert.Empty(editor.Items);
		}

		[Fact]
		public void OptionWithoutDescriptorGivesErrorMessage()
		{
			var service = GlobalServices.Get<OptionsUIService>(TestOptions.Platform);

			var error = Assert.Throws<ApplicationException>(() => service.GetOptionPropertyGridDescriptor(TestOptions.NoDescriptor));
			Assert.Equal("Can't find option descriptor for Compare.NoDescriptor", error.Message);
		}
	}
}
