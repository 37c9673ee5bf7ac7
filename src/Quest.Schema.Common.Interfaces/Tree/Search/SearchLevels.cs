namespace Quest.Schema.Common.Interfaces.Tree.Search
{
	/// <summary>
	/// Tree path to an object
	/// </summary>
	public abstract class SearchLevels
	{
		/// <summary>
		/// Type index of the last level: the type of the object
		/// </summary>
		public abstract int LastLevelTypeIndex { get; }
	}
}
