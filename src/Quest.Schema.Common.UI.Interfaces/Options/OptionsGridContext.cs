/*
 * Keeps the bookkeeping for an options property grid: rows per option group and option, an editor
 * cache, value-change callbacks and child contexts for nested storages. The storage is read
 * through a getter delegate on every access, so the context follows whatever that delegate
 * currently returns. Only the root constructor subscribes to the grid's CellValueChanging event,
 * and children are reached through the parent's ValueChanged. Children share the parent's editor
 * dictionary, so each editor is built once per platform and descriptor name across the whole tree.
 */
using System;
using System.Collections.Generic;
using Quest.Common.Forms.DE.PropertyGrid;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Schema.Common.UI.Interfaces.DependencyInjection;
using Quest.Schema.Common.UI.Interfaces.ObjectProperties.Editors;
using Quest.Shared;
using Quest.Shared.Collections;

namespace Quest.Schema.Common.UI.Interfaces.Options
{
	public sealed class OptionsGridContext
	{
		private readonly Dictionary<PairKey<ProviderPlatforms, string>, DevExpress.XtraEditors.Repository.RepositoryItem> m_editors;
		private readonly Func<OptionsStorage> m_getOptions;
		private readonly Dictionary<OptionGroupInfo, DevExpress.XtraVerticalGrid.Rows.BaseRow> m_groupRows;
		private readonly Dictionary<OptionInfo, DevExpress.XtraVerticalGrid.Rows.BaseRow> m_optionRows;
		private readonly List<ValueChangedAction> m_valueChangedActions;
		private readonly List<OptionsGridContext> m_childrenContexts; 
		private IList<OptionGroupInfo> m_order;

		/// <summary>
		/// The child constructor does not subscribe, so nested contexts are not notified twice for
		/// one cell change.
		/// </summary>
		internal OptionsGridContext(PropertyGridControl grid, Func<OptionsStorage> getOptions)
			: this(grid, getOptions, null)
		{
			grid.CellValueChanging += grid_CellValueChanging;
		}

		internal OptionsGridContext(PropertyGridControl grid, Func<OptionsStorage> getOptions, Dictionary<PairKey<ProviderPlatforms, string>, DevExpress.XtraEditors.Repository.RepositoryItem> editors)
		{
			Grid = grid;
			m_getOptions = getOptions;
			m_editors = editors ?? new Dictionary<PairKey<ProviderPlatforms, string>, DevExpress.XtraEditors.Repository.RepositoryItem>();
			m_groupRows = new Dictionary<OptionGroupInfo, DevExpress.XtraVerticalGrid.Rows.BaseRow>();
			m_optionRows = new Dictionary<OptionInfo, DevExpress.XtraVerticalGrid.Rows.BaseRow>();
			m_valueChangedActions = new List<ValueChangedAction>();
			m_childrenContexts = new List<OptionsGridContext>();
			m_order = NullList<OptionGroupInfo>.Instance;
		}

