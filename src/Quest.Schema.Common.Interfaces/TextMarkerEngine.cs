using System.Collections.Generic;

namespace Quest.Schema.Common.Interfaces
{
	/// <summary>
	/// Markers which a folder or file name mask may hold, such as %DATABASE%
	/// </summary>
	public class TextMarkerEngine
	{
		#region .ctor
		public TextMarkerEngine(params string[] markers)
		{
			m_markers = markers;
		}
		#endregion .ctor

		#region Fields
		private readonly IList<string> m_markers;
		#endregion Fields

		#region Properties
		public IList<string> Markers
		{
			get { return m_markers; }
		}
		#endregion Properties
	}
}
