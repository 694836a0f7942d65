namespace Sims4ModManage.Properties {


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
                    resourceMan = new global::System.Resources.ResourceManager("Sims4ModManage.Properties.Resources", typeof(Resources).Assembly);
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

        /// <summary>
        /// 未显示图片时的占位图（空白）。
        /// </summary>
        internal static global::System.Drawing.Bitmap NoImage {
            get {
                object obj = ResourceManager.GetObject("NoImage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// 7z.exe
        /// </summary>
        internal static byte[] x86_7z {
            get {
                object obj = ResourceManager.GetObject("x86_7z", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        /// 7z.dll
        /// </summary>
        internal static byte[] x86_7zDll {
            get {
                object obj = ResourceManager.GetObject("x86_7zDll", resourceCulture);
                return ((byte[])(obj));
            }
        }

        /// <summary>
        /// 7-zip.dll
        /// </summary>
        internal static byte[] x86_7zipDll {
            get {
                object obj = ResourceManager.GetObject("x86_7zipDll", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
