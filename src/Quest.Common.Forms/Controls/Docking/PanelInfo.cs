/*
 * Holds a panel's position in the panel queue as a short index that is fixed at construction and
 * is the class's only state.
 */
namespace Quest.Common.Forms.Controls.Docking
{
	/// <summary>
	/// Panel in the panel queue
	/// </summary>
	public sealed class PanelInfo
	{
		#region .ctor
		public PanelInfo(short index)
		{
			m_index = index;
		}
		#endregion .ctor

		#region Fields
		private readonly short m_index;
		#endregion Fields

		#region Properties
		public short Index
		{
			get { return m_index; }
		}
		#endregion Properties
	}
}
