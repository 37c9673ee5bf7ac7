namespace Quest.Schema.Common.Interfaces
{
	/// <summary>
	/// Schema service of a platform
	/// </summary>
	public abstract class SchemaService : GlobalService
	{
	}
}
