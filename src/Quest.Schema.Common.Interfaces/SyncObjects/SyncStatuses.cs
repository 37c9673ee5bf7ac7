namespace Quest.Schema.Common.Interfaces.SyncObjects
{
	/// <summary>
	/// Statuses of the object synchronization
	/// </summary>
	public enum SyncStatuses
	{
		Syncronized,
		NotSyncronized
	}
}
