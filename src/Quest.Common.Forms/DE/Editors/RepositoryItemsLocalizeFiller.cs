/*
 * Fills a column editor from a fixed array of values. The localizer first appends its icons after
 * those already in the host, then each value becomes an item with the name and offset icon index
 * the localizer gives.
 */
using System;
using Quest.Common.Forms.Localization;

namespace Quest.Common.Forms.DE.Editors
{
	/// <summary>
	/// Fills the editor with the values, named and iconed by the localizer
	/// </summary>
	public class RepositoryItemsLocalizeFiller<T> : RepositoryItemsFiller<T>
	{
		#region .ctor
		public RepositoryItemsLocalizeFiller(ILocalizerWithNameAndIcon<T> localizer, T[] values)
		{
			if (ReferenceEquals(localizer, null))
			{
				throw new ArgumentNullException("localizer");
			}
			m_localizer = localizer;
			m_values = values;
		}
		#endregion .ctor

		#region Fields
		private readonly ILocalizerWithNameAndIcon<T> m_localizer;
		private readonly T[] m_values;
		#endregion Fields

		#region Methods
		public override void Fill(DEColumnEditor editor, ImageHost images)
		{
			// Appending sets the localizer's icon offset, so it must come before Localize; for
			// example, icon 2 appended to a host of 3 images comes out as 5.
			m_localizer.FillAppend(images);
			foreach (T value in m_values)
			{
				editor.Items.Add(new DEColumnEditor.Item(value, m_localizer.Localize(value)));
			}
		}
		#endregion Methods
	}
}
