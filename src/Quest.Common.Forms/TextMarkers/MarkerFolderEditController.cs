namespace Quest.Common.Forms.TextMarkers
{
	/// <summary>
	/// Combo box of the folder name mask
	/// </summary>
	public sealed class MarkerFolderEditController : MarkerEditController
	{
	}
}
