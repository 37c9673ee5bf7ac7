/*
 * Memoizes each value's name and icon pair so the base localizer runs once per value, with lookup,
 * add and refill all under one lock.
 */
using System.Collections.Generic;
using Quest.Shared.Localization;

namespace Quest.Common.Forms.Localization
{
	/// <summary>
	/// Localizer of the name and the icon which computes them once per value
	/// </summary>
	public abstract class CachedLocalizerWithNameAndIcon<T> : LocalizerWithNameAndIcon<T>
	{
		#region .ctor
		protected CachedLocalizerWithNameAndIcon(ILocalizer<T, string> nameLocalizer)
			: base(nameLocalizer)
		{
		}
		#endregion .ctor

		#region Fields
		private readonly Dictionary<T, NameAndIconPair> m_cache = new Dictionary<T, NameAndIconPair>();
		#endregion Fields

		#region Methods
		public override NameAndIconPair Localize(T value)
		{
			NameAndIconPair result;
			// The lock spans both lookup and add, so two threads missing the same key cannot both
			// Add, which would throw on the duplicate; a null value throws from the dictionary.
			lock (m_cache)
			{
				if (!m_cache.TryGetValue(value, out result))
				{
					result = base.Localize(value);
					m_cache.Add(value, result);
				}
			}
			return result;
		}

		public override void Fill(ImageHost host)
		{
			lock (m_cache)
			{
				// Cached pairs carry icon indexes shifted by the old offset, so the cache is
				// cleared before the fill changes it.
				m_cache.Clear();
				base.Fill(host);
			}
		}

		public override void FillAppend(ImageHost host)
		{
			lock (m_cache)
			{
				m_cache.Clear();
				base.FillAppend(host);
			}
		}
		#endregion Methods
	}
}
