// Stand-in for the DevExpress WinForms suite, which no package registry serves: only the members
// this library calls, as plain properties, collections and events, with no painting.
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
	/// <summary>
	/// The real DevExpress ConvertEditValueEventArgs also has a Handled flag, which a
	/// ParseEditValue handler sets so its Value replaces the default conversion. This stub has no
	/// such flag, and its handlers only assign Value.
	/// </summary>
	public enum ButtonPredefines
	{
		Glyph
	}

	public enum BorderStyles
	{
		Default,
		UltraFlat
	}

	public class EditorButton
	{
		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
			HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance)
		{
			Kind = kind;
			Caption = caption;
			Width = width;
			Enabled = enabled;
			Visible = visible;
			IsLeft = isLeft;
			ImageAlignment = imageAlignment;
			Image = image;
			Shortcut = shortcut;
			Appearance = appearance;
		}

		public ButtonPredefines Kind { get; private set; }

		public string Caption { get; private set; }

		public int Width { get; private set; }

		public bool Enabled { get; private set; }

		public bool Visible { get; set; }

		public bool IsLeft { get; private set; }

		public HorzAlignment ImageAlignment { get; private set; }

		public Image Image { get; set; }

		public KeyShortcut Shortcut { get; private set; }

		public SerializableAppearanceObject Appearance { get; private set; }

		public string ToolTip { get; set; }
	}

	public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

	public class CustomDisplayTextEventArgs : EventArgs
	{
		public CustomDisplayTextEventArgs(object value, string displayText)
		{
			Value = value;
			DisplayText = displayText;
		}

		public object Value { get; private set; }

		public string DisplayText { get; set; }
	}

	public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);

	public class ConvertEditValueEventArgs : EventArgs
	{
		public ConvertEditValueEventArgs(object value)
		{
			Value = value;
		}

		public object Value { get; set; }
	}
}
