/*
 * Pairs an editor name with a factory that builds a DevExpress RepositoryItem for an options grid
 * context and a provider platform. Both values are checked once in the constructor and cannot
 * change afterwards.
 */
using System;
using System.Diagnostics;
using DevExpress.XtraEditors.Repository;
using Quest.Shared;

namespace Quest.Schema.Common.UI.Interfaces.Options {
	/// <summary>
	/// Descriptor for registered editors in <see cref="OptionsGridContext"/>
	/// </summary>
	public sealed class EditorDescriptor {
		#region .ctor

		/// <summary>
		/// An empty name is rejected as well as a null one, both with ArgumentNullException, so
		/// Name is never null or empty afterwards.
		/// </summary>
		public EditorDescriptor(string name, Func<OptionsGridContext, ProviderPlatforms, RepositoryItem> creationMethod) {
			if (string.IsNullOrEmpty(name)) {
                throw new ArgumentNullException("name");
            }

			if (ReferenceEquals(creationMethod, null)) {
                throw new ArgumentNullException("creationMethod");
            }

			this.m_name = name;
			this.m_creationMethod = creationMethod;
		}

		#endregion .ctor

		#region Fields
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly string m_name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly Func<OptionsGridContext, ProviderPlatforms, RepositoryItem> m_creationMethod;
		#endregion Fields
		#region Properies
		public string Name {
			[DebuggerStepThrough]
			get { return this.m_name; }
		}

		/// <summary>
		/// The descriptor only stores this factory and never calls it; whoever builds the editor
		/// invokes it with a context and a platform.
		/// </summary>
		public Func<OptionsGridContext, ProviderPlatforms, RepositoryItem> CreationMethod {
			[DebuggerStepThrough]
			get { return this.m_creationMethod; }
		}
		#endregion Properies
	}
}
