using Quest.Common.Forms.Localization;

namespace Quest.Common.Forms.DE.Editors
{
	/// <summary>
	/// Fills the items of <see cref="DEColumnEditor"/> and their icons
	/// </summary>
	public abstract class RepositoryItemsFiller<T>
	{
		public abstract void Fill(DEColumnEditor editor, ImageHost images);
	}
}
