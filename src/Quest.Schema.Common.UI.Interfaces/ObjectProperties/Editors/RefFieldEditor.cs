/*
 * Shows a reference value in a cell as its display name plus one glyph button that carries the
 * icon and type name of the value's last level. The CustomDisplayText handler attached in
 * InitializeComponent does all of this. Null or non-reference values follow the context's
 * NullDisplayType, and the button is hidden whenever there is no level to show.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Quest.Common.Forms.Localization;
using Quest.Shared;
using Quest.Shared.Memorizing;

namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Editors
{
	public class RefFieldEditor : RepositoryItemButtonEdit
	{
		private readonly EditorDisplayContext m_context;
		private IContainer components;

		public RefFieldEditor(EditorDisplayContext context)
		{
			m_context = context;
			InitializeComponent();
		}

		private void RefFieldEditor_Properties_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			// The as-cast means any value that is not a RefFieldEditorValue, not only null, goes
			// through NullBehaviour.
			RefFieldEditorValue refValue = e.Value as RefFieldEditorValue;
			if (ReferenceEquals(refValue, null))
			{
				NullBehaviour(e);
			}
			else
			{
				e.DisplayText = refValue.DisplayName;
				if (ReferenceEquals(refValue.Levels, null))
				{
					HideImageButton();
				}
				else
				{
					// Buttons[0] is the single button created in InitializeComponent, and
					// BeginInit and EndInit group its three property changes into one update.
					MemorizeManager.Instance.Lock();
					int typeIndex = refValue.Levels.LastLevelTypeIndex;
					NameAndIconPair pair = m_context.ViewerContext.TypeLocalizer.Localize(typeIndex);
					BeginInit();
					Buttons[0].Visible = true;
					Buttons[0].Image = m_context.ViewerContext.Images[pair.IcoIndex];
					Buttons[0].ToolTip = pair.Name;
					EndInit();
					MemorizeManager.Instance.Unlock();
				}
			}
		}
		private void NullBehaviour(CustomDisplayTextEventArgs e)
		{
			// None and HideEditor both blank the text and DisplayError shows NullInputErrorText;
			// an unknown type throws before the button is hidden.
			switch (m_context.NullDisplayType)
			{
				case NullDisplayTypes.None:
				case NullDisplayTypes.HideEditor:
					e.DisplayText = string.Empty;
					break;
				case NullDisplayTypes.DisplayError:
					e.DisplayText = m_context.NullInputErrorText;
					break;
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
			HideImageButton();
		}
		private void HideImageButton()
		{
			BeginInit();
			Buttons[0].Visible = false;
			EndInit();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && !ReferenceEquals(components, null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(RefFieldEditor));
			SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
			((ISupportInitialize)(this)).BeginInit();
			AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			serializableAppearanceObject1.BackColor = System.Drawing.Color.Transparent;
			serializableAppearanceObject1.BackColor2 = System.Drawing.Color.Transparent;
			serializableAppearanceObject1.BorderColor = System.Drawing.Color.Transparent;
			serializableAppearanceObject1.Options.UseBackColor = true;
			serializableAppearanceObject1.Options.UseBorderColor = true;
			Buttons.AddRange(new[]
			                 	{
			                 		new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, true, HorzAlignment.Center, (Image)resources.GetObject("$this.Buttons"), new KeyShortcut(Keys.None), serializableAppearanceObject1)
			                 	});
			ButtonsStyle = BorderStyles.UltraFlat;
			UseParentBackground = true;
			this.CustomDisplayText += RefFieldEditor_Properties_CustomDisplayText;
			((ISupportInitialize)(this)).EndInit();
		}	
	}
}
