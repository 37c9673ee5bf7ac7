namespace Quest.Shared
{
	/// <summary>
	/// Object bound to a provider platform
	/// </summary>
	public interface IProviderPlatformHolder
	{
		ProviderPlatforms Platform { get; }
	}
}
