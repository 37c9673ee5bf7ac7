namespace Quest.Schema.Common.Interfaces.Viewer.Template
{
	/// <summary>
	/// Positions of the folders of a tree element
	/// </summary>
	public enum FolderPositions
	{
		FolderAbove,
		FolderUnder
	}
}
