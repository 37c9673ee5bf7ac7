/*
 * Gives the panel indexes handled in GetIcoIndexForValue a name, from PanelNameLocalizer unless
 * another name localizer is passed in, and an icon index into the seven images that ProtectedFill
 * adds.
 */
using System;
using Quest.Common.Forms.Localization;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Panels
{
	public class PanelsLocalizer : CachedLocalizerWithNameAndIcon<Int16>
	{
		public PanelsLocalizer() : this(new PanelNameLocalizer()) { }
		public PanelsLocalizer(ILocalizer<Int16, String> nameLocalizer) : base(nameLocalizer) { }

		/// <summary>
		/// lastIndex equals Targets, the highest index used here, and only classes derived from
		/// IcoIndexes can read it.
		/// </summary>
		public abstract class IcoIndexes
		{
			public const int Filters = 0;
			public const int SelectedViewer = 1;
			public const int Properties = 2;
			public const int Script = 3;
			public const int Dependencies = 4;
			public const int DependencyGraph = 5;
			public const int Targets = 6;

			protected const int lastIndex = 6;
		}

		/// <summary>
		/// Case order does not matter; the result follows ProtectedFill order, so ObjectProperties
		/// gives 2 and Common.SelectedViewer gives 1. Any other panel index throws
		/// ApplicationException.
		/// </summary>
		protected override int GetIcoIndexForValue(short value)
		{
			switch (value)
			{
				case CommonPanelsIndexes.Common.Filters:
					return IcoIndexes.Filters;
				case CommonPanelsIndexes.ModelViewer.ObjectProperties:
					return IcoIndexes.Properties;
				case CommonPanelsIndexes.Common.SelectedViewer:
					return IcoIndexes.SelectedViewer;
				case CommonPanelsIndexes.ModelViewer.Script:
					return IcoIndexes.Script;
				case CommonPanelsIndexes.ModelViewer.Dependencies:
					return IcoIndexes.Dependencies;
				case CommonPanelsIndexes.ModelViewer.DependencyGraph:
					return IcoIndexes.DependencyGraph;
				case CommonPanelsIndexes.MultiPairModelViewer.Targets:
					return IcoIndexes.Targets;
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}

		/// <summary>
		/// Each image's position must equal its IcoIndexes constant, Filters at 0 through Targets
		/// at 6; inserting an image shifts every later index.
		/// </summary>
		protected override void ProtectedFill(ImageHost list)
		{
			list.Add(Resources.Panels.Icons.Filters);
			list.Add(Resources.Panels.Icons.SelectedViewer);
			list.Add(Resources.Panels.Icons.Properties);
			list.Add(Resources.Panels.Icons.Script);
			list.Add(Resources.Panels.Icons.Dependencies);
			list.Add(Resources.Panels.Icons.DependencyGraph);
			list.Add(Resources.Panels.Icons.Targets);
		}

		/// <summary>
		/// The clone reuses this instance's name localizer.
		/// </summary>
		public override ILocalizerWithNameAndIcon<short> Clone()
		{
			return new PanelsLocalizer(NameLocalizer);
		}

		public override bool CloneSupported
		{
			get { return true; }
		}
	}
}
