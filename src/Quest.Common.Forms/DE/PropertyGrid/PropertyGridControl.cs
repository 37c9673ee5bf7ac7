using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Rows;

namespace Quest.Common.Forms.DE.PropertyGrid
{
	/// <summary>
	/// Property grid of category and value rows
	/// </summary>
	public class PropertyGridControl : Control
	{
		#region .ctor
		public PropertyGridControl()
		{
			m_rows = new List<BaseRow>();
			m_repositoryItems = new RepositoryItemCollection();
			m_imageList = new ImageList();
			m_defaultCheckEdit = new RepositoryItemCheckEdit();
			m_defaultTextEdit = new RepositoryItemTextEdit();
		}
		#endregion .ctor

		#region Fields
		private readonly List<BaseRow> m_rows;
		private readonly RepositoryItemCollection m_repositoryItems;
		private readonly ImageList m_imageList;
		private readonly RepositoryItemCheckEdit m_defaultCheckEdit;
		private readonly RepositoryItemTextEdit m_defaultTextEdit;
		#endregion Fields

		#region Properties
		/// <summary>
		/// Top level rows
		/// </summary>
		public List<BaseRow> Rows
		{
			get { return m_rows; }
		}

		public RepositoryItemCollection RepositoryItems
		{
			get { return m_repositoryItems; }
		}

		/// <summary>
		/// Icons of the editors
		/// </summary>
		public ImageList ImageList
		{
			get { return m_imageList; }
		}

		public RepositoryItemCheckEdit DefaultCheckEdit
		{
			get { return m_defaultCheckEdit; }
		}

		public RepositoryItemTextEdit DefaultTextEdit
		{
			get { return m_defaultTextEdit; }
		}
		#endregion Properties

		#region Events
		/// <summary>
		/// Raised when a new value of a value row is edited, before the row takes it
		/// </summary>
		public event EventHandler<CellValueChangingEventArgs> CellValueChanging;
		#endregion Events

		#region Methods
		public BaseRow AddCategoryRow(BaseRow parent, string caption, string description)
		{
			return AddRow(parent, new PropertyGridRow(caption, description));
		}

		public BaseRow AddValueRow(BaseRow parent, string caption, string description, RepositoryItem editor,
			Func<object> get, Action<object> set, PropertyValueRowConfig config)
		{
			return AddRow(parent, new PropertyValueRow(caption, description, editor, get, set, config));
		}

		/// <summary>
		/// Take the value edited in the row, as its in-place editor does
		/// </summary>
		public void SetCellValue(BaseRow row, object value)
		{
			var valueRow = (PropertyValueRow)row;
			var parse = new ConvertEditValueEventArgs(value);
			valueRow.Editor.RaiseParseEditValue(parse);
			if (CellValueChanging != null)
			{
				CellValueChanging(this, new CellValueChangingEventArgs(row, parse.Value));
			}
			valueRow.SetValue(parse.Value);
		}

		/// <summary>
		/// Read again the values of all value rows
		/// </summary>
		public void ReloadValues()
		{
			ReloadValues(m_rows);
		}

		private static void ReloadValues(IEnumerable<BaseRow> rows)
		{
			foreach (var row in rows)
			{
				var valueRow = row as PropertyValueRow;
				if (!ReferenceEquals(valueRow, null))
				{
					valueRow.ReloadValue();
				}
				ReloadValues(row.ChildRows);
			}
		}

		private BaseRow AddRow(BaseRow parent, BaseRow row)
		{
			(ReferenceEquals(parent, null) ? m_rows : parent.ChildRows).Add(row);
			return row;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				m_imageList.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion Methods
	}
}
