/*
 * Maps a panel index to its localized name from the panel name resources. Any index without a case
 * throws ApplicationException instead of returning a name.
 */
using System;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.Panels
{
	public sealed class PanelNameLocalizer : Localizer<Int16, String>
	{
		public override string Localize(short value)
		{
			// The case labels are constants from CommonPanelsIndexes. A new panel index needs its
			// own case here, or asking for its name throws.
			switch (value)
			{
				case CommonPanelsIndexes.Common.Filters:
					return Resources.Panels.Names.Filters;
				case CommonPanelsIndexes.Common.SelectedViewer:
					return Resources.Panels.Names.SelectedViewer;
				case CommonPanelsIndexes.ModelViewer.ObjectProperties:
					return Resources.Panels.Names.Properties;
				case CommonPanelsIndexes.ModelViewer.Script:
					return Resources.Panels.Names.Script;
				case CommonPanelsIndexes.ModelViewer.Dependencies:
					return Resources.Panels.Names.Dependencies;
				case CommonPanelsIndexes.ModelViewer.DependencyGraph:
					return Resources.Panels.Names.GraphDependencies;
				case CommonPanelsIndexes.MultiPairModelViewer.Targets:
					return Resources.Panels.Names.Targets;
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
