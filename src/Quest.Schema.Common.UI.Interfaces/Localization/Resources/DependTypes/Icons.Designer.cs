namespace Quest.Schema.Common.UI.Interfaces.Localization.Resources.DependTypes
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
                    var temp = new global::System.Resources.ResourceManager("Quest.Schema.Common.UI.Interfaces.Localization.Resources.DependTypes.Icons", typeof(Icons).Assembly);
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

        internal static Icon Above
        {
            get
            {
                object obj = ResourceManager.GetObject("Above", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Icon AboveSoft
        {
            get
            {
                object obj = ResourceManager.GetObject("AboveSoft", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Icon AboveSoftBroken
        {
            get
            {
                object obj = ResourceManager.GetObject("AboveSoftBroken", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Icon AboveStrong
        {
            get
            {
                object obj = ResourceManager.GetObject("AboveStrong", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Icon AboveStrongBroken
        {
            get
            {
                object obj = ResourceManager.GetObject("AboveStrongBroken", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Icon Under
        {
            get
            {
                object obj = ResourceManager.GetObject("Under", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Icon UnderSoft
        {
            get
            {
                object obj = ResourceManager.GetObject("UnderSoft", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Icon UnderSoftBroken
        {
            get
            {
                object obj = ResourceManager.GetObject("UnderSoftBroken", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Icon UnderStrong
        {
            get
            {
                object obj = ResourceManager.GetObject("UnderStrong", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Icon UnderStrongBroken
        {
            get
            {
                object obj = ResourceManager.GetObject("UnderStrongBroken", resourceCulture);
                return ((Icon)(obj));
            }
        }
    }
}
