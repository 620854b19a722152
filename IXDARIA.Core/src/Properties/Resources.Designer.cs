namespace IXDARIA.Core.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("IXDARIA.Core.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static System.Drawing.Bitmap book_open {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("book_open", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap door_open {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("door_open", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap find {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("find", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap folder_database {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("folder_database", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap printer {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("printer", resourceCulture)));
            }
        }
    }
}
