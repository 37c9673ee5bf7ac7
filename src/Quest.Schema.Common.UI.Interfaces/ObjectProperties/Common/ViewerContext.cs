using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quest.Schema.Common.UI.Interfaces.DependencyInjection;
using Quest.Common.Forms.DE.Editors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using Quest.Shared.DependencyInjection;
using Quest.Common.Forms.Localization;
using Quest.Schema.Common.Interfaces;
using Quest.Schema.Common.Interfaces.ObjectProperties;
using Quest.Schema.Common.UI.Interfaces.Localization;

namespace Quest.Schema.Common.UI.Interfaces.ObjectProperties.Common
{
	/// <summary>
	/// Класс инкапсулирует контекст отображения свойств
	/// </summary>
	public sealed class ViewerContext
	{
		#region Members

		// Контейнер для DI
		private readonly DependencyInjectionContainer m_diContainer;

		// Сервис UI
		private readonly SchemaUIService m_uiService;
		// Сервис Схемы
		private readonly SchemaService m_schemaService;

		// Локализатор типов объекта
		private readonly ILocalizerWithNameAndIcon<Int32> m_typeLocalizer;

		// Иконки под каждый тип объекта
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private readonly ImageHost m_images;

		// Редакторы для каждого свойства в зависимости от типа
		private readonly Dictionary<PropertyInfo, Dictionary<int, DEColumnEditor>> m_imageComboEditors;

		// Коллекция локализаторо
		private readonly RepositoryItemCollection m_repositoryItemsCollection;
		#endregion

		#region Constructors
		/// <summary>
		/// Создать контекст отображения свойств
		/// </summary>
		/// <param name="diContainer">Контейнер для DI</param>
		/// <param name="images">Иконки для редакторов</param>
		/// <param name="repositoryItemsCollection">Коллекция локализаторов</param>
		public ViewerContext(DependencyInjectionContainer diContainer, ImageList images, RepositoryItemCollection repositoryItemsCollection)
			: this(diContainer, new ImageListHost(images), repositoryItemsCollection)
		{
		}

		/// <summary>
		/// Создать контекст отображения свойств
		/// </summary>
		/// <param name="diContainer">Контейнер для DI</param>
		/// <param name="images">Иконки для редакторов</param>
		/// <param name="repositoryItemsCollection">Коллекция локализаторов</param>
		public ViewerContext(DependencyInjectionContainer diContainer, ImageCollection images, RepositoryItemCollection repositoryItemsCollection)
			: this(diContainer, new ImageCollectionHost(images), repositoryItemsCollection)
		{
		}

		/// <summary>
		/// Создать контекст отображения свойств
		/// </summary>
		/// <param name="diContainer">Контейнер для DI</param>
		/// <param name="images">Иконки для редакторов</param>
		/// <param name="repositoryItemsCollection">Коллекция локализаторов</param>
		public ViewerContext(DependencyInjectionContainer diContainer, ImageHost images, RepositoryItemCollection repositoryItemsCollection)
		{
			// All arguments are checked before any field is set or the container is queried.
			if (ReferenceEquals(diContainer, null))
			{
				throw new ArgumentNullException("diContainer");
			}
			if (ReferenceEquals(images, null))
			{
				throw new ArgumentNullException("images");
			}
			if (ReferenceEquals(repositoryItemsCollection, null))
			{
				throw new ArgumentNullException("repositoryItemsCollection");
			}
			m_diContainer = diContainer;
			m_images = images;
			m_repositoryItemsCollection = repositoryItemsCollection;
			m_imageComboEditors = new Dictionary<PropertyInfo, Dictionary<int, DEColumnEditor>>();

			// Both services are resolved once here and kept for the lifetime of this context.
			m_uiService = m_diContainer.Get<SchemaUIService>();
			m_schemaService = m_diContainer.Get<SchemaService>();


			m_typeLocalizer = SchemaUIService.GetTypeLocalizer();
			// The type localizer receives the same image host that every editor created by
			// AddEditor uses.
			m_typeLocalizer.FillAppend(images);
		}
		#endregion

