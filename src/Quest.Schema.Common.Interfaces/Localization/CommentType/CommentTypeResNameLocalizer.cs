/*
 * Maps each CommentTypes value to a fixed English name through a switch. None, SingleLine and
 * MultiLine each have a name, and any other value, such as an undefined integer cast to the enum,
 * throws ApplicationException.
 */
using System;
using Quest.Schema.Common.Interfaces.Actions.Contents.Comment;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.Interfaces.Localization.CommentType
{
	/// <summary>
	/// Names of the comment types
	/// </summary>
	public sealed class CommentTypeResNameLocalizer : Localizer<CommentTypes, string>
	{
		public override string Localize(CommentTypes value)
		{
			switch (value)
			{
				case CommentTypes.None:
					return "None";
				case CommentTypes.SingleLine:
					return "Single line";
				case CommentTypes.MultiLine:
					return "Multiline";
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
