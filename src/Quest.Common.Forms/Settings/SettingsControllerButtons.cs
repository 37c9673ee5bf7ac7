namespace Quest.Common.Forms.Settings
{
	/// <summary>
	/// Buttons of the settings controller
	/// </summary>
	public enum SettingsControllerButtons
	{
		New,
		Save,
		Delete,
		Edit,
		ExpandCollapse
	}
}
