/*
 * Identifies a script action type by an integer index fixed at construction; the class holds
 * nothing else.
 */
namespace Quest.Schema.Common.Interfaces.Actions
{
	/// <summary>
	/// Script action type
	/// </summary>
	public sealed class ActionInfo
	{
		#region .ctor
		public ActionInfo(int index)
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
