namespace Quest.Schema.Common.UI.Interfaces.Localization.Resources.TreeViewTemplateSettings {
	/// <summary>
	///   Класс ресурса со строгой типизацией для поиска локализованных строк.
	/// </summary>
	// Этот класс создан автоматически классом StronglyTypedResourceBuilder
	// с помощью такого средства, как ResGen или Visual Studio.
	// Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
	// с параметром /str или перестройте свой проект VS.
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class SettingsButtonsNames {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal SettingsButtonsNames() {
		}
		
		/// <summary>
		///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Quest.Schema.Common.UI.Interfaces.Localization.Resources.TreeViewTemplateSettings.Settings" +
							"ButtonsNames", typeof(SettingsButtonsNames).Assembly);
					resourceMan = temp;
				}
				return resourceMan;
			}
		}
		
		/// <summary>
		///   Перезаписывает свойство CurrentUICulture текущего потока для всех
		///   обращений к ресурсам с помощью этого класса ресурса со строгой типизацией.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}
		
		/// <summary>
		///   Ищет локализованную строку, похожую на Удалить.
		/// </summary>
		internal static string Delete {
			get {
				return ResourceManager.GetString("Delete", resourceCulture);
			}
		}
		
		/// <summary>
		///   Ищет локализованную строку, похожую на Редактировать.
		/// </summary>
		internal static string Edit {
			get {
				return ResourceManager.GetString("Edit", resourceCulture);
			}
		}
		
		/// <summary>
		///   Ищет локализованную строку, похожую на Создать.
		/// </summary>
		internal static string New {
			get {
				return ResourceManager.GetString("New", resourceCulture);
			}
		}
		
		/// <summary>
		///   Ищет локализованную строку, похожую на Развернуть/Свернуть.
		/// </summary>
		internal static string ExpandCollapse {
			get {
				return ResourceManager.GetString("ExpandCollapse", resourceCulture);
			}
		}
		
		/// <summary>
		///   Ищет локализованную строку, похожую на Сохранить.
		/// </summary>
		internal static string Save {
			get {
				return ResourceManager.GetString("Save", resourceCulture);
			}
		}
	}
}
