namespace Quest.Shared
{
	/// <summary>
	/// File dialog filters of the known files
	/// </summary>
	public abstract class FileExtensions
	{
		public const string SqlFilter = "SQL files (*.sql)|*.sql|All files (*.*)|*.*";
	}
}
