/*
 * Describes how one typed option appears as a single editable row in an options property grid.
 * AddRow creates the row under a group, takes the editor for this descriptor from the context, and
 * wires the row's value to get and set delegates through an OptionDecorator bound to that context.
 * When no delegates are supplied, values are read from and written to context.Options under the
 * stored option. IsSubOptions is always false, so this descriptor is a leaf with no nested
 * options.
 */
using System;
using System.Diagnostics;
using DevExpress.XtraVerticalGrid.Rows;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Common.Forms.DE.PropertyGrid;

namespace Quest.Schema.Common.UI.Interfaces.Options {
	/// <summary>
	/// Property grid descriptor for option with property editor
	/// </summary>
	public class ValueOptionPropertyGridDescriptor<T> : OptionPropertyGridDescriptor {
		#region Nested types
		/// <summary>
		/// Add row method data decorator
		/// </summary>
		private sealed class OptionDecorator {
			#region .ctor

			/// <summary>
			/// Holds the context so that the grid's context-free get and set callbacks can reach
			/// the descriptor's delegates, which take the context as an argument.
			/// </summary>
			public OptionDecorator(OptionsGridContext context, ValueOptionPropertyGridDescriptor<T> descriptor) {
				this.m_context = context;
				this.m_descriptor = descriptor;
			}

			#endregion .ctor

			#region Methods

			public object Get() {
				return this.m_descriptor.GetMethod(this.m_context);
			}

			/// <summary>
			/// The grid passes values as object; the cast throws InvalidCastException for a value
			/// of another type and NullReferenceException for null when T is a value type.
			/// </summary>
			public void Set(object value) {
				this.m_descriptor.SetMethod(this.m_context, (T)value);
			}

			#endregion Methods

			#region Fields
			private readonly OptionsGridContext m_context;

			private readonly ValueOptionPropertyGridDescriptor<T> m_descriptor;
			#endregion Fields
		}
		#endregion Nested types
		#region .ctor
		public ValueOptionPropertyGridDescriptor(OptionInfo<T> option, ViewOptionPermission viewPermission, EditorDescriptor editor)
			: this(option, viewPermission, editor, null, null, null) {}

		public ValueOptionPropertyGridDescriptor(OptionInfo<T> option, ViewOptionPermission viewPermission, EditorDescriptor editor
			, Func<OptionsGridContext, T> getMethod, Action<OptionsGridContext, T> setMethod)
			: this(option, viewPermission, editor, getMethod, setMethod, null) {}

		public ValueOptionPropertyGridDescriptor(OptionInfo<T> option, ViewOptionPermission viewPermission, EditorDescriptor editor
			, Func<OptionsGridContext, T> getMethod, Action<OptionsGridContext, T> setMethod, ValueChangedAction valueChangedAction)
			: base(viewPermission) {
			this.m_option = option;
			this.m_editor = editor;
			// Null delegates fall back to the defaults that use context.Options, so m_getMethod
			// and m_setMethod are never null after construction.
			this.m_getMethod = getMethod ?? this.GetMethodDefault;
			this.m_setMethod = setMethod ?? this.SetMethodDefault;
			this.m_valueChangedAction = valueChangedAction;
		}
		#endregion .ctor
		#region Fields
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly EditorDescriptor m_editor;

		private readonly Func<OptionsGridContext, T> m_getMethod;

		private readonly Action<OptionsGridContext, T> m_setMethod;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly ValueChangedAction m_valueChangedAction;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly OptionInfo<T> m_option;
		#endregion Fields
		#region Properties
		public override bool IsSubOptions {
			[DebuggerStepThrough]
			get { return false; }
		}

		public override EditorDescriptor Editor {
			get { return this.m_editor; }
		}

		public override ValueChangedAction ValueChangedAction {
			get { return this.m_valueChangedAction; }
		}

		internal Func<OptionsGridContext, T> GetMethod {
			[DebuggerStepThrough]
			get { return this.m_getMethod; }
		}

		public Action<OptionsGridContext, T> SetMethod {
			[DebuggerStepThrough]
			get { return this.m_setMethod; }
		}
		#endregion Properties

		#region Methods
		/// <summary>
		/// Each call makes a new decorator, tying the row to the given context, so one descriptor
		/// can serve rows in several grids; the row is added under groupParent and starts
		/// collapsed.
		/// </summary>
		public override BaseRow AddRow(OptionsGridContext context, BaseRow groupParent, string caption, string description) {
			var decorator = new OptionDecorator(context, this);
			return context.Grid.AddValueRow(groupParent, caption, description, context.GetEditor(this.Editor)
				, decorator.Get, decorator.Set, PropertyValueRowConfig.NotExpanded);
		}

		/// <summary>
		/// The default setter and getter write and read the option in context.Options, keyed by the
		/// option passed to the constructor.
		/// </summary>
		private void SetMethodDefault(OptionsGridContext context, T value) {
			context.Options.Set(this.m_option, value);
		}

		private T GetMethodDefault(OptionsGridContext context) {
			return context.Options.Get(this.m_option);
		}
		#endregion Methods
	}
}
