/*
 * Immutable object type identified only by an integer index set at construction. It defines no
 * equality, so two TypeInfo objects with the same Index are still different references.
 */
namespace Quest.Schema.Common.Interfaces.Types
{
	/// <summary>
	/// Object type
	/// </summary>
	public sealed class TypeInfo
	{
		#region .ctor
		public TypeInfo(int index)
		{
			m_index = index;
		}
		#endregion .ctor

		#region Fields
		private readonly int m_index;
		#endregion Fields

		#region Properties
		public int Index
		{
			get { return m_index; }
		}
		#endregion Properties
	}
}
