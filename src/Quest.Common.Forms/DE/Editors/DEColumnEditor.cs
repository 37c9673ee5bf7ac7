using System.Collections.Generic;
using DevExpress.XtraEditors.Repository;
using Quest.Common.Forms.Localization;

namespace Quest.Common.Forms.DE.Editors
{
	/// <summary>
	/// Image combo editor: one item per value with its name and icon
	/// </summary>
	public class DEColumnEditor : RepositoryItem
	{
		#region Nested types
		public sealed class Item
		{
			public Item(object value, NameAndIconPair pair)
			{
				m_value = value;
				m_pair = pair;
			}

			private readonly object m_value;
			private readonly NameAndIconPair m_pair;

			public object Value
			{
				get { return m_value; }
			}

			public string Name
			{
				get { return m_pair.Name; }
			}

			public int IcoIndex
			{
				get { return m_pair.IcoIndex; }
			}
		}
		#endregion Nested types

		#region .ctor
		public DEColumnEditor(DEColumnEditorConfig config, ImageHost images)
		{
			m_config = config;
			m_images = images;
			m_items = new List<Item>();
		}

		/// <summary>
		/// Create editor: fill the icons into the host, the items into the editor, and add the editor to the collection
		/// </summary>
		public static DEColumnEditor CreateWithFillImages<T>(RepositoryItemCollection items, ImageHost images,
			DEColumnEditorConfig config, RepositoryItemsFiller<T> filler)
		{
			var editor = new DEColumnEditor(config, images);
			filler.Fill(editor, images);
			items.Add(editor);
			return editor;
		}
		#endregion .ctor

		#region Fields
		private readonly DEColumnEditorConfig m_config;
		private readonly ImageHost m_images;
		private readonly List<Item> m_items;
		#endregion Fields

		#region Properties
		public DEColumnEditorConfig Config
		{
			get { return m_config; }
		}

		/// <summary>
		/// Icons of the items
		/// </summary>
		public ImageHost Images
		{
			get { return m_images; }
		}

		public List<Item> Items
		{
			get { return m_items; }
		}
		#endregion Properties
	}
}
