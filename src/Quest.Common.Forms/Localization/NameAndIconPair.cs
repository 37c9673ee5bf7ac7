namespace Quest.Common.Forms.Localization
{
	/// <summary>
	/// Localized name of a value with the index of its icon
	/// </summary>
	public sealed class NameAndIconPair
	{
		#region .ctor
		public NameAndIconPair(string name, int icoIndex)
		{
			m_name = name;
			m_icoIndex = icoIndex;
		}
		#endregion .ctor

		#region Fields
		private readonly string m_name;
		private readonly int m_icoIndex;
		#endregion Fields

		#region Properties
		public string Name
		{
			get { return m_name; }
		}

		/// <summary>
		/// Index of the icon in the filled image host, -1 when the value has no icon
		/// </summary>
		public int IcoIndex
		{
			get { return m_icoIndex; }
		}
		#endregion Properties
	}
}
