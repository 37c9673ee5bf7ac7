using System.Drawing;

namespace Quest.Common.Forms.Localization
{
	/// <summary>
	/// Image list which localizers fill with their icons
	/// </summary>
	public abstract class ImageHost
	{
		public abstract int Count { get; }

		public abstract Image this[int index] { get; }

		public abstract void Add(Icon icon);

		public abstract void Clear();
	}
}
