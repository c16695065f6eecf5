namespace TerminalSupportSoftwareResources.Properties {
    using System;
    
    
    // The keys the transformer (030) and the command line (001) use.
    public partial class Resources {

        /// <summary>
        ///   Looks up a localized string similar to A value of {0} is not allowed.
        /// </summary>
        public static string AValueOf_Tk0_IsNotAllowed {
            get {
                return ResourceManager.GetString("AValueOf_Tk0_IsNotAllowed", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Enter password for {0}.
        /// </summary>
        public static string EnterPasswordFor {
            get {
                return ResourceManager.GetString("EnterPasswordFor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Enter security key for {0}.
        /// </summary>
        public static string EnterSecurityKeyFor {
            get {
                return ResourceManager.GetString("EnterSecurityKeyFor", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Failed to set field {0} record {1} to '{2}'.
        /// </summary>
        public static string FailedToSetField_tk0_Record_tk1_To_tk2_ {
            get {
                return ResourceManager.GetString("FailedToSetField_tk0_Record_tk1_To_tk2_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field {0} record {1} disabled.
        /// </summary>
        public static string Field_tk0_Record_tk1_Disabled {
            get {
                return ResourceManager.GetString("Field_tk0_Record_tk1_Disabled", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Field {0} record {1} set to '{2}'.
        /// </summary>
        public static string Field_tk0_Record_tk1_SetTo_tk2_ {
            get {
                return ResourceManager.GetString("Field_tk0_Record_tk1_SetTo_tk2_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Navigator guide {0} storage {1} record {2}.
        /// </summary>
        public static string NavigatorGuide_tk0_Storage_tk1_Record_tk2_ {
            get {
                return ResourceManager.GetString("NavigatorGuide_tk0_Storage_tk1_Record_tk2_", resourceCulture);
            }
        }
    }
}
