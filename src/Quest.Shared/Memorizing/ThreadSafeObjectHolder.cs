using System;

namespace Quest.Shared.Memorizing
{
	/// <summary>
	/// Holds the object which is built once, on the first request, by any thread
	/// </summary>
	public sealed class ThreadSafeObjectHolder<T>
	{
		#region .ctor
		public ThreadSafeObjectHolder(Func<T> method)
		{
			if (ReferenceEquals(method, null))
			{
				throw new ArgumentNullException("method");
			}
			m_value = new Lazy<T>(method, true);
		}
		#endregion .ctor

		#region Fields
		private readonly Lazy<T> m_value;
		#endregion Fields

		#region Properties
		public T Value
		{
			get { return m_value.Value; }
		}
		#endregion Properties
	}
}
