namespace LorbeVan.Properties {
    /// <summary>
    ///   Ein stark typisierte Ressourcenklasse zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um einen Member hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        internal Resources() {
        }
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        ///   Gibt die zurückgegebesn, die von dieser Klasse verwendet wird, zwischengespeicherte ResourceManager-Instanz.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LorbeVan.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Überschreibt die Threadspezifische CurrentUICulture-Eigenschaft für alle
        ///   Ressourcensuchvorgänge, die diese stark typisierte Ressourcenklasse verwenden.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Diagram_0_72ppi0 {
            get {
                object obj = ResourceManager.GetObject("Diagram_0_72ppi0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap EXL_dark_180 {
            get {
                object obj = ResourceManager.GetObject("EXL_dark_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap EXL_light_180 {
            get {
                object obj = ResourceManager.GetObject("EXL_light_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Logo {
            get {
                object obj = ResourceManager.GetObject("Logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap RL_dark_180 {
            get {
                object obj = ResourceManager.GetObject("RL_dark_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap RL_install0 {
            get {
                object obj = ResourceManager.GetObject("RL_install0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap RL_light_180 {
            get {
                object obj = ResourceManager.GetObject("RL_light_180", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ROI_black_transparent {
            get {
                object obj = ResourceManager.GetObject("ROI_black_transparent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Slant_diag0 {
            get {
                object obj = ResourceManager.GetObject("Slant_diag0", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
