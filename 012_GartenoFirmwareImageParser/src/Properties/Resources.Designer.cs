namespace Garteno.FirmwareImageParser.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Garteno.FirmwareImageParser.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The bundle warning is not supported..
        /// </summary>
        internal static string BundleWarningNotSupported {
            get {
                return ResourceManager.GetString("BundleWarningNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File not found: {0}.
        /// </summary>
        internal static string FileNotFound {
            get {
                return ResourceManager.GetString("FileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;?xml version=&quot;1.0&quot; encoding=&quot;utf-8&quot;?&gt;
        ///&lt;xs:schema xmlns:xs=&quot;http://www.w3.org/2001/XMLSchema&quot; [rest of string was truncated]&quot;;.
        /// </summary>
        internal static string firmwareApplication {
            get {
                return ResourceManager.GetString("firmwareApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid S-record file: {0}.
        /// </summary>
        internal static string InvalidSrec {
            get {
                return ResourceManager.GetString("InvalidSrec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not a valid legacy package..
        /// </summary>
        internal static string NotAValidLegacyPackage {
            get {
                return ResourceManager.GetString("NotAValidLegacyPackage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not enough hash elements..
        /// </summary>
        internal static string NotEnoughHashElements {
            get {
                return ResourceManager.GetString("NotEnoughHashElements", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OTAHM warning..
        /// </summary>
        internal static string OtahmWarning {
            get {
                return ResourceManager.GetString("OtahmWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The package does not support this family..
        /// </summary>
        internal static string PackageDoesNotSupportFamily {
            get {
                return ResourceManager.GetString("PackageDoesNotSupportFamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The package does not support this hardware..
        /// </summary>
        internal static string PackageDoesNotSupportHardware {
            get {
                return ResourceManager.GetString("PackageDoesNotSupportHardware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The package does not support this variant..
        /// </summary>
        internal static string PackageDoesNotSupportVariant {
            get {
                return ResourceManager.GetString("PackageDoesNotSupportVariant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The package format is not supported..
        /// </summary>
        internal static string PackageFormatNotSupported {
            get {
                return ResourceManager.GetString("PackageFormatNotSupported", resourceCulture);
            }
        }
    }
}
