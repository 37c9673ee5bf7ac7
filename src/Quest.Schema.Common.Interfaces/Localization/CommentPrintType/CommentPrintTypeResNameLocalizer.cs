/*
 * Gives the display name of each comment print type, mapping only the three members matched in
 * Localize.
 */
using System;
using Quest.Schema.Common.Interfaces.Scripter;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.Interfaces.Localization.CommentPrintType
{
	/// <summary>
	/// Names of the comment print types
	/// </summary>
	public sealed class CommentPrintTypeResNameLocalizer : Localizer<CommentPrintTypes, string>
	{
		public override string Localize(CommentPrintTypes value)
		{
			switch (value)
			{
				case CommentPrintTypes.Undefined:
					return "As written";
				case CommentPrintTypes.ForcedSingleLine:
					return "Single line";
				case CommentPrintTypes.ForcedMultiLine:
					return "Multiline";
				// Any value not matched above, such as an integer cast to the enum, throws
				// ApplicationException rather than returning a name.
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
