using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraVerticalGrid.Rows;
using Quest.Shared.Serialization;

namespace Quest.Common.Forms.DE.PropertyGrid
{
	/// <summary>
	/// Fills the rows of a property grid and refills them on demand
	/// </summary>
	public abstract class DynamicPropertyGridRowController
	{
		#region .ctor
		protected DynamicPropertyGridRowController(PropertyGridControl grid)
		{
			if (ReferenceEquals(grid, null))
			{
				throw new ArgumentNullException("grid");
			}
			m_grid = grid;
			m_rows = new List<BaseRow>();
		}
		#endregion .ctor

		#region Fields
		private readonly PropertyGridControl m_grid;

		// Top level rows added by the controller
		private readonly List<BaseRow> m_rows;
		#endregion Fields

		#region Properties
		public PropertyGridControl Grid
		{
			get { return m_grid; }
		}

		public abstract string SerializationName { get; }

		public abstract SerializationTypes SerializationType { get; }
		#endregion Properties

		#region Methods
		/// <summary>
		/// Remove the rows added before and fill them again
		/// </summary>
		public void FillRows()
		{
			foreach (var row in m_rows)
			{
				m_grid.Rows.Remove(row);
			}
			var before = new HashSet<BaseRow>(m_grid.Rows);
			DynamicFillRows(null);
			m_rows.Clear();
			m_rows.AddRange(m_grid.Rows.FindAll(row => !before.Contains(row)));
		}

		/// <summary>
		/// Restore the default values, as the grid's command does
		/// </summary>
		public void RestoreDefaultValues()
		{
			RestoreDefaults();
			m_grid.ReloadValues();
		}

		public abstract void Serialize(Stream stream);

		public abstract void Deserialize(Stream stream);

		protected abstract void DynamicFillRows(BaseRow parent);

		protected abstract void RestoreDefaults();
		#endregion Methods
	}
}
