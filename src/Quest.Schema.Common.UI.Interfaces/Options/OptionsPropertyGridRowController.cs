/*
 * Shows an OptionsStorage as rows of a property grid. The Options setter moves the Changed
 * subscription to the new storage, rebuilds rows only when the group sets differ and always
 * reloads values; the other settings rebuild rows when options exist. The static FillRows adds a
 * category row per group and an editor row per visible option, recursing into nested storages.
 */
using System;
using System.Collections.Generic;
using Quest.Common.Forms.DE.PropertyGrid;
using Quest.Schema.Common.Interfaces.Options;
using DevExpress.XtraVerticalGrid.Rows;
using Quest.Shared.Serialization;

namespace Quest.Schema.Common.UI.Interfaces.Options
{
	public sealed class OptionsPropertyGridRowController : DynamicPropertyGridRowController
	{
		private readonly OptionsGridContext m_context;

		private OptionsStorage m_options;

		private bool m_hideOneGroup;

		public OptionsPropertyGridRowController(PropertyGridControl grid)
			: base(grid)
		{
			// The lambda reads the field at call time, so the context always sees the current
			// storage without being told about changes.
			m_context = new OptionsGridContext(grid, () => m_options);
		}

		public bool HasOptions
		{
			get { return !ReferenceEquals(m_options, null); }
		}

		public OptionsStorage Options
		{
			get { return m_options; }
			// Rows are rebuilt if either side is null or unless each storage contains the other's
			// groups; old {A, B} to new {B, A} keeps the rows, new {A} rebuilds them. The null
			// checks come first, so Contains is never called on null.
			set
			{
				var oldOptions = m_options;

				if (!ReferenceEquals(m_options, null))
				{
					m_options.Changed -= options_Changed;
				}

				m_options = value;

				if (!ReferenceEquals(m_options, null))
				{
					m_options.Changed += options_Changed;
				}

				// Заполняем строки на OptionsGrid, если ранее мы не заполняли строки или
				// если не совпали списки групп старого и нового списка опций
				if (ReferenceEquals(oldOptions, null) || ReferenceEquals(m_options, null) ||
					!m_options.Contains(oldOptions.Groups) || !oldOptions.Contains(m_options.Groups))
				{
					FillRows();
				}

				Grid.ReloadValues();
			}
		}

		/// <summary>
		/// Like the three setters below, the value is stored even without options; rows are rebuilt
		/// only when options exist.
		/// </summary>
		public ViewOptionPermission ViewPermission
		{
			get { return m_context.ViewPermission; }
			set
			{
				m_context.ViewPermission = value;
				if (HasOptions)
				{
					FillRows();
				}
			}
		}

		public IList<OptionGroupInfo> Order
		{
			get { return m_context.Order; }
			set
			{
				m_context.Order = value;
				if (HasOptions)
				{
					FillRows();
				}
			}
		}

		public bool HideOneGroup
		{
			get { return m_hideOneGroup; }
			set
			{
				m_hideOneGroup = value;
				if (HasOptions)
				{
					FillRows();
				}
			}
		}

		public Func<OptionInfo, OptionsGridContext, bool> CustomOptionVisibility
		{
			get { return m_context.CustomOptionVisibility; }
			set
			{
				m_context.CustomOptionVisibility = value;
				if (HasOptions)
				{
					FillRows();
				}
			}
		}

		public void ChangeOptionsVisibility(bool visible, params OptionInfo[] options)
		{
			m_context.ChangeOptionsVisibility(visible, options);
		}

		/// <summary>
		/// Clears the context first, so rows and actions from an earlier fill are dropped. With
		/// hideOneGroup and exactly one group, option rows go straight under parent and no group
		/// row is registered.
		/// </summary>
		internal static void FillRows(BaseRow parent, OptionsGridContext context,
			bool hideOneGroup)
		{
			context.Clear();
			if (!context.HasOptions)
			{
				return;
			}

			var groupsList = new List<OptionGroupInfo>(context.Options.Groups);
			groupsList.Sort(context.SortMethod);

			foreach (var group in groupsList)
			{
				BaseRow groupRow;
				if (hideOneGroup && groupsList.Count == 1)
				{
					groupRow = parent;
				}
				else
				{
					groupRow = context.Grid.AddCategoryRow(parent,
						context.OptionsService.GroupNameLocalizer.Localize(group),
						context.OptionsService.GroupDescriptionLocalizer.Localize(group));

					context.AddGroupRow(group, groupRow);
				}

				foreach (var option in context.Options.Service.Options.GetGroup(group))
				{
					// An option is shown only if its descriptor has every flag of the context's
					// ViewPermission; if the context asks for two flags and the descriptor has
					// one, the AND leaves one flag and the option is skipped.
					var descriptor = context.OptionsUIService.GetOptionPropertyGridDescriptor(option);

					// Проверяем, нужно ли отображать эту опцию
					if ((descriptor.ViewPermission & context.ViewPermission) != context.ViewPermission)
					{
						continue;
					}

					if (descriptor.ViewPermission == ViewOptionPermission.Internal && ReferenceEquals(descriptor.Editor, null))
					{
						continue;
					}

					if (!ReferenceEquals(context.CustomOptionVisibility, null) && !context.CustomOptionVisibility(option, context))
					{
						continue;
					}

					var caption = context.OptionsService.OptionNameLocalizer.Localize(option);
					var description = context.OptionsService.OptionDescriptionLocalizer.Localize(option);

					// Sub-options get a category row and a child context, filled recursively with
					// hideOneGroup forced on; the cast throws if the option is not an
					// OptionInfo<OptionsStorage>.
					if (descriptor.IsSubOptions)
					{
						var subParent = context.Grid.AddCategoryRow(groupRow, caption, description);
						var subContext = context.GetChildContext((OptionInfo<OptionsStorage>)option);
						FillRows(subParent, subContext, true);
					}
					else
					{
						context.AddRow(option, descriptor.AddRow(context, groupRow, caption, description));
						context.AddValueChangedAction(descriptor.ValueChangedAction);
					}
				}
			}
		}

		protected override void DynamicFillRows(BaseRow parent)
		{
			if (ReferenceEquals(Options, null))
			{
				return;
			}
			FillRows(parent, m_context, HideOneGroup);
		}

		protected override void RestoreDefaults()
		{
			if (!ReferenceEquals(Options, null))
			{
				Options.RestoreDefaults();
			}
		}

		private void options_Changed(object sender, EventArgs eventArgs)
		{
			Grid.ReloadValues();
		}

		public override string SerializationName
		{
			get { return "options"; }
		}

		public override SerializationTypes SerializationType
		{
			get { return SerializationTypes.Data; }
		}

		private readonly Formatter<OptionsStorage> m_optionsFormatter = Formatters.GetFormatter<OptionsStorage>();

		public override void Serialize(System.IO.Stream stream)
		{
			m_optionsFormatter.SerializeTo(Options, stream);
		}

		/// <summary>
		/// Going through the Options setter hooks the Changed event and rebuilds or reloads the
		/// grid for the new storage.
		/// </summary>
		public override void Deserialize(System.IO.Stream stream)
		{
			Options = m_optionsFormatter.DeserializeFrom(stream);
		}
	}
}
