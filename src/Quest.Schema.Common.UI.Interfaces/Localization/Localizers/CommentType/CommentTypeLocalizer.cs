/*
 * Supplies names and icons for comment types. Names come from the given name localizer, or from
 * CommentTypeResNameLocalizer by default. ProtectedFill registers the icons into an image host,
 * and GetIcoIndexForValue picks one per value through the IcoIndexes constants.
 */
using System;
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces.Actions.Contents.Comment;
using Quest.Schema.Common.Interfaces.Localization.CommentType;
using Quest.Schema.Common.UI.Interfaces.Localization.Resources.CommentType;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.UI.Interfaces.Localization.Localizers.CommentType
{
	/// <summary>
	/// Локализатор типа комментариев
	/// </summary>
	public sealed class CommentTypeLocalizer : CachedLocalizerWithNameAndIcon<CommentTypes>
	{
		#region Constructors
		/// <summary>
		/// Создать Локализатор
		/// </summary>
		public CommentTypeLocalizer()
			:base(new CommentTypeResNameLocalizer())
		{}

		/// <summary>
		/// Создать Локализатор
		/// </summary>
		/// <param name="nameLocalizer">Локализатор имени</param>
		public CommentTypeLocalizer(Localizer<CommentTypes, string> nameLocalizer)
			: base(nameLocalizer)
		{
		}

		#endregion

		/// <summary>
		/// Icons are added in the order of IcoIndexes, so SingleLine is at 0 and MultiLine is at 1.
		/// </summary>
		protected override void ProtectedFill(ImageHost list)
		{
			list.Add(Icons.SingleLine);
			list.Add(Icons.MultiLine);
		}

		protected override int GetIcoIndexForValue(Schema.Common.Interfaces.Actions.Contents.Comment.CommentTypes value)
		{
			switch (value)
			{
				// None gets -1, which is not an IcoIndexes value, so None is given no icon index.
				case CommentTypes.None:
					return -1;
				case CommentTypes.SingleLine:
					return IcoIndexes.SingleLine;
				case CommentTypes.MultiLine:
					return IcoIndexes.Multiline;
				
			}
			// Reached for any value outside the three handled cases, such as an undefined integer
			// cast to CommentTypes.
			throw new ApplicationException("Wrong logical branch.");
		}


		#region IconIndexesClass

		public static class IcoIndexes
		{
			public const int SingleLine = 0;
			public const int Multiline = 1;
		}

		#endregion
	}
}