		/// <summary>
		/// Получить иконки для редакторов
		/// </summary>
		public ImageHost Images
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return m_images;
			}
		}

		/// <summary>
		/// Получить локализатор типов объекта
		/// </summary>
		public ILocalizerWithNameAndIcon<Int32> TypeLocalizer
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return m_typeLocalizer;
			}
		}

		/// <summary>
		/// Получить контейнер для DI
		/// </summary>
		public DependencyInjectionContainer DIContainer
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return m_diContainer;
			}
		}

		/// <summary>
		/// Получить сервис Схемы
		/// </summary>
		public SchemaService SchemaService
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return m_schemaService;
			}
		}

		/// <summary>
		/// Получить сервис UI
		/// </summary>
		public SchemaUIService SchemaUIService
		{
			[System.Diagnostics.DebuggerStepThrough]
			get
			{
				return m_uiService;
			}
		}

		/// <summary>
		/// Получить редактор для определенного типа значения
		/// </summary>
		/// <param name="key">Ключ (свойство)</param>
		/// <param name="value">Возвращаемое значение редактор или null, если при невозможность преобразовать</param>
		/// <returns>TRUE - если получили значение, иначе FALSE</returns>
		public bool TryGetValue(PropertyInfo key, out DEColumnEditor value)
		{
			// Type 0 is the key under which the AddEditor overloads without a type store their
			// editor.
			return this.TryGetValue(key, 0, out value);
		}

		/// <summary>
		/// Получить редактор для определенного типа значения
		/// </summary>
		/// <param name="key">Ключ (свойство)</param>
		/// <param name="type">Тип значения</param>
		/// <param name="value">Возвращаемое значение редактор или null, если при невозможность преобразовать</param>
		/// <returns>TRUE - если получили значение, иначе FALSE</returns>
		public bool TryGetValue(PropertyInfo key, int type, out DEColumnEditor value)
		{
			Dictionary<int, DEColumnEditor> tmp;

			// An unknown property gives false and null, the same as a known property without this
			// type.
			if (m_imageComboEditors.TryGetValue(key, out tmp))
			{
				return tmp.TryGetValue(type, out value);
			}
			value = null;
			return false;
		}

		/// <summary>
		/// Добавить редактор для свойства
		/// </summary>
		/// <param name="property">Свойство для которого выбирается редактор</param>
		/// <param name="filler">Фабрика наполнения RepositoryItems</param>
		/// <returns></returns>
		public DEColumnEditor AddEditor<T>(PropertyInfo<T> property, RepositoryItemsFiller<T> filler)
		{
			return AddEditor(property, filler, DEColumnEditorConfig.ReadWrite);
		}

		/// <summary>
		/// Добавить редактор для свойства
		/// </summary>
		/// <param name="property">Свойство для которого выбирается редактор</param>
		/// <param name="filler">Фабрика наполнения RepositoryItems</param>
		/// <param name="config">Конфигурация редактора</param>
		/// <returns></returns>
		public DEColumnEditor AddEditor<T>(PropertyInfo<T> property, RepositoryItemsFiller<T> filler, DEColumnEditorConfig config)
		{
			return AddEditor(property, 0, filler, config);
		}

		/// <summary>
		/// Добавить редактор для определенного типа значения
		/// </summary>
		/// <param name="property">Свойство для которого выбирается редактор</param>
		/// <param name="type">Тип значения</param>
		/// <param name="filler">Фабрика наполнения RepositoryItems</param>
		/// <returns></returns>
		public DEColumnEditor AddEditor<T>(PropertyInfo<T> property, int type, RepositoryItemsFiller<T> filler)
		{
			return AddEditor(property, type, filler, DEColumnEditorConfig.ReadWrite);
		}

		/// <summary>
		/// Добавить редактор для определенного типа значения
		/// </summary>
		/// <param name="property">Свойство для которого выбирается редактор</param>
		/// <param name="type">Тип значения</param>
		/// <param name="filler">Фабрика наполнения RepositoryItems</param>
		/// <param name="config">Конфигурация редактора</param>
		/// <returns></returns>
		public DEColumnEditor AddEditor<T>(PropertyInfo<T> property, int type, RepositoryItemsFiller<T> filler, DEColumnEditorConfig config)
		{
			Dictionary<int, DEColumnEditor> editors;
			// When the property is unknown, editors stays null here and is created further down.
			if (m_imageComboEditors.TryGetValue(property, out editors) && editors.ContainsKey(type))
			{
				// Each property and type pair may hold only one editor; a second add throws
				// instead of replacing.
				throw new ArgumentException("Editor already exists for specified property", "property");
			}
			// Only bits 14 to 30 may be set. 0x4000 passes, 0x4001 fails on bit 0, any negative
			// value fails on bit 31, and 0, the default of the overloads, passes.
			if ((type & 0x7FFFC000) != type)
			{
				throw new ArgumentException("Type must be strong", "type");
			}

			// The editor is created before anything is stored, so if creation throws, no empty
			// inner dictionary is left behind.
			var ret = DEColumnEditor.CreateWithFillImages(m_repositoryItemsCollection, m_images, config, filler);
			if (ReferenceEquals(editors, null))
			{
				editors = new Dictionary<int, DEColumnEditor>();
				m_imageComboEditors.Add(property, editors);
			}
			editors.Add(type, ret);
			return ret;
		}
	}
}
