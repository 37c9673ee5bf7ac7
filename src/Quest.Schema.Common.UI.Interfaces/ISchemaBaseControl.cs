using Quest.Shared;

namespace Quest.Schema.Common.UI.Interfaces
{
    /// <summary>
    /// Basic interface for all Schema Form controls allowing it to be manipulated as ISchemaBaseControl.
    /// </summary>
    public interface ISchemaBaseControl : IProviderPlatformHolder
    {
        /// <summary>
        /// Provider Platform
        /// </summary>
        new ProviderPlatforms Platform { get; set; }
    }
}
