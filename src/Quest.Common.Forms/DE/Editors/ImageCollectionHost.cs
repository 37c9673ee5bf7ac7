/*
 * Adapts an ImageCollection so localizers can fill it. Count, indexing and clearing pass straight
 * to its Images list, and a null collection is refused at construction.
 */
using System;
using System.Drawing;
using DevExpress.Utils;
using Quest.Common.Forms.Localization;

namespace Quest.Common.Forms.DE.Editors
{
	/// <summary>
	/// Image host over <see cref="ImageCollection"/>
	/// </summary>
	public sealed class ImageCollectionHost : ImageHost
	{
		#region .ctor
		public ImageCollectionHost(ImageCollection images)
		{
			if (ReferenceEquals(images, null))
			{
				throw new ArgumentNullException("images");
			}
			m_images = images;
		}
		#endregion .ctor

		#region Fields
		private readonly ImageCollection m_images;
		#endregion Fields

		#region ImageHost Members
		public override int Count
		{
			get { return m_images.Images.Count; }
		}

		public override Image this[int index]
		{
			get { return m_images.Images[index]; }
		}

		public override void Add(Icon icon)
		{
			// Icons are stored as bitmaps, so indexing returns the converted bitmap, not the icon.
			m_images.Images.Add(icon.ToBitmap());
		}

		public override void Clear()
		{
			m_images.Images.Clear();
		}
		#endregion ImageHost Members
	}
}
