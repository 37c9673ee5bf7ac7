using System;
using System.Collections.Generic;
using Quest.Shared;

namespace Quest.Schema.Common.Interfaces
{
	/// <summary>
	/// Provides access to the services of the platforms
	/// </summary>
	public abstract class GlobalServices
	{
		#region Fields
		private static readonly Dictionary<KeyValuePair<Type, ProviderPlatforms>, GlobalService> m_services
			= new Dictionary<KeyValuePair<Type, ProviderPlatforms>, GlobalService>();
		#endregion Fields

		#region Methods
		/// <summary>
		/// Register the service of the platform as <typeparamref name="T"/>
		/// </summary>
		public static void Register<T>(ProviderPlatforms platform, T service) where T : GlobalService
		{
			lock (m_services)
			{
				m_services[new KeyValuePair<Type, ProviderPlatforms>(typeof(T), platform)] = service;
			}
		}

		/// <summary>
		/// Get the service of the platform, or null when the platform has none
		/// </summary>
		public static T Get<T>(ProviderPlatforms platform) where T : GlobalService
		{
			GlobalService service;
			lock (m_services)
			{
				m_services.TryGetValue(new KeyValuePair<Type, ProviderPlatforms>(typeof(T), platform), out service);
			}
			return (T)service;
		}
		#endregion Methods
	}
}
