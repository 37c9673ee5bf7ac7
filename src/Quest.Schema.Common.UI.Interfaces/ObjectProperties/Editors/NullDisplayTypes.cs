namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Editors
{
	/// <summary>
	/// Specifies how property editors for null values are displayed
	/// </summary>
	public enum NullDisplayTypes
	{
		/// <summary>
		/// Editor will be displayed without any changes
		/// </summary>
		None,

		/// <summary>
		/// An error message will be displayed if value equals null and edit mode is not active
		/// </summary>
		DisplayError,

		/// <summary>
		/// A property editor will be hidden if a value equals null and edit mode is not active
		/// </summary>
		HideEditor
	}
}
