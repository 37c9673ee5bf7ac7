using System;
using DevExpress.XtraVerticalGrid.Rows;

namespace Quest.Common.Forms.DE.PropertyGrid
{
	/// <summary>
	/// New value of a value row, before the row takes it
	/// </summary>
	public class CellValueChangingEventArgs : EventArgs
	{
		#region .ctor
		public CellValueChangingEventArgs(BaseRow row, object value)
		{
			m_row = row;
			m_value = value;
		}
		#endregion .ctor

		#region Fields
		private readonly BaseRow m_row;
		private readonly object m_value;
		#endregion Fields

		#region Properties
		public BaseRow Row
		{
			get { return m_row; }
		}

		public object Value
		{
			get { return m_value; }
		}
		#endregion Properties
	}
}
