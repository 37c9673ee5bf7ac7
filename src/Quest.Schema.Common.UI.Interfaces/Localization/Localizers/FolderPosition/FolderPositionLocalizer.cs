/*
 * Localizes the two folder positions of an element, folders above or under it. Names come from
 * FolderPositionNameLocalizer by default or from the given name localizer. Icons come from the two
 * images registered in ProtectedFill.
 */
using System;
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces.Localization.FolderPosition.Name;
using Quest.Schema.Common.Interfaces.Viewer.Template;
using Quest.Schema.Common.UI.Interfaces.Localization.Resources.FolderPosition;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.FolderPosition
{
	/// <summary>
	/// Класс Локализатор позиций папок для элемента
	/// </summary>
	public class FolderPositionLocalizer : CachedLocalizerWithNameAndIcon<FolderPositions>
	{
		#region Constructors
		/// <summary>
		/// Создать Локализатор позиций папок для элемента
		/// </summary>
		public FolderPositionLocalizer()
			: base(new FolderPositionNameLocalizer())
		{
		}

		/// <summary>
		/// Создать Локализатор позиций папок для элемента
		/// </summary>
		/// <param name="nameLocalizer">Локализатор имени</param>
		public FolderPositionLocalizer(Localizer<FolderPositions, string> nameLocalizer)
			: base(nameLocalizer)
		{
		}
		
		#endregion

		/// <summary>
		/// FoldersAbove is added first and FoldersUnder second, matching IcoIndexes 0 and 1.
		/// </summary>
		protected override void ProtectedFill(ImageHost list)
		{
			list.Add(Icons.FoldersAbove);
			list.Add(Icons.FoldersUnder);
		}

		protected override int GetIcoIndexForValue(FolderPositions value)
		{
			// No value maps to -1 here, so each handled position always gets a real icon.
			switch (value)
			{
			case FolderPositions.FolderAbove:
				return IcoIndexes.FoldersAbove;

			case FolderPositions.FolderUnder:
				return IcoIndexes.FoldersUnder;
			}
			// Any value other than FolderAbove and FolderUnder throws.
			throw new ApplicationException("Wrong logical branch.");
		}


		#region IconIndexesClass

		public static class IcoIndexes
		{
			public const int FoldersAbove = 0;
			public const int FoldersUnder = 1;
		}

		#endregion
	}
}
