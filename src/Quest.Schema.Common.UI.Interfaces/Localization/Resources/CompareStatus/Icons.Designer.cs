namespace Quest.Schema.Common.UI.Interfaces.Localization.Resources.CompareStatus
{
    using System.Drawing;

    /// <exclude/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Icons
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Icons()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    var temp = new global::System.Resources.ResourceManager("Quest.Schema.Common.UI.Interfaces.Localization.Resources.CompareStatus.Icons", typeof(Icons).Assembly);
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

        internal static Icon Added
        {
            get
            {
                object obj = ResourceManager.GetObject("Added", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Icon Equal
        {
            get
            {
                object obj = ResourceManager.GetObject("Equal", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Icon Ignored
        {
            get
            {
                object obj = ResourceManager.GetObject("Ignored", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Icon Incomparable
        {
            get
            {
                object obj = ResourceManager.GetObject("Incomparable", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Icon None
        {
            get
            {
                object obj = ResourceManager.GetObject("None", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Icon NonEqual
        {
            get
            {
                object obj = ResourceManager.GetObject("NonEqual", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Icon Removed
        {
            get
            {
                object obj = ResourceManager.GetObject("Removed", resourceCulture);
                return ((Icon)(obj));
            }
        }
    }
}
