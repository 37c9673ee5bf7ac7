namespace Quest.Schema.Common.Interfaces.Tree.Search
{
	/// <summary>
	/// Level of the tree path to an object: its name part and the type of its object
	/// </summary>
	public class SearchLevel<T>
	{
		#region .ctor
		public SearchLevel(T index, int typeIndex)
		{
			m_index = index;
			m_typeIndex = typeIndex;
		}
		#endregion .ctor

		#region Fields
		private readonly T m_index;
		private readonly int m_typeIndex;
		#endregion Fields

		#region Properties
		public T Index
		{
			get { return m_index; }
		}

		public int TypeIndex
		{
			get { return m_typeIndex; }
		}
		#endregion Properties
	}
}
