/*
 * Wraps an ImageList in an ImageListHost so localizers can fill it; a null list throws
 * ArgumentNullException from the host's constructor.
 */
using System.Windows.Forms;
using Quest.Common.Forms.Localization;

namespace Quest.Common.Forms.DE.Editors
{
	public static class ImageListExtensions
	{
		public static ImageHost ToHost(this ImageList images)
		{
			return new ImageListHost(images);
		}
	}
}
