namespace Quest.Schema.Common.UI.Interfaces.Localization.Resources.TreeViewTemplateSettings
{
    /// <exclude/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Names
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Names()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    var temp = new global::System.Resources.ResourceManager("Quest.Schema.Common.UI.Interfaces.Localization.Resources.TreeViewTemplateSettings.Names", typeof(Names).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string DeleteSettingsCaption
        {
            get
            {
                return ResourceManager.GetString("DeleteSettingsCaption", resourceCulture);
            }
        }

        internal static string DeleteSettingsMessage
        {
            get
            {
                return ResourceManager.GetString("DeleteSettingsMessage", resourceCulture);
            }
        }

        internal static string NewSettingsCaption
        {
            get
            {
                return ResourceManager.GetString("NewSettingsCaption", resourceCulture);
            }
        }

        internal static string NewSettingsText
        {
            get
            {
                return ResourceManager.GetString("NewSettingsText", resourceCulture);
            }
        }

        internal static string NewSettingsWrongNameMessage
        {
            get
            {
                return ResourceManager.GetString("NewSettingsWrongNameMessage", resourceCulture);
            }
        }
    }
}
