using System;

namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common
{
	/// <summary>
	/// EditorVisibleTypes
	/// </summary>
	[Flags]
	public enum VisibleTypes
	{
		/// <summary>
		/// None
		/// </summary>
		None = 0,
		/// <summary>
		/// Visible to general user
		/// </summary>
		Visible = 1,
		/// <summary>
		/// Visible to system only
		/// </summary>
		SystemOnly = 2
	}
}
