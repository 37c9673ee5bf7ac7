/*
 * Adapts a WinForms ImageList to ImageHost: every member forwards to its Images collection, and
 * the constructor refuses null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Quest.Common.Forms.Localization
{
	/// <summary>
	/// Image host over <see cref="ImageList"/>
	/// </summary>
	public sealed class ImageListHost : ImageHost
	{
		#region .ctor
		public ImageListHost(ImageList images)
		{
			if (ReferenceEquals(images, null))
			{
				throw new ArgumentNullException("images");
			}
			m_images = images;
		}
		#endregion .ctor

		#region Fields
		private readonly ImageList m_images;
		#endregion Fields

		#region ImageHost Members
		public override int Count
		{
			// FillAppend reads this count as the offset for the icons it is about to add.
			get { return m_images.Images.Count; }
		}

		public override Image this[int index]
		{
			get { return m_images.Images[index]; }
		}

		public override void Add(Icon icon)
		{
			m_images.Images.Add(icon);
		}

		public override void Clear()
		{
			m_images.Images.Clear();
		}
		#endregion ImageHost Members
	}
}
