using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.Options;
using Quest.Schema.Common.UI.Interfaces.Options;

namespace Quest.Schema.Common.UI.Interfaces.DependencyInjection {
	/// <summary>
	/// Method factory interface for options grid descriptors
	/// </summary>
	public abstract class OptionsUIService : GlobalService {
		/// <summary>
		/// Returns the property grid descriptor for the given option; derived services decide which
		/// one.
		/// </summary>
		public abstract OptionPropertyGridDescriptor
			GetOptionPropertyGridDescriptor(OptionInfo option);
	}
}
