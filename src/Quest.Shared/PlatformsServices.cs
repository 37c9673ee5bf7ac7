namespace Quest.Shared
{
	/// <summary>
	/// Provides platforms constants
	/// </summary>
	public abstract class PlatformsServices
	{
		/// <summary>
		/// All known platforms
		/// </summary>
		public const ProviderPlatforms KnownPlatforms = ProviderPlatforms.MsSql | ProviderPlatforms.Oracle | ProviderPlatforms.MySql;
	}
}
