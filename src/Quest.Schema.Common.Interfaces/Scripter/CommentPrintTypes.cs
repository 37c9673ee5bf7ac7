namespace Quest.Schema.Common.Interfaces.Scripter
{
	/// <summary>
	/// How the scripter prints comments
	/// </summary>
	public enum CommentPrintTypes
	{
		Undefined,
		ForcedSingleLine,
		ForcedMultiLine
	}
}
