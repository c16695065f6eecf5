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
        
    }
}
