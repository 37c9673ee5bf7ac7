// Stand-in for the DevExpress WinForms suite, which no package registry serves: only the members
// this library calls, as plain properties, collections and events, with no painting.
using System.Collections.Generic;

namespace DevExpress.XtraVerticalGrid.Rows
{
	/// <summary>
	/// Row of the vertical grid
	/// </summary>
	public class BaseRow
	{
		public BaseRow()
		{
			Visible = true;
			ChildRows = new List<BaseRow>();
		}

		public string Caption { get; set; }

		public bool Visible { get; set; }

		public List<BaseRow> ChildRows { get; private set; }
	}
}
