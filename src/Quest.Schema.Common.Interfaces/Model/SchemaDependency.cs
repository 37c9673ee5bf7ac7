using System.Collections.Generic;

namespace Quest.Schema.Common.Interfaces.Model
{
	/// <summary>
	/// Edge of the dependency graph: all dependencies between two schema objects
	/// </summary>
	public sealed class SchemaDependency
	{
		#region .ctor
		public SchemaDependency(IEnumerable<Dependency> dependencies)
		{
			m_dependencies = dependencies;
		}
		#endregion .ctor

		#region Fields
		private readonly IEnumerable<Dependency> m_dependencies;
		#endregion Fields

		#region Properties
		public IEnumerable<Dependency> Dependencies
		{
			get { return m_dependencies; }
		}
		#endregion Properties
	}
}
