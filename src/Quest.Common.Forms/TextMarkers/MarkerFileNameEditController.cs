using System;
using System.IO;
using DevExpress.XtraEditors.Controls;

namespace Quest.Common.Forms.TextMarkers
{
	/// <summary>
	/// Combo box of the file name mask: a typed path keeps its file name and reports its folder
	/// </summary>
	public sealed class MarkerFileNameEditController : MarkerEditController
	{
		#region Properties
		/// <summary>
		/// Extension the file name gets when it has none, such as ".sql"
		/// </summary>
		public string Extension { get; set; }

		/// <summary>
		/// Filter of the file dialog
		/// </summary>
		public string ExtensionFilter { get; set; }

		/// <summary>
		/// Folder of the path typed last
		/// </summary>
		public string DestinationPath { get; private set; }
		#endregion Properties

		#region Events
		public event EventHandler DestinationPathChanged;
		#endregion Events

		#region Methods
		protected override void ParseValue(ConvertEditValueEventArgs e)
		{
			var path = e.Value as string;
			if (string.IsNullOrEmpty(path))
			{
				return;
			}
			string fileName = Path.GetFileName(path);
			if (!string.IsNullOrEmpty(Extension) && !fileName.EndsWith(Extension, StringComparison.OrdinalIgnoreCase))
			{
				fileName += Extension;
			}
			e.Value = fileName;

			string folder = Path.GetDirectoryName(path);
			if (!string.IsNullOrEmpty(folder))
			{
				DestinationPath = folder;
				if (DestinationPathChanged != null)
				{
					DestinationPathChanged(this, EventArgs.Empty);
				}
			}
		}
		#endregion Methods
	}
}
