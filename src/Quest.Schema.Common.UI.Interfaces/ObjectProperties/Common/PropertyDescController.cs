using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.Common.Interfaces.Types;

namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common
{
	/// <summary>
	/// Descriptions of a property: the main one and those of the object types
	/// </summary>
	public abstract class PropertyDescController
	{
		/// <summary>
		/// Described property
		/// </summary>
		public abstract PropertyInfo Info { get; }

		/// <summary>
		/// Description of the types which have none of their own
		/// </summary>
		public abstract PropertyDesc MainDescription { get; }

		/// <summary>
		/// Get description of the property for the type
		/// </summary>
		/// <param name="info">object type</param>
		public abstract PropertyDesc GetDescription(TypeInfo info);
	}
}
