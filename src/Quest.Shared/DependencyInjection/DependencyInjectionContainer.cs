using System;
using System.Collections.Generic;

namespace Quest.Shared.DependencyInjection
{
	/// <summary>
	/// Container of services by their type
	/// </summary>
	public class DependencyInjectionContainer
	{
		#region Fields
		private readonly Dictionary<Type, object> m_services = new Dictionary<Type, object>();
		#endregion Fields

		#region Methods
		public void Register<T>(T service)
		{
			m_services[typeof(T)] = service;
		}

		/// <summary>
		/// Get service registered as <typeparamref name="T"/>, or null
		/// </summary>
		public T Get<T>()
		{
			object service;
			return m_services.TryGetValue(typeof(T), out service) ? (T)service : default(T);
		}
		#endregion Methods
	}
}
