namespace Quest.Schema.Common.Interfaces.Actions.Contents.Comment
{
	/// <summary>
	/// Types of the script comments
	/// </summary>
	public enum CommentTypes
	{
		None,
		SingleLine,
		MultiLine
	}
}
