namespace Quest.Schema.Common.Interfaces
{
	/// <summary>
	/// Base of the services registered for a platform in <see cref="GlobalServices"/>
	/// </summary>
	public abstract class GlobalService
	{
	}
}
