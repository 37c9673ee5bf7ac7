// Stand-in for the DevExpress WinForms suite, which no package registry serves: only the members
// this library calls, as plain properties, collections and events, with no painting.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public enum DefaultBoolean
	{
		True,
		False,
		Default
	}

	public enum HorzAlignment
	{
		Default,
		Near,
		Center,
		Far
	}

	public class KeyShortcut
	{
		public KeyShortcut(Keys key)
		{
			Key = key;
		}

		public Keys Key { get; private set; }
	}

	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }

		public bool UseBorderColor { get; set; }
	}

	public class SerializableAppearanceObject
	{
		public SerializableAppearanceObject()
		{
			Options = new AppearanceOptions();
		}

		public Color BackColor { get; set; }

		public Color BackColor2 { get; set; }

		public Color BorderColor { get; set; }

		public AppearanceOptions Options { get; private set; }
	}

	public class ImageCollection
	{
		public ImageCollection()
		{
			Images = new List<Image>();
		}

		public List<Image> Images { get; private set; }
	}
}
