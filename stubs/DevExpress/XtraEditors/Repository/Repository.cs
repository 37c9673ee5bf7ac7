// Stand-in for the DevExpress WinForms suite, which no package registry serves: only the members
// this library calls, as plain properties, collections and events, with no painting.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
	/// <summary>
	/// Settings of an editor, shared by the cells that edit with it
	/// </summary>
	public class RepositoryItem : Component, ISupportInitialize
	{
		public RepositoryItem()
		{
			OwnerEdit = new BaseEdit();
		}

		/// <summary>
		/// Editor of the item in the active cell
		/// </summary>
		public BaseEdit OwnerEdit { get; private set; }

		public event CustomDisplayTextEventHandler CustomDisplayText;

		/// <summary>
		/// Raised when a typed value is converted to the edit value
		/// </summary>
		public event ConvertEditValueEventHandler ParseEditValue;

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public string GetDisplayText(object value)
		{
			var e = new CustomDisplayTextEventArgs(value, ReferenceEquals(value, null) ? string.Empty : value.ToString());
			if (CustomDisplayText != null)
			{
				CustomDisplayText(this, e);
			}
			return e.DisplayText;
		}

		public void RaiseParseEditValue(ConvertEditValueEventArgs e)
		{
			if (ParseEditValue != null)
			{
				ParseEditValue(this, e);
			}
		}
	}

	public class RepositoryItemButtonEdit : RepositoryItem
	{
		public RepositoryItemButtonEdit()
		{
			Buttons = new List<EditorButton>();
		}

		public List<EditorButton> Buttons { get; private set; }

		public BorderStyles ButtonsStyle { get; set; }

		public DefaultBoolean AllowNullInput { get; set; }

		public bool UseParentBackground { get; set; }
	}

	public class RepositoryItemComboBox : RepositoryItemButtonEdit
	{
		public RepositoryItemComboBox()
		{
			Items = new List<object>();
		}

		public List<object> Items { get; private set; }
	}

	public class RepositoryItemDateEdit : RepositoryItemButtonEdit
	{
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
	}

	public class RepositoryItemCollection : Collection<RepositoryItem>
	{
	}
}
