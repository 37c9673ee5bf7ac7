using System;
using DevExpress.XtraEditors.Repository;

namespace Quest.Common.Forms.DE.PropertyGrid
{
	/// <summary>
	/// Value row of <see cref="PropertyGridControl"/>: reads its value by the getter and writes it by the setter
	/// </summary>
	public class PropertyValueRow : PropertyGridRow
	{
		#region .ctor
		internal PropertyValueRow(string caption, string description, RepositoryItem editor, Func<object> get, Action<object> set, PropertyValueRowConfig config)
			: base(caption, description)
		{
			m_editor = editor;
			m_get = get;
			m_set = set;
			m_config = config;
			m_value = get();
		}
		#endregion .ctor

		#region Fields
		private readonly RepositoryItem m_editor;
		private readonly Func<object> m_get;
		private readonly Action<object> m_set;
		private readonly PropertyValueRowConfig m_config;
		private object m_value;
		#endregion Fields

		#region Properties
		public RepositoryItem Editor
		{
			get { return m_editor; }
		}

		public PropertyValueRowConfig Config
		{
			get { return m_config; }
		}

		/// <summary>
		/// Value shown by the row
		/// </summary>
		public object Value
		{
			get { return m_value; }
		}
		#endregion Properties

		#region Methods
		internal void ReloadValue()
		{
			m_value = m_get();
		}

		internal void SetValue(object value)
		{
			m_value = value;
			m_set(value);
		}
		#endregion Methods
	}
}
