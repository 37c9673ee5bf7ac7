/*
 * Abstract named descriptor of a schema object property. The name is fixed at construction, and
 * PropertyInfo<TValue> adds the value type.
 */
namespace Quest.Schema.Common.Interfaces.ObjectProperties
{
	/// <summary>
	/// Property of schema objects
	/// </summary>
	public abstract class PropertyInfo
	{
		#region .ctor
		protected PropertyInfo(string name)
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
