using DevExpress.XtraVerticalGrid.Rows;

namespace Quest.Common.Forms.DE.PropertyGrid
{
	/// <summary>
	/// Row of <see cref="PropertyGridControl"/> with its description: a category row, or the base of a value row
	/// </summary>
	public class PropertyGridRow : BaseRow
	{
		#region .ctor
		internal PropertyGridRow(string caption, string description)
		{
			Caption = caption;
			m_description = description;
		}
		#endregion .ctor

		#region Fields
		private readonly string m_description;
		#endregion Fields

		#region Properties
		public string Description
		{
			get { return m_description; }
		}
		#endregion Properties
	}
}
