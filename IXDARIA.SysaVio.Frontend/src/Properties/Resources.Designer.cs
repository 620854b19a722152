namespace IXDARIA.SysaVio.Frontend.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("IXDARIA.SysaVio.Frontend.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap delete {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap filter_delete1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("filter_delete1", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap update1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("update1", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap user_add {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("user_add", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap user_add1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("user_add1", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap user_edit {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("user_edit", resourceCulture)));
            }
        }
    }
}
