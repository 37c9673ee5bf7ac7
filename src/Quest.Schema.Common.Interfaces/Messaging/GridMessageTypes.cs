namespace Quest.Schema.Common.Interfaces.Messaging
{
	/// <summary>
	/// Types of the messages in the messages grid
	/// </summary>
	public enum GridMessageTypes
	{
		Error,
		Warning,
		Information,
		SyntaxError
	}
}
