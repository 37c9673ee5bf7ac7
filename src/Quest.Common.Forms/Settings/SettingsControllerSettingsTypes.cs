namespace Quest.Common.Forms.Settings
{
	/// <summary>
	/// Types of settings of the settings controller
	/// </summary>
	public enum SettingsControllerSettingsTypes
	{
		Private,
		Public,

		Predefined = Private,
		User = Public
	}
}
