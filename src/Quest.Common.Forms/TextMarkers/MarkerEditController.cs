using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Quest.Schema.Common.Interfaces;
using Quest.Shared.Localization;

namespace Quest.Common.Forms.TextMarkers
{
	/// <summary>
	/// Lists the markers of an engine in a combo box, each shown with its description
	/// </summary>
	public abstract class MarkerEditController
	{
		#region Fields
		private RepositoryItemComboBox m_comboBox;
		private TextMarkerEngine m_engine;
		private ILocalizer<string, string> m_descriptionLocalizer;
		#endregion Fields

		#region Properties
		public RepositoryItemComboBox ControlledComboBox
		{
			get { return m_comboBox; }
			set
			{
				if (!ReferenceEquals(m_comboBox, null))
				{
					m_comboBox.CustomDisplayText -= comboBox_CustomDisplayText;
					m_comboBox.ParseEditValue -= comboBox_ParseEditValue;
				}
				m_comboBox = value;
				if (!ReferenceEquals(m_comboBox, null))
				{
					m_comboBox.CustomDisplayText += comboBox_CustomDisplayText;
					m_comboBox.ParseEditValue += comboBox_ParseEditValue;
				}
			}
		}
		#endregion Properties

		#region Methods
		/// <summary>
		/// List the markers of the engine, none for a null engine
		/// </summary>
		public void InitializeEngine(TextMarkerEngine engine, ILocalizer<string, string> descriptionLocalizer)
		{
			m_engine = engine;
			m_descriptionLocalizer = descriptionLocalizer;
			m_comboBox.Items.Clear();
			if (!ReferenceEquals(engine, null))
			{
				m_comboBox.Items.AddRange(engine.Markers);
			}
		}

		/// <summary>
		/// Convert the value typed into the combo box
		/// </summary>
		protected virtual void ParseValue(ConvertEditValueEventArgs e)
		{
		}
		#endregion Methods

		#region Events
		private void comboBox_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			var marker = e.Value as string;
			if (!ReferenceEquals(m_engine, null) && !ReferenceEquals(m_descriptionLocalizer, null) && m_engine.Markers.Contains(marker))
			{
				e.DisplayText = string.Format("{0} - {1}", marker, m_descriptionLocalizer.Localize(marker));
			}
		}

		private void comboBox_ParseEditValue(object sender, ConvertEditValueEventArgs e)
		{
			ParseValue(e);
		}
		#endregion Events
	}
}
