using System;
using System.Drawing;
using System.Windows.Forms;
using Quest.Common.Forms.Localization;

namespace Quest.Common.Forms.Documentation
{
	/// <summary>
	/// Binds the documentation anchor to the icons of the localized values
	/// </summary>
	public class LocalizeImageBinder<T>
	{
		#region .ctor
		public LocalizeImageBinder(string anchorName, ILocalizerWithNameAndIcon<T> localizer)
		{
			if (ReferenceEquals(localizer, null))
			{
				throw new ArgumentNullException("localizer");
			}
			m_anchorName = anchorName;
			m_localizer = localizer;
			m_images = new ImageListHost(new ImageList());
			m_localizer.Fill(m_images);
		}
		#endregion .ctor

		#region Fields
		private readonly string m_anchorName;
		private readonly ILocalizerWithNameAndIcon<T> m_localizer;
		private readonly ImageHost m_images;
		#endregion Fields

		#region Properties
		public string AnchorName
		{
			get { return m_anchorName; }
		}
		#endregion Properties

		#region Methods
		/// <summary>
		/// Get the icon of the value, or null when the value has no icon
		/// </summary>
		public Image GetImage(T value)
		{
			int icoIndex = m_localizer.Localize(value).IcoIndex;
			return icoIndex < 0 ? null : m_images[icoIndex];
		}
		#endregion Methods
	}
}
