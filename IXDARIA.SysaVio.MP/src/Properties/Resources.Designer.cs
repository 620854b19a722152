namespace IXDARIA.SysaVio.MP.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("IXDARIA.SysaVio.MP.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static System.Drawing.Bitmap _222 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_222", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap a3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("a3", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap add {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("add", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_left_blue {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("arrow_left_blue", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap arrow_right_blue {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("arrow_right_blue", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap checks {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("checks", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap cross {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cross", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap cross_delete {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cross_delete", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap cross_dis {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cross_dis", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap cross_over {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("cross_over", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap delete {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap delete2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("delete2", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap disk_green {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("disk_green", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap document_delete {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("document_delete", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap earth {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("earth", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap error {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("error", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap export1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("export1", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap find {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("find", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap pencil {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("pencil", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap printer {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("printer", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap refresh {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("refresh", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap s1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("s1", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap s2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("s2", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap ui_list_box {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ui_list_box", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap ui_list_box_dis {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ui_list_box_dis", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap ui_list_box_ov {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ui_list_box_ov", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap update {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("update", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap users4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("users4", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap zoom_layer {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("zoom_layer", resourceCulture)));
            }
        }
    }
}
