namespace Quest.Schema.Common.Interfaces.ObjectProperties.PropertyValues
{
	/// <summary>
	/// Value which a property takes by default in its context
	/// </summary>
	public sealed class ContextDefaultInfo
	{
		#region .ctor
		public ContextDefaultInfo(string name)
		{
			m_name = name;
		}
		#endregion .ctor

		#region Fields
		private readonly string m_name;
		#endregion Fields

		#region Properties
		public string Name
		{
			get { return m_name; }
		}
		#endregion Properties
	}
}
