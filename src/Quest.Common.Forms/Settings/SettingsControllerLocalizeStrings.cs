/*
 * Keys of the settings controller's strings; the last five members are aliases equal to the first
 * five, so either name selects the same key.
 */
namespace Quest.Common.Forms.Settings
{
	/// <summary>
	/// Strings of the settings controller
	/// </summary>
	public enum SettingsControllerLocalizeStrings
	{
		DeleteCaption,
		DeleteText,
		NewCaption,
		NewText,
		NewWrongNameMessage,

		DeleteSettingsCaption = DeleteCaption,
		DeleteSettingsMessage = DeleteText,
		NewSettingsCaption = NewCaption,
		NewSettingsText = NewText,
		NewSettingsWrongNameMessage = NewWrongNameMessage
	}
}
