namespace Quest.Schema.Common.Interfaces.Messaging
{
	/// <summary>
	/// Types of the messages
	/// </summary>
	public enum MessageTypes
	{
		Error,
		Warning,
		Information,
		Success,
		QuestFailure,
		QuestImpossible
	}
}
