namespace RoverBTUSW.Properties {
    
    
    /// <summary>
    /// Strongly-typed access to the images in Resources.resx.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        /// <summary>
        /// The cached ResourceManager of this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("RoverBTUSW.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static byte[] icon_connected {
            get {
                return ((byte[])(ResourceManager.GetObject("icon_connected")));
            }
        }
        
        internal static byte[] icon_not_connected {
            get {
                return ((byte[])(ResourceManager.GetObject("icon_not_connected")));
            }
        }
        
        internal static byte[] icon_success {
            get {
                return ((byte[])(ResourceManager.GetObject("icon_success")));
            }
        }
        
        internal static byte[] icon_progress_gif {
            get {
                return ((byte[])(ResourceManager.GetObject("icon_progress_gif")));
            }
        }
        
        internal static global::System.Drawing.Bitmap img_computer_connect {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("img_computer_connect")));
            }
        }
        
        internal static global::System.Drawing.Bitmap about_app_logo {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("about_app_logo")));
            }
        }
        
        internal static global::System.Drawing.Bitmap tilogoAbout {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("tilogoAbout")));
            }
        }
    }
}
