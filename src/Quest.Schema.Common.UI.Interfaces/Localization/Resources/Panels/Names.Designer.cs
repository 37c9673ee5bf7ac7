namespace Quest.Schema.Common.UI.Interfaces.Localization.Resources.Panels {
	/// <summary>
	///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
	/// </summary>
	// Этот класс создан автоматически классом StronglyTypedResourceBuilder
	// с помощью такого средства, как ResGen или Visual Studio.
	// Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
	// с параметром /str или перестройте свой проект VS.
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Names {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Names() {
		}
		
		/// <summary>
		///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Quest.Schema.Common.UI.Interfaces.Localization.Resources.Panels.Names", typeof(Names).Assembly);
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
		///   Ищет локализованную строку, похожую на Зависимости.
		/// </summary>
		internal static string Dependencies {
			get {
				return ResourceManager.GetString("Dependencies", resourceCulture);
			}
		}
		
		/// <summary>
		///   Ищет локализованную строку, похожую на Фильтры.
		/// </summary>
		internal static string Filters {
			get {
				return ResourceManager.GetString("Filters", resourceCulture);
			}
		}
		
		/// <summary>
		///   Ищет локализованную строку, похожую на Зависимости (Граф).
		/// </summary>
		internal static string GraphDependencies {
			get {
				return ResourceManager.GetString("GraphDependencies", resourceCulture);
			}
		}
		
		/// <summary>
		///   Ищет локализованную строку, похожую на Свойства.
		/// </summary>
		internal static string Properties {
			get {
				return ResourceManager.GetString("Properties", resourceCulture);
			}
		}
		
		/// <summary>
		///   Ищет локализованную строку, похожую на Скрипт.
		/// </summary>
		internal static string Script {
			get {
				return ResourceManager.GetString("Script", resourceCulture);
			}
		}
		
		/// <summary>
		///   Ищет локализованную строку, похожую на Просмотрщик.
		/// </summary>
		internal static string SelectedViewer {
			get {
				return ResourceManager.GetString("SelectedViewer", resourceCulture);
			}
		}
		
		/// <summary>
		///   Ищет локализованную строку, похожую на Получатели.
		/// </summary>
		internal static string Targets {
			get {
				return ResourceManager.GetString("Targets", resourceCulture);
			}
		}
	}
}
