namespace Quest.Schema.Common.Interfaces.Tree.Search
{
	/// <summary>
	/// Level of the tree path to an object
	/// </summary>
	public class SearchLevel<T>
	{
		#region .ctor
		public SearchLevel(T index)
		{
			m_index = index;
		}
		#endregion .ctor

		#region Fields
		private readonly T m_index;
		#endregion Fields

		#region Properties
		public T Index
		{
			get { return m_index; }
		}
		#endregion Properties
	}
}
