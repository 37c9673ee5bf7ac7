using System.Collections.Generic;

namespace Quest.Schema.Common.Interfaces.Tree.Search
{
	/// <summary>
	/// Tree path to an object by levels of <typeparamref name="T"/>
	/// </summary>
	public sealed class SearchLevels<T> : SearchLevels
	{
		#region .ctor
		public SearchLevels(params SearchLevel<T>[] levels)
		{
			m_levels = levels;
		}
		#endregion .ctor

		#region Fields
		private readonly IList<SearchLevel<T>> m_levels;
		#endregion Fields

		#region Properties
		public override int LastLevelTypeIndex
		{
			get { return m_levels[m_levels.Count - 1].TypeIndex; }
		}
		#endregion Properties
	}
}
