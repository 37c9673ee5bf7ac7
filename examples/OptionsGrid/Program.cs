/*
 * Builds an options service for one platform and binds a Script-group storage to a property grid
 * through the row controller. The service holds five options: four in the Script group, one of
 * which is a nested storage of the Comparison group, and one in the Comparison group. Main prints
 * the grid's rows and the storage. It then edits the header row through SetCellValue, which runs
 * the editor's parse, raises CellValueChanging and calls the row's setter, and prints both again
 * so the edit shows in the storage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraVerticalGrid.Rows;
using Quest.Common.Forms.DE.PropertyGrid;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Schema.Common.UI.Interfaces.DependencyInjection;
using Quest.Schema.Common.UI.Interfaces.Options;
using Quest.Shared;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Examples.OptionsGrid
{
	/// <summary>
	/// Shows the script options of a platform in a property grid, edits one through the grid
	/// and prints the storage before and after
	/// </summary>
	internal static class Program
	{
		/// <summary>
		/// Offered in the casing combo box in the order AsIs, Upper, Lower; the option's default is
		/// Upper.
		/// </summary>
		private enum KeywordCasing
		{
			AsIs,
			Upper,
			Lower
		}

		/// <summary>
		/// One platform keys both service registrations and both storages.
		/// </summary>
		private const ProviderPlatforms Platform = ProviderPlatforms.MsSql;

		private static readonly OptionGroupInfo Script = new OptionGroupInfo("Script");
		private static readonly OptionGroupInfo Comparison = new OptionGroupInfo("Comparison");

		private static readonly OptionInfo<bool> IncludeComments = new OptionInfo<bool>(Script, "Include comments", true);
		private static readonly OptionInfo<string> Header = new OptionInfo<string>(Script, "Header", "-- Sync script");
		private static readonly OptionInfo<KeywordCasing> Casing = new OptionInfo<KeywordCasing>(Script, "Keyword casing", KeywordCasing.Upper);
		private static readonly OptionInfo<bool> IgnoreWhiteSpace = new OptionInfo<bool>(Comparison, "Ignore white space", true);
		/// <summary>
		/// The default is a separate storage over the Comparison group, so PrintStorage reads
		/// IgnoreWhiteSpace through this option's value rather than from the Script storage.
		/// </summary>
		private static readonly OptionInfo<OptionsStorage> ComparisonOptions
			= new OptionInfo<OptionsStorage>(Script, "Comparison", new OptionsStorage(Platform, Comparison));

		/// <summary>
		/// Returns the option's own name, and the header lookup in Main matches row captions
		/// against Header.Name.
		/// </summary>
		private sealed class NameLocalizer : Localizer<OptionInfo, string>
		{
			public override string Localize(OptionInfo value)
			{
				return value.Name;
			}
		}

		/// <summary>
		/// Editors of the platform's options
		/// </summary>
		private sealed class Descriptors : OptionDescriptorLocalizer
		{
			/// <summary>
			/// The nested-storage option is not added here; UIService handles it by type instead.
			/// </summary>
			protected override void Fill(OptionDescriptorDictionary dict)
			{
				dict.AddBool(IncludeComments);
				dict.AddString(Header);
				dict.AddComboBox(Casing, KeywordCasing.AsIs, KeywordCasing.Upper, KeywordCasing.Lower);
				dict.AddBool(IgnoreWhiteSpace);
			}
		}

		private sealed class UIService : OptionsUIService
		{
			private readonly Descriptors m_descriptors = new Descriptors();

			public override OptionPropertyGridDescriptor GetOptionPropertyGridDescriptor(OptionInfo option)
			{
				// The nested storage has no descriptor in the dictionary, so it is caught by type
				// and given user permission; every other option goes to the descriptor localizer.
				return option is OptionInfo<OptionsStorage> ? new OptionPropertyGridDescriptor(ViewOptionPermission.User) : m_descriptors.Localize(option);
			}
		}

		private static void Main()
		{
			// Both group localizers use ToString and both option localizers return the option
			// name.
			var service = new OptionsService(new ToStringLocalizer<OptionGroupInfo>(), new ToStringLocalizer<OptionGroupInfo>(), new NameLocalizer(), new NameLocalizer());
			service.Options.Add(IncludeComments);
			service.Options.Add(Header);
			service.Options.Add(Casing);
			service.Options.Add(ComparisonOptions);
			service.Options.Add(IgnoreWhiteSpace);
			// Register keys by typeof(T) and platform: the first call is keyed by the declared
			// type of the service variable, and the second is forced to OptionsUIService so a Get
			// of that base type finds the derived UIService.
			GlobalServices.Register(Platform, service);
			GlobalServices.Register<OptionsUIService>(Platform, new UIService());

			var storage = new OptionsStorage(Platform, Script);
			using (var grid = new PropertyGridControl())
			{
				var controller = new OptionsPropertyGridRowController(grid);
				controller.Options = storage;

				Console.WriteLine("Rows of the grid:");
				PrintRows(grid.Rows, "  ");

				Console.WriteLine();
				Console.WriteLine("Storage:");
				PrintStorage(storage);

				// Searches only the children of top-level rows and takes the first caption match;
				// First throws when none matches, and the cast throws if the row is not a value
				// row.
				var header = (PropertyValueRow)grid.Rows.SelectMany(row => row.ChildRows).First(row => row.Caption == Header.Name);
				// The value is parsed by the row's editor, then SetValue stores it in the row and
				// calls the row's setter, which is why the next storage print differs.
				grid.SetCellValue(header, "-- Edited in the grid");

				Console.WriteLine();
				Console.WriteLine("Storage after editing \"{0}\" in the grid:", Header.Name);
				PrintStorage(storage);

				Console.WriteLine();
				Console.WriteLine("Rows of the grid after the edits:");
				PrintRows(grid.Rows, "  ");
			}
		}

		/// <summary>
		/// Rows that are not value rows print in brackets and recurse one indent deeper; value rows
		/// print caption, cached value and editor type, and their children are not visited.
		/// </summary>
		private static void PrintRows(IEnumerable<BaseRow> rows, string indent)
		{
			foreach (var row in rows)
			{
				var valueRow = row as PropertyValueRow;
				if (ReferenceEquals(valueRow, null))
				{
					Console.WriteLine("{0}[{1}]", indent, row.Caption);
					PrintRows(row.ChildRows, indent + "  ");
				}
				else
				{
					// Value is the copy the row cached at construction or on its last set or
					// reload, not a fresh read from the storage.
					Console.WriteLine("{0}{1} = {2} ({3})", indent, row.Caption, valueRow.Value, valueRow.Editor.GetType().Name);
				}
			}
		}

		private static void PrintStorage(OptionsStorage storage)
		{
			Console.WriteLine("  {0} = {1}", IncludeComments.Name, storage.Get(IncludeComments));
			Console.WriteLine("  {0} = {1}", Header.Name, storage.Get(Header));
			Console.WriteLine("  {0} = {1}", Casing.Name, storage.Get(Casing));
			// Gets the nested storage first, then reads the Comparison option from it.
			Console.WriteLine("  {0}.{1} = {2}", ComparisonOptions.Name, IgnoreWhiteSpace.Name, storage.Get(ComparisonOptions).Get(IgnoreWhiteSpace));
		}
	}
}
