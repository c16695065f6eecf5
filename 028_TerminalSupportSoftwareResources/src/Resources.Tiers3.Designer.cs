namespace TerminalSupportSoftwareResources.Properties {
    public partial class Resources {
        /// <summary>
        ///   Looks up a localized string similar to The external alert on time and off time cannot both be zero..
        /// </summary>
        public static string TheExternalAlertOnTimeAndOffTimeCannotBothBeZero {
            get {
                return ResourceManager.GetString("TheExternalAlertOnTimeAndOffTimeCannotBothBeZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The fleet {0} is not in the fleet structure of prefix {1}..
        /// </summary>
        public static string TheFleet_Tk0_IsNotInTheFleetStructureOfPrefix_Tk1_ {
            get {
                return ResourceManager.GetString("TheFleet_Tk0_IsNotInTheFleetStructureOfPrefix_Tk1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The radio unit ident of network {0} is outside the fleet structure of its prefix..
        /// </summary>
        public static string TheRadioUnitIdentOfNetwork_Tk0_IsOutsideTheFleetStructureOfItsPrefix {
            get {
                return ResourceManager.GetString("TheRadioUnitIdentOfNetwork_Tk0_IsOutsideTheFleetStructureOfItsPrefix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The emergency, duress and cancel call key hold times must all be different..
        /// </summary>
        public static string TheEmergencyDuressAndCancelCallKeyHoldTimesMustAllBeDifferent {
            get {
                return ResourceManager.GetString("TheEmergencyDuressAndCancelCallKeyHoldTimesMustAllBeDifferent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duress dial strings are not supported in the target database version. Please clear them..
        /// </summary>
        public static string DuressIsNotSupportedInTheTargetDatabaseVersion {
            get {
                return ResourceManager.GetString("DuressIsNotSupportedInTheTargetDatabaseVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The transmit timer must be 0 (off) or at least {0} seconds..
        /// </summary>
        public static string TheTransmitTimerMustBe0OrAtLeast_Tk0_Seconds {
            get {
                return ResourceManager.GetString("TheTransmitTimerMustBe0OrAtLeast_Tk0_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The post timeout warning interval must be between 0 (off) and {0} seconds..
        /// </summary>
        public static string ThePostTimeoutWarningIntervalMustBeBetween0And_Tk0_Seconds {
            get {
                return ResourceManager.GetString("ThePostTimeoutWarningIntervalMustBeBetween0And_Tk0_Seconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The emergency and duress dial strings of profile {0} must both be set or both be empty..
        /// </summary>
        public static string TheEmergencyAndDuressDialStringsOfProfile_Tk0_MustBothBeSetOrBothBeEmpty {
            get {
                return ResourceManager.GetString("TheEmergencyAndDuressDialStringsOfProfile_Tk0_MustBothBeSetOrBothBeEmpty", resourceCulture);
            }
        }
        
    }
}
