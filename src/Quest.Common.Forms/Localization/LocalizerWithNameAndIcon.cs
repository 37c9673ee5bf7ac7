/*
 * Builds a value's name and icon pair: the name comes from the wrapped name localizer, and the
 * icon index comes from the subclass, shifted by where this localizer's icons begin in the host it
 * last filled. Fill clears the host and starts at 0, while FillAppend starts after the host's
 * current images; both then let the subclass add its icons. Indexes from Localize therefore match
 * only the host filled last.
 */
using System;
using Quest.Shared.Localization;

namespace Quest.Common.Forms.Localization
{
	/// <summary>
	/// Localizer of the name (by <see cref="NameLocalizer"/>) and the icon of a value
	/// </summary>
	public abstract class LocalizerWithNameAndIcon<T> : Localizer<T, NameAndIconPair>, ILocalizerWithNameAndIcon<T>
	{
		#region Nested types
		/// <summary>
		/// Adds no icons and reports -1 for every value, so its pairs carry names only.
		/// </summary>
		private sealed class EmptyLocalizer : LocalizerWithNameAndIcon<T>
		{
			public EmptyLocalizer(ILocalizer<T, string> nameLocalizer)
				: base(nameLocalizer)
			{
			}

			protected override void ProtectedFill(ImageHost host)
			{
			}

			protected override int GetIcoIndexForValue(T value)
			{
				return -1;
			}
		}
		#endregion Nested types

		#region .ctor
		protected LocalizerWithNameAndIcon(ILocalizer<T, string> nameLocalizer)
		{
			if (ReferenceEquals(nameLocalizer, null))
			{
				throw new ArgumentNullException("nameLocalizer");
			}
			m_nameLocalizer = nameLocalizer;
		}

		/// <summary>
		/// Get localizer of names without icons
		/// </summary>
		public static LocalizerWithNameAndIcon<T> GetEmpty(ILocalizer<T, string> nameLocalizer)
		{
			return new EmptyLocalizer(nameLocalizer);
		}
		#endregion .ctor

		#region Fields
		private readonly ILocalizer<T, string> m_nameLocalizer;

		// Index of the first icon of the localizer in the filled host
		private int m_icoOffset;
		#endregion Fields

		#region Properties
		public ILocalizer<T, string> NameLocalizer
		{
			get { return m_nameLocalizer; }
		}

		public virtual bool CloneSupported
		{
			get { return false; }
		}
		#endregion Properties

		#region Methods
		public override NameAndIconPair Localize(T value)
		{
			int icoIndex = GetIcoIndexForValue(value);
			// A negative index means no icon and stays unshifted; for example, index 1 after
			// FillAppend onto a host of 4 images yields 5.
			return new NameAndIconPair(m_nameLocalizer.Localize(value), icoIndex < 0 ? icoIndex : icoIndex + m_icoOffset);
		}

		public virtual void Fill(ImageHost host)
		{
			host.Clear();
			m_icoOffset = 0;
			ProtectedFill(host);
		}

		public virtual void FillAppend(ImageHost host)
		{
			// The count is taken before ProtectedFill adds anything, so the subclass numbers its
			// icons from its own first one.
			m_icoOffset = host.Count;
			ProtectedFill(host);
		}

		public virtual ILocalizerWithNameAndIcon<T> Clone()
		{
			// Throws unless a subclass overrides it; CloneSupported is false here.
			throw new ApplicationException("Clone method doesn't supported for localizer");
		}

		protected abstract void ProtectedFill(ImageHost host);

		protected abstract int GetIcoIndexForValue(T value);
		#endregion Methods
	}
}
