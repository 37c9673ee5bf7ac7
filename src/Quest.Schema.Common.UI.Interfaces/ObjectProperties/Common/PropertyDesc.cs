/*
 * Holds a property's display name and visibility; new instances start visible, and Clone returns a
 * shallow copy of the derived object.
 */
namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common
{
	/// <summary>
	/// How a property is displayed
	/// </summary>
	public abstract class PropertyDesc
	{
		#region .ctor
		protected PropertyDesc()
		{
			Visible = VisibleTypes.Visible;
		}
		#endregion .ctor

		#region Properties
		public string DisplayName { get; set; }

		public VisibleTypes Visible { get; set; }
		#endregion Properties

		#region Methods
		public PropertyDesc Clone()
		{
			// MemberwiseClone keeps the runtime type, so a PropertyDesc<TValue> copy shares its
			// conversion method with the source.
			return (PropertyDesc)MemberwiseClone();
		}
		#endregion Methods
	}
}
