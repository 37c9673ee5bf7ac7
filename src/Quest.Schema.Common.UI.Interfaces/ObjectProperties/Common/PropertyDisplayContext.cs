namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common
{
	/// <summary>
	/// Context in which a property value is converted to text
	/// </summary>
	public class PropertyDisplayContext : DisplayContext
	{
	}
}