		public bool HasOptions
		{
			get { return !ReferenceEquals(Options, null); }
		}
		public OptionsService OptionsService
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return ReferenceEquals(Options, null) ? null : GlobalServices.Get<OptionsService>(Options.Platform); }
		}
		public OptionsUIService OptionsUIService
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return ReferenceEquals(Options, null) ? null : GlobalServices.Get<OptionsUIService>(Options.Platform); }
		}

		public OptionsStorage Options
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return m_getOptions(); }
		}
		public PropertyGridControl Grid
		{
			get;
			private set;
		}
		public ViewOptionPermission ViewPermission
		{
			get;
			internal set;
		}

		public IList<OptionGroupInfo> Order
		{
			get { return m_order; }
			// Null is replaced by NullList<OptionGroupInfo>.Instance, so SortMethod never calls
			// IndexOf on null.
			internal set { m_order = value ?? NullList<OptionGroupInfo>.Instance; }
		}

		public void ChangeOptionsVisibility(bool visible, params OptionInfo[] options)
		{
			// Options without a registered row are skipped silently.
			foreach (OptionInfo opt in options)
			{
				DevExpress.XtraVerticalGrid.Rows.BaseRow row;
				if (m_optionRows.TryGetValue(opt, out row))
				{
					row.Visible = visible;
				}
			}
		}

		#region GetOptionBlock

		public DevExpress.XtraVerticalGrid.Rows.BaseRow GetRow(OptionGroupInfo group)
		{
			// This uses the dictionary indexer, so an unregistered group or option throws
			// KeyNotFoundException.
			return m_groupRows[group];
		}

		public DevExpress.XtraVerticalGrid.Rows.BaseRow GetRow(OptionInfo option)
		{
			return m_optionRows[option];
		}

		#endregion

		internal DevExpress.XtraEditors.Repository.RepositoryItem GetEditor(EditorDescriptor descriptor)
		{
			DevExpress.XtraEditors.Repository.RepositoryItem item;
			// Options must be non-null because its Platform forms half of the key. On a miss,
			// CreationMethod builds the editor and caches it for later lookups by any context
			// sharing this dictionary.
			PairKey<ProviderPlatforms, string> key = new PairKey<ProviderPlatforms, string>(Options.Platform, descriptor.Name);
			if (!m_editors.TryGetValue(key, out item))
			{
				item = descriptor.CreationMethod(this, Options.Platform);
				m_editors.Add(key, item);
			}
			return item;
		}
		internal OptionsGridContext GetChildContext(OptionInfo<OptionsStorage> info)
		{
			// ViewPermission, Order and CustomOptionVisibility are copied at creation, so later
			// parent changes do not reach existing children. The child's storage is fetched from
			// the parent's current Options each time it is read.
			OptionsGridContext context = new OptionsGridContext(Grid, () => Options.Get(info), m_editors) { ViewPermission = ViewPermission, Order = Order, CustomOptionVisibility = CustomOptionVisibility };
			m_childrenContexts.Add(context);
			return context;
		}

		internal Func<OptionInfo, OptionsGridContext, bool> CustomOptionVisibility
		{
			get;
			set;
		}

		internal int SortMethod(OptionGroupInfo left, OptionGroupInfo right)
		{
			// Groups missing from Order sort after listed ones. For example, with Order [A, B], A
			// against B gives 0.CompareTo(1) = -1 and A against unlisted C gives -1; two unlisted
			// groups both have index -1 and compare equal.
			int lIndex = Order.IndexOf(left);
			int rIndex = Order.IndexOf(right);
			if (lIndex == rIndex)
			{
				return 0;
			}
			if (lIndex == -1)
			{
				return 1;
			}
			if (rIndex == -1)
			{
				return -1;
			}
			return lIndex.CompareTo(rIndex);
		}

		internal void AddGroupRow(OptionGroupInfo group, DevExpress.XtraVerticalGrid.Rows.BaseRow row)
		{
			// Dictionary.Add throws ArgumentException on a duplicate, so a row cannot be
			// registered twice without Clear in between.
			m_groupRows.Add(group, row);
		}
		internal void AddRow(OptionInfo option, DevExpress.XtraVerticalGrid.Rows.BaseRow row)
		{
			m_optionRows.Add(option, row);
		}

		internal void AddValueChangedAction(ValueChangedAction action)
		{
			if (!ReferenceEquals(action, null))
			{
				m_valueChangedActions.Add(action);
			}
		}
		/// <summary>
		/// The context's own actions run first in registration order, then each child runs
		/// recursively, depth first.
		/// </summary>
		internal void ValueChanged(CellValueChangingEventArgs e)
		{
			foreach (ValueChangedAction action in m_valueChangedActions)
			{
				action(this, e);
			}
			foreach (OptionsGridContext child in m_childrenContexts)
			{
				child.ValueChanged(e);
			}
		}

		internal void Clear()
		{
			// The editor cache is kept, so editors survive a rebuild; dropping the children stops
			// their notifications.
			m_groupRows.Clear();
			m_optionRows.Clear();
			m_childrenContexts.Clear();
			m_valueChangedActions.Clear();
		}

		#region Events

		private void grid_CellValueChanging(object sender, CellValueChangingEventArgs e)
		{
			ValueChanged(e);
		}

		#endregion
	}
}
