using System;

namespace Quest.Schema.Common.UI.Interfaces.Options
{
	/// <summary>
	/// ViewOptionPermission
	/// </summary>
	[Flags]
	public enum ViewOptionPermission
	{
		/// <summary>
		/// None
		/// </summary>
		None = 0,

		/// <summary>
		/// Visible to everyone
		/// </summary>
		All = ~0,

		/// <summary>
		/// Visible to developers
		/// </summary>
		Internal = 1 << 0,

		/// <summary>
		/// Visible to system
		/// </summary>
		System = (1 << 0) | (1 << 1),

		/// <summary>
		/// Visible to user
		/// </summary>
		User = (1 << 0) | (1 << 1) | (1 << 2)
	}
}
