/*
 * Builds a fixed set of MsSql options in three groups and, on first use of the class, registers an
 * options service, an options UI service and a mask engine service for that platform in
 * GlobalServices. The static constructor adds the options to the service. The nested Descriptors
 * class gives options their editor, view permission and, for Comments and IgnoreCase, a change
 * callback that bumps a public counter. TestOptionsUIService hands out those descriptors, and
 * CreateStorage creates storages over the Script and General groups for tests to read and write.
 */
using System;
using Quest.Common.Forms.DE.Editors;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Compare;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Schema.Common.UI.Interfaces.DependencyInjection;
using Quest.Schema.Common.UI.Interfaces.Localization.Localizers.CompareStatus;
using Quest.Schema.Common.UI.Interfaces.Options;
using Quest.Shared;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Tests
{
	/// <summary>
	/// Options of the MsSql platform with their descriptors, as a platform registers them
	/// </summary>
	public static class TestOptions
	{
		/// <summary>
		/// Because Platform is const, reading it is compiled in place and does not run the static
		/// constructor, so reading it alone registers nothing.
		/// </summary>
		public const ProviderPlatforms Platform = ProviderPlatforms.MsSql;

		public static readonly OptionGroupInfo General = new OptionGroupInfo("General");
		public static readonly OptionGroupInfo Script = new OptionGroupInfo("Script");
		public static readonly OptionGroupInfo Compare = new OptionGroupInfo("Compare");

		public static readonly OptionInfo<bool> Comments = new OptionInfo<bool>(General, "Comments", true);
		public static readonly OptionInfo<string> Header = new OptionInfo<string>(General, "Header", "-- header");
		public static readonly OptionInfo<bool> Trace = new OptionInfo<bool>(General, "Trace", false);
		public static readonly OptionInfo<DateTime> Since = new OptionInfo<DateTime>(General, "Since", DateTime.MinValue);
		public static readonly OptionInfo<CompareStatuses> Shown = new OptionInfo<CompareStatuses>(Script, "Shown", CompareStatuses.NonEqual);
		public static readonly OptionInfo<string> Folder = new OptionInfo<string>(Script, "Folder", "");
		public static readonly OptionInfo<string> FileName = new OptionInfo<string>(Script, "FileName", "");
		public static readonly OptionInfo<bool> IgnoreCase = new OptionInfo<bool>(Compare, "IgnoreCase", false);
		/// <summary>
		/// The default is a nested storage over the Compare group; this field has to stay below
		/// Compare, since static fields are initialized in textual order and Compare would still be
		/// null otherwise.
		/// </summary>
		public static readonly OptionInfo<OptionsStorage> CompareOptions = new OptionInfo<OptionsStorage>(Script, "CompareOptions", new OptionsStorage(Platform, Compare));
		public static readonly OptionInfo<bool> NoDescriptor = new OptionInfo<bool>(Compare, "NoDescriptor", false);

		/// <summary>
		/// Counters raised by the change callbacks of Comments and IgnoreCase; they are static, so
		/// their values carry over between tests.
		/// </summary>
		public static int CommentsChanged;
		public static int IgnoreCaseChanged;

		static TestOptions()
		{
			var service = new OptionsService(new ToStringLocalizer<OptionGroupInfo>(), new ToStringLocalizer<OptionGroupInfo>(), new OptionNameLocalizer(), new OptionNameLocalizer());
			foreach (OptionInfo option in new OptionInfo[] { Comments, Header, Trace, Since, Shown, Folder, FileName, CompareOptions, IgnoreCase })
			{
				service.Options.Add(option);
			}
			// The static constructor runs once, when a static field or CreateStorage is first
			// touched, so registration happens a single time for all tests.
			GlobalServices.Register(Platform, service);
			GlobalServices.Register<OptionsUIService>(Platform, new TestOptionsUIService());
			// The first mask engine works with the %SERVER% and %DATABASE% markers, the second
			// with %OBJECT%.
			GlobalServices.Register(Platform, new SchemaMaskEngineService(new TextMarkerEngine("%SERVER%", "%DATABASE%"), new TextMarkerEngine("%OBJECT%"), new ToStringLocalizer<string>()));
		}

		public static OptionsStorage CreateStorage()
		{
			// The storage covers the Script and General groups, not Compare.
			return new OptionsStorage(Platform, Script, General);
		}

		private sealed class OptionNameLocalizer : Localizer<OptionInfo, string>
		{
			public override string Localize(OptionInfo value)
			{
				// Option names are shown as their raw Name, untranslated.
				return value.Name;
			}
		}

		private sealed class Descriptors : OptionDescriptorLocalizer
		{
			protected override void Fill(OptionDescriptorDictionary dict)
			{
				dict.AddBool(Comments, ViewOptionPermission.User, (context, e) => CommentsChanged++);
				dict.AddString(Header);
				dict.AddBool(Trace, ViewOptionPermission.Internal);
				dict.Add(Since, CommonEditors.Date);
				// Shown becomes a combo box that names its values through the compare status
				// localizer and is given Equal and NonEqual as its values.
				dict.AddComboBox(Shown, ViewOptionPermission.User, new CompareStatusLocalizer(new ToStringLocalizer<CompareStatuses>()), DEColumnEditorConfig.UseModelValue, CompareStatuses.Equal, CompareStatuses.NonEqual);
				dict.Add(Folder, CommonEditors.DirectoryMaskSql);
				dict.Add(FileName, CommonEditors.FileNameMaskSql);
				dict.AddBool(IgnoreCase, ViewOptionPermission.User, (context, e) => IgnoreCaseChanged++);
			}
		}

		private sealed class TestOptionsUIService : OptionsUIService
		{
			private readonly Descriptors m_descriptors = new Descriptors();

			public override OptionPropertyGridDescriptor GetOptionPropertyGridDescriptor(OptionInfo option)
			{
				// Options whose value is a nested storage get a bare descriptor with User
				// permission; every other option is looked up through the Descriptors dictionary.
				return option is OptionInfo<OptionsStorage> ? new OptionPropertyGridDescriptor(ViewOptionPermission.User) : m_descriptors.Localize(option);
			}
		}
	}
}
