namespace Quest.Schema.Common.UI.Interfaces.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Quest.Schema.Common.UI.Interfaces.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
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
        
        internal static string AutoSearch_RecentInstanceName {
            get {
                return ResourceManager.GetString("AutoSearch_RecentInstanceName", resourceCulture);
            }
        }
        
        internal static string Filter_Selected {
            get {
                return ResourceManager.GetString("Filter_Selected", resourceCulture);
            }
        }
        
        internal static string Filter_ShowAll {
            get {
                return ResourceManager.GetString("Filter_ShowAll", resourceCulture);
            }
        }
        
        internal static string Filter_ShowNone {
            get {
                return ResourceManager.GetString("Filter_ShowNone", resourceCulture);
            }
        }
        
        internal static string Messages_NoErrorsFound {
            get {
                return ResourceManager.GetString("Messages_NoErrorsFound", resourceCulture);
            }
        }
        
        internal static string ModelViewer_DataGrouping_LastDelimiter {
            get {
                return ResourceManager.GetString("ModelViewer_DataGrouping_LastDelimiter", resourceCulture);
            }
        }
        
        internal static string ModelViewer_DataGrouping_None {
            get {
                return ResourceManager.GetString("ModelViewer_DataGrouping_None", resourceCulture);
            }
        }
        
        internal static string OrientationDependencies_HorizontalCaption {
            get {
                return ResourceManager.GetString("OrientationDependencies_HorizontalCaption", resourceCulture);
            }
        }
        
        internal static string OrientationDependencies_VerticalCaption {
            get {
                return ResourceManager.GetString("OrientationDependencies_VerticalCaption", resourceCulture);
            }
        }
        
        internal static string OrientationScripts_HorizontalCaption {
            get {
                return ResourceManager.GetString("OrientationScripts_HorizontalCaption", resourceCulture);
            }
        }
        
        internal static string OrientationScripts_VerticalCaption {
            get {
                return ResourceManager.GetString("OrientationScripts_VerticalCaption", resourceCulture);
            }
        }
        
        internal static string PairModelViewer_SourceViewPanel {
            get {
                return ResourceManager.GetString("PairModelViewer_SourceViewPanel", resourceCulture);
            }
        }
        
        internal static string PairModelViewer_TargetViewPanel {
            get {
                return ResourceManager.GetString("PairModelViewer_TargetViewPanel", resourceCulture);
            }
        }
        
        internal static string PlainViewCaption {
            get {
                return ResourceManager.GetString("PlainViewCaption", resourceCulture);
            }
        }
        
        internal static string Properties_HorizontalOrientationCaption {
            get {
                return ResourceManager.GetString("Properties_HorizontalOrientationCaption", resourceCulture);
            }
        }
        
        internal static string Properties_VerticalOrientationCaption {
            get {
                return ResourceManager.GetString("Properties_VerticalOrientationCaption", resourceCulture);
            }
        }
        
        internal static string PropertyEditorNullImputErrorText {
            get {
                return ResourceManager.GetString("PropertyEditorNullImputErrorText", resourceCulture);
            }
        }
        
        internal static string PropertyValue_Bool_False {
            get {
                return ResourceManager.GetString("PropertyValue_Bool_False", resourceCulture);
            }
        }
        
        internal static string PropertyValue_Bool_No {
            get {
                return ResourceManager.GetString("PropertyValue_Bool_No", resourceCulture);
            }
        }
        
        internal static string PropertyValue_Bool_OFF {
            get {
                return ResourceManager.GetString("PropertyValue_Bool_OFF", resourceCulture);
            }
        }
        
        internal static string PropertyValue_Bool_ON {
            get {
                return ResourceManager.GetString("PropertyValue_Bool_ON", resourceCulture);
            }
        }
        
        internal static string PropertyValue_Bool_True {
            get {
                return ResourceManager.GetString("PropertyValue_Bool_True", resourceCulture);
            }
        }
        
        internal static string PropertyValue_Bool_Yes {
            get {
                return ResourceManager.GetString("PropertyValue_Bool_Yes", resourceCulture);
            }
        }
        
        internal static string PropertyValue_Property_NULL {
            get {
                return ResourceManager.GetString("PropertyValue_Property_NULL", resourceCulture);
            }
        }
        
        internal static string PropertyValue_Property_NULL_VALUE {
            get {
                return ResourceManager.GetString("PropertyValue_Property_NULL_VALUE", resourceCulture);
            }
        }
        
        internal static string RecentSearchInstancesFolder {
            get {
                return ResourceManager.GetString("RecentSearchInstancesFolder", resourceCulture);
            }
        }
        
        internal static string RecentSearchInstancesFolderDesc {
            get {
                return ResourceManager.GetString("RecentSearchInstancesFolderDesc", resourceCulture);
            }
        }
        
        internal static string Search_HistoryFolderCreateForm_Caption {
            get {
                return ResourceManager.GetString("Search_HistoryFolderCreateForm_Caption", resourceCulture);
            }
        }
        
        internal static string Search_HistoryInstanceCreateForm_Caption {
            get {
                return ResourceManager.GetString("Search_HistoryInstanceCreateForm_Caption", resourceCulture);
            }
        }
        
        internal static string SearchObjectType_TypeWithParent {
            get {
                return ResourceManager.GetString("SearchObjectType_TypeWithParent", resourceCulture);
            }
        }
        
        internal static string TreeViewCaption {
            get {
                return ResourceManager.GetString("TreeViewCaption", resourceCulture);
            }
        }
    }
}
