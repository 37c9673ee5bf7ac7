namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common
{
	/// <summary>
	/// Context in which the properties of objects are displayed
	/// </summary>
	public class DisplayContext
	{
	}
}
