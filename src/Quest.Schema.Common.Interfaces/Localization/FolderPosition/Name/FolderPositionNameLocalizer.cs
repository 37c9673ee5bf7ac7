/*
 * Maps the two FolderPositions values to their display names. Any other value, such as an
 * undefined integer cast to the enum, throws ApplicationException.
 */
using System;
using Quest.Schema.Common.Interfaces.Viewer.Template;
using Quest.Shared.Localization;

namespace Quest.Schema.Common.Interfaces.Localization.FolderPosition.Name
{
	/// <summary>
	/// Names of the folder positions
	/// </summary>
	public sealed class FolderPositionNameLocalizer : Localizer<FolderPositions, string>
	{
		public override string Localize(FolderPositions value)
		{
			switch (value)
			{
				case FolderPositions.FolderAbove:
					return "Folders above";
				case FolderPositions.FolderUnder:
					return "Folders under";
				default:
					throw new ApplicationException("Wrong logical branch.");
			}
		}
	}
}
