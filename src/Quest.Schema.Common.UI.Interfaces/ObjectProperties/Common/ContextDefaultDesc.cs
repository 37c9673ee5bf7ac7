/*
 * Holds a display name fixed at construction; DisplayName returns it unchanged, even when it is
 * null.
 */
namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common
{
	public class ContextDefaultDesc
	{
		private readonly string m_displayName;

		public ContextDefaultDesc(string displayName)
		{
			m_displayName = displayName;
		}

		public string DisplayName
		{
			get { return m_displayName; }
		}
	}
}
