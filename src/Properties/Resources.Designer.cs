namespace Fragenlernsoftware.FragenControls.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Fragenlernsoftware.FragenControls.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static byte[] BinaryResource1 {
            get {
                object obj = ResourceManager.GetObject("BinaryResource1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BinaryResource2 {
            get {
                object obj = ResourceManager.GetObject("BinaryResource2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string TextResource1 {
            get {
                return ResourceManager.GetString("TextResource1", resourceCulture);
            }
        }
        
        internal static string TextResource2 {
            get {
                return ResourceManager.GetString("TextResource2", resourceCulture);
            }
        }
        
        internal static string TextResource3 {
            get {
                return ResourceManager.GetString("TextResource3", resourceCulture);
            }
        }
        
        internal static string TextResource4 {
            get {
                return ResourceManager.GetString("TextResource4", resourceCulture);
            }
        }
        
        internal static string TextResource5 {
            get {
                return ResourceManager.GetString("TextResource5", resourceCulture);
            }
        }
    }
}
