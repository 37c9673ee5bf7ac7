using System;

namespace Quest.Shared
{
	/// <summary>
	/// Database provider platforms
	/// </summary>
	[Flags]
	public enum ProviderPlatforms
	{
		/// <summary>
		/// Not applicable
		/// </summary>
		NA = 0,
		MsSql = 1 << 0,
		Oracle = 1 << 1,
		MySql = 1 << 2
	}
}
