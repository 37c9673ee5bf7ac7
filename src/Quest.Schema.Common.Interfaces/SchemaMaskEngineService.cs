/*
 * Per-platform service that bundles two TextMarkerEngine instances with a localizer. One engine
 * lists the markers allowed in script folder name masks and the other those allowed in file name
 * masks. The localizer maps a marker string to its description. The class only stores and exposes
 * what its constructor receives; it does not check masks and does not tie the localizer to the
 * engines' marker lists.
 */
using Quest.Shared.Localization;

namespace Quest.Schema.Common.Interfaces
{
	/// <summary>
	/// Marker engines of the folder and file name masks of a platform's scripts
	/// </summary>
	public class SchemaMaskEngineService : GlobalService
	{
		#region .ctor
		public SchemaMaskEngineService(TextMarkerEngine folderTextMarkerEngine, TextMarkerEngine fileTextMarkerEngine,
			ILocalizer<string, string> markerDescriptionLocalizer)
		{
			m_folderTextMarkerEngine = folderTextMarkerEngine;
			m_fileTextMarkerEngine = fileTextMarkerEngine;
			m_markerDescriptionLocalizer = markerDescriptionLocalizer;
		}
		#endregion .ctor

		#region Fields
		private readonly TextMarkerEngine m_folderTextMarkerEngine;
		private readonly TextMarkerEngine m_fileTextMarkerEngine;
		private readonly ILocalizer<string, string> m_markerDescriptionLocalizer;
		#endregion Fields

		#region Properties
		public TextMarkerEngine FolderTextMarkerEngine
		{
			get { return m_folderTextMarkerEngine; }
		}

		public TextMarkerEngine FileTextMarkerEngine
		{
			get { return m_fileTextMarkerEngine; }
		}

		public ILocalizer<string, string> MarkerDescriptionLocalizer
		{
			get { return m_markerDescriptionLocalizer; }
		}
		#endregion Properties
	}
}
