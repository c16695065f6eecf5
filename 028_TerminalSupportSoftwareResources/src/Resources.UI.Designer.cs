namespace TerminalSupportSoftwareResources.Properties {
    // Strings the main program (006) reads; their texts are spelled out from the key names.
    public partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to Append.
        /// </summary>
        public static string AppendButton {
            get {
                return ResourceManager.GetString("AppendButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assignment.
        /// </summary>
        public static string Assignment {
            get {
                return ResourceManager.GetString("Assignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Associated fields.
        /// </summary>
        public static string AssociatedFields {
            get {
                return ResourceManager.GetString("AssociatedFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At least one expired key is connected..
        /// </summary>
        public static string AtleastOneExpiredKeyIsConnected {
            get {
                return ResourceManager.GetString("AtleastOneExpiredKeyIsConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beacon broadcast.
        /// </summary>
        public static string BeaconBroadcast {
            get {
                return ResourceManager.GetString("BeaconBroadcast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Blank.
        /// </summary>
        public static string Blank {
            get {
                return ResourceManager.GetString("Blank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browse.
        /// </summary>
        public static string Browse {
            get {
                return ResourceManager.GetString("Browse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dismiss item.
        /// </summary>
        public static string DismissItemTooltip {
            get {
                return ResourceManager.GetString("DismissItemTooltip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display in client.
        /// </summary>
        public static string DisplayInClient {
            get {
                return ResourceManager.GetString("DisplayInClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display in client.
        /// </summary>
        public static string DisplayInClientToolTip {
            get {
                return ResourceManager.GetString("DisplayInClientToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DMR Conventional.
        /// </summary>
        public static string DmrConventional {
            get {
                return ResourceManager.GetString("DmrConventional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to overwrite the selected records?.
        /// </summary>
        public static string DoYouWantToOverwriteTheSelectedRecords {
            get {
                return ResourceManager.GetString("DoYouWantToOverwriteTheSelectedRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Don't Save.
        /// </summary>
        public static string DontSave {
            get {
                return ResourceManager.GetString("DontSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit.
        /// </summary>
        public static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit in client.
        /// </summary>
        public static string EditInClient {
            get {
                return ResourceManager.GetString("EditInClient", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit in client.
        /// </summary>
        public static string EditInClientToolTip {
            get {
                return ResourceManager.GetString("EditInClientToolTip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mapping details.
        /// </summary>
        public static string EnableFleet_MappingDetails {
            get {
                return ResourceManager.GetString("EnableFleet_MappingDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mapping not supported.
        /// </summary>
        public static string EnableFleet_MappingNotSupported {
            get {
                return ResourceManager.GetString("EnableFleet_MappingNotSupported", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable SDM acknowledgement.
        /// </summary>
        public static string EnableSdmAcknowledgement {
            get {
                return ResourceManager.GetString("EnableSdmAcknowledgement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter password for file.
        /// </summary>
        public static string EnterPasswordForFile {
            get {
                return ResourceManager.GetString("EnterPasswordForFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expand All.
        /// </summary>
        public static string ExpandAll {
            get {
                return ResourceManager.GetString("ExpandAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expired.
        /// </summary>
        public static string Expired {
            get {
                return ResourceManager.GetString("Expired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to False.
        /// </summary>
        public static string False {
            get {
                return ResourceManager.GetString("False", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log file saved to .
        /// </summary>
        public static string LogFileSavedTo {
            get {
                return ResourceManager.GetString("LogFileSavedTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MPT1327 Conversion.
        /// </summary>
        public static string Mpt1327Conversion {
            get {
                return ResourceManager.GetString("Mpt1327Conversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Multiple select.
        /// </summary>
        public static string MultipleSelect {
            get {
                return ResourceManager.GetString("MultipleSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NULL.
        /// </summary>
        public static string NULL {
            get {
                return ResourceManager.GetString("NULL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add.
        /// </summary>
        public static string Navigation_Add {
            get {
                return ResourceManager.GetString("Navigation_Add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string Navigation_Delete {
            get {
                return ResourceManager.GetString("Navigation_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert.
        /// </summary>
        public static string Navigation_Insert {
            get {
                return ResourceManager.GetString("Navigation_Insert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Repeat.
        /// </summary>
        public static string Navigation_Repeat {
            get {
                return ResourceManager.GetString("Navigation_Repeat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New column name.
        /// </summary>
        public static string NewColumnName {
            get {
                return ResourceManager.GetString("NewColumnName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No attributes.
        /// </summary>
        public static string NoAttributes {
            get {
                return ResourceManager.GetString("NoAttributes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No.
        /// </summary>
        public static string NoButton {
            get {
                return ResourceManager.GetString("NoButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No effect on MPT1327.
        /// </summary>
        public static string NoEffectOnMpt1327 {
            get {
                return ResourceManager.GetString("NoEffectOnMpt1327", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No workgroups can be added, already at maximum of {0}.
        /// </summary>
        public static string NoWorkgroupsCanBeAddedAlreadyAtMaximumOf_Tk0_ {
            get {
                return ResourceManager.GetString("NoWorkgroupsCanBeAddedAlreadyAtMaximumOf_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No zones can be added, already at maximum of {0}.
        /// </summary>
        public static string NoZonesCanBeAddedAlreadyAtMaximumOf_Tk0_ {
            get {
                return ResourceManager.GetString("NoZonesCanBeAddedAlreadyAtMaximumOf_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not applicable.
        /// </summary>
        public static string NotApplicable {
            get {
                return ResourceManager.GetString("NotApplicable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to OK.
        /// </summary>
        public static string OK {
            get {
                return ResourceManager.GetString("OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must restart the application to use trunking keys.
        /// </summary>
        public static string YouMustRestartAppToUseTrunkingKeys {
            get {
                return ResourceManager.GetString("YouMustRestartAppToUseTrunkingKeys", resourceCulture);
            }
        }
    }
}
