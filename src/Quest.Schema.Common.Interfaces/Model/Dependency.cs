/*
 * Immutable holder of a single DependType. SchemaDependency gathers several of these into one edge
 * between two schema objects.
 */
namespace Quest.Schema.Common.Interfaces.Model
{
	/// <summary>
	/// Dependency between two schema objects
	/// </summary>
	public sealed class Dependency
	{
		#region .ctor
		public Dependency(DependType type)
		{
			m_type = type;
		}
		#endregion .ctor

		#region Fields
		private readonly DependType m_type;
		#endregion Fields

		#region Properties
		public DependType Type
		{
			get { return m_type; }
		}
		#endregion Properties
	}
}
