namespace RoverBTUSW.Properties {
    
    
    /// <summary>
    /// Strongly-typed access to the images in Resources.resx.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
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
        
        /// <summary>
        /// Overrides the current thread's CurrentUICulture for lookups through this class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static byte[] icon_connected {
            get {
                return ((byte[])(ResourceManager.GetObject("icon_connected", resourceCulture)));
            }
        }
        
        internal static byte[] icon_not_connected {
            get {
                return ((byte[])(ResourceManager.GetObject("icon_not_connected", resourceCulture)));
            }
        }
        
        internal static byte[] icon_success {
            get {
                return ((byte[])(ResourceManager.GetObject("icon_success", resourceCulture)));
            }
        }
        
        internal static byte[] icon_progress_gif {
            get {
                return ((byte[])(ResourceManager.GetObject("icon_progress_gif", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap img_computer_connect {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("img_computer_connect", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap about_app_logo {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("about_app_logo", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap tilogoAbout {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("tilogoAbout", resourceCulture)));
            }
        }
    }
}
