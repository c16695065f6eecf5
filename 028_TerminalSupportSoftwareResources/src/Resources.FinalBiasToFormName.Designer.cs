namespace TerminalSupportSoftwareResources.Properties
{
    public partial class Resources
    {

        public static string FinalBias1FinalBias2TxDriverBiasLimitAndClampPowerTestsMustBePerformedPriorToPowerControlTest
        {
            get
            {
                return ResourceManager.GetString("FinalBias1FinalBias2TxDriverBiasLimitAndClampPowerTestsMustBePerformedPr" +
                        "iorToPowerControlTest", resourceCulture);
            }
        }

        public static string FinalBias1TxDriverBiasLimitAndClampPowerTestsMustBePerformedPriorToPowerControlTest
        {
            get
            {
                return ResourceManager.GetString("FinalBias1TxDriverBiasLimitAndClampPowerTestsMustBePerformedPriorToPowerCo" +
                        "ntrolTest", resourceCulture);
            }
        }
        
        public static string FinalBias1TxDriverMustBePerformedPriorToPowerControlTest
        {
            get
            {
                return ResourceManager.GetString("FinalBias1TxDriverMustBePerformedPriorToPowerControlTest", resourceCulture);
            }
        }
        
        public static string FinalValidateVoiceAnnunciations
        {
            get
            {
                return ResourceManager.GetString("FinalValidateVoiceAnnunciations", resourceCulture);
            }
        }

        public static string Find
        {
            get
            {
                return ResourceManager.GetString("Find", resourceCulture);
            }
        }

        public static string FixedFormatBurstsOfAParticularTypeMustBeUniqueWithinTheSelcallSystemPleaseEnterAUniqueSequence
        {
            get
            {
                return ResourceManager.GetString("FixedFormatBurstsOfAParticularTypeMustBeUniqueWithinTheSelcallSystemPleas" +
                        "eEnterAUniqueSequence", resourceCulture);
            }
        }

        public static string FleetPro_AddToSpreadsheet
        {
            get
            {
                return ResourceManager.GetString("FleetPro_AddToSpreadsheet", resourceCulture);
            }
        }
        
        public static string FleetPro_DisassociateFromSpreadsheet
        {
            get
            {
                return ResourceManager.GetString("FleetPro_DisassociateFromSpreadsheet", resourceCulture);
            }
        }

        public static string FlowControlCanNotBeSetToHardwareWhenTheDataPortIsSetToMicChangeTheDataPortToSomethingOtherThanMicBef
        {
            get
            {
                return ResourceManager.GetString("FlowControlCanNotBeSetToHardwareWhenTheDataPortIsSetToMicChangeTheDataPor" +
                        "tToSomethingOtherThanMicBef", resourceCulture);
            }
        }
        
        public static string FlowControlCanNotBeSetToHardwareWhenTheDataPortIsSetToMicIfYouContinueTheFlowControlFieldsThatAreSet
        {
            get
            {
                return ResourceManager.GetString("FlowControlCanNotBeSetToHardwareWhenTheDataPortIsSetToMicIfYouContinueThe" +
                        "FlowControlFieldsThatAreSet", resourceCulture);
            }
        }

        public static string FlowControlCanNotBeSetToHardwareWhenThePortIsSetToMicIfYouContinue_FlowControlWillBeSetToNone
        {
            get
            {
                return ResourceManager.GetString("FlowControlCanNotBeSetToHardwareWhenThePortIsSetToMicIfYouContinue_FlowCo" +
                        "ntrolWillBeSetToNone", resourceCulture);
            }
        }

        public static string For_SetTo_TheFollowingSetTo_InTheTargetDatabaseVersion
        {
            get
            {
                return ResourceManager.GetString("For_SetTo_TheFollowingSetTo_InTheTargetDatabaseVersion", resourceCulture);
            }
        }
        
        public static string ForceAudioPaOff
        {
            get
            {
                return ResourceManager.GetString("ForceAudioPaOff", resourceCulture);
            }
        }

        public static string ForceAudioPaOn
        {
            get
            {
                return ResourceManager.GetString("ForceAudioPaOn", resourceCulture);
            }
        }

        public static string ForEmergencyModeToOperateCorrectlyAtLeastOneEmergencyDestinationMustBeConfigured
        {
            get
            {
                return ResourceManager.GetString("ForEmergencyModeToOperateCorrectlyAtLeastOneEmergencyDestinationMustBeCon" +
                        "figured", resourceCulture);
            }
        }
        
        public static string FormCategory_Conventional_Features
        {
            get
            {
                return ResourceManager.GetString("FormCategory_Conventional_Features", resourceCulture);
            }
        }
        
        public static string FormCategory_DMR_Trunked_Features
        {
            get
            {
                return ResourceManager.GetString("FormCategory_DMR_Trunked_Features", resourceCulture);
            }
        }
        
        public static string FormCategory_Global_Conventional_Features
        {
            get
            {
                return ResourceManager.GetString("FormCategory_Global_Conventional_Features", resourceCulture);
            }
        }
        
        public static string FormCategory_Global_Features
        {
            get
            {
                return ResourceManager.GetString("FormCategory_Global_Features", resourceCulture);
            }
        }
        
        public static string FormCategory_Trunked_Features
        {
            get
            {
                return ResourceManager.GetString("FormCategory_Trunked_Features", resourceCulture);
            }
        }
        
        public static string FormName_About_tk0_
        {
            get
            {
                return ResourceManager.GetString("FormName_About_tk0_", resourceCulture);
            }
        }
        
        public static string FormName_Address_Book
        {
            get
            {
                return ResourceManager.GetString("FormName_Address_Book", resourceCulture);
            }
        }
        
        public static string FormName_Channel_Profiles
        {
            get
            {
                return ResourceManager.GetString("FormName_Channel_Profiles", resourceCulture);
            }
        }
        
        public static string FormName_Channel_Setup
        {
            get
            {
                return ResourceManager.GetString("FormName_Channel_Setup", resourceCulture);
            }
        }
        
        public static string FormName_Common
        {
            get
            {
                return ResourceManager.GetString("FormName_Common", resourceCulture);
            }
        }
        
        public static string FormName_Customise_Radio
        {
            get
            {
                return ResourceManager.GetString("FormName_Customise_Radio", resourceCulture);
            }
        }
        
        public static string FormName_DMR
        {
            get
            {
                return ResourceManager.GetString("FormName_DMR", resourceCulture);
            }
        }
        
        public static string FormName_DTMF
        {
            get
            {
                return ResourceManager.GetString("FormName_DTMF", resourceCulture);
            }
        }
        
        public static string FormName_Fleet_Settings
        {
            get
            {
                return ResourceManager.GetString("FormName_Fleet_Settings", resourceCulture);
            }
        }
        
        public static string FormName_Location_Services
        {
            get
            {
                return ResourceManager.GetString("FormName_Location_Services", resourceCulture);
            }
        }
        
        public static string FormName_MDC1200
        {
            get
            {
                return ResourceManager.GetString("FormName_MDC1200", resourceCulture);
            }
        }
        
        public static string FormName_Network_Settings
        {
            get
            {
                return ResourceManager.GetString("FormName_Network_Settings", resourceCulture);
            }
        }
        
        public static string FormName_Networks
        {
            get
            {
                return ResourceManager.GetString("FormName_Networks", resourceCulture);
            }
        }
        
        public static string FormName_P25_Digital
        {
            get
            {
                return ResourceManager.GetString("FormName_P25_Digital", resourceCulture);
            }
        }
        
        public static string FormName_Radio_Calls
        {
            get
            {
                return ResourceManager.GetString("FormName_Radio_Calls", resourceCulture);
            }
        }
        
        public static string FormName_Radio_Unit
        {
            get
            {
                return ResourceManager.GetString("FormName_Radio_Unit", resourceCulture);
            }
        }
        
        public static string FormName_Selcall
        {
            get
            {
                return ResourceManager.GetString("FormName_Selcall", resourceCulture);
            }
        }
        
        public static string FormName_Two_Tone
        {
            get
            {
                return ResourceManager.GetString("FormName_Two_Tone", resourceCulture);
            }
        }
        
        public static string FormName_usrctl16WaySelector
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctl16WaySelector", resourceCulture);
            }
        }
        
        public static string FormName_usrctl5DigitLookup
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctl5DigitLookup", resourceCulture);
            }
        }
        
        public static string FormName_usrctlAddressBook
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlAddressBook", resourceCulture);
            }
        }
        
        public static string FormName_usrctlAddressBookPersonal
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlAddressBookPersonal", resourceCulture);
            }
        }
        
        public static string FormName_usrctlAdvancedAPCO
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlAdvancedAPCO", resourceCulture);
            }
        }
        
        public static string FormName_usrctlAlerts
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlAlerts", resourceCulture);
            }
        }
        
        public static string FormName_usrctlAlertsAPCO
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlAlertsAPCO", resourceCulture);
            }
        }
        
        public static string FormName_usrctlAlertsApco9400
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlAlertsApco9400", resourceCulture);
            }
        }
        
        public static string FormName_usrctlAPCOAnalog
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlAPCOAnalog", resourceCulture);
            }
        }
        
        public static string FormName_usrctlAPCOAnalog9400
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlAPCOAnalog9400", resourceCulture);
            }
        }
        
        public static string FormName_usrctlAPCOKMFProfiles
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlAPCOKMFProfiles", resourceCulture);
            }
        }
        
        public static string FormName_usrctlAPCOP25Common
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlAPCOP25Common", resourceCulture);
            }
        }
        
        public static string FormName_usrctlAPCOP25Conv
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlAPCOP25Conv", resourceCulture);
            }
        }
        
        public static string FormName_usrctlAPCOP25Trunked
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlAPCOP25Trunked", resourceCulture);
            }
        }
        
        public static string FormName_usrctlAPCOP25Trunked9400
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlAPCOP25Trunked9400", resourceCulture);
            }
        }
        
        public static string FormName_usrctlAPCOTerminalRepeater
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlAPCOTerminalRepeater", resourceCulture);
            }
        }
        
        public static string FormName_usrctlAudioProfiles
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlAudioProfiles", resourceCulture);
            }
        }
        
        public static string FormName_usrctlAudioServicesApco
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlAudioServicesApco", resourceCulture);
            }
        }
        
        public static string FormName_usrctlBluetooth
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlBluetooth", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalAD6521
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalAD6521", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalData
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalData", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalDataDigital
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalDataDigital", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalDataDigitalPortable
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalDataDigitalPortable", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalDataPortable
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalDataPortable", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalFinalGateBias1
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalFinalGateBias1", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalFinalGateBias2
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalFinalGateBias2", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalHPMClampPower
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalHPMClampPower", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCallLists
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCallLists", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalMute
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalMute", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalPorFinalGateBias
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalPorFinalGateBias", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalReceiver
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalReceiver", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalSpecifications
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalSpecifications", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalTCXO
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalTCXO", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalTxDriverBiasLimit
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalTxDriverBiasLimit", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalTxPowerControl
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalTxPowerControl", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalVariableParams
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalVariableParams", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCalVCOModDeviation
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCalVCOModDeviation", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCchListsAPCO
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCchListsAPCO", resourceCulture);
            }
        }
        
        public static string FormName_usrctlChannelIDListsAPCO
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlChannelIDListsAPCO", resourceCulture);
            }
        }
        
        public static string FormName_usrctlChannels
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlChannels", resourceCulture);
            }
        }
        
        public static string FormName_usrctlChannelsApco
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlChannelsApco", resourceCulture);
            }
        }
        
        public static string FormName_usrctlChannelsApco9400
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlChannelsApco9400", resourceCulture);
            }
        }
        
        public static string FormName_usrctlChannelsDmr
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlChannelsDmr", resourceCulture);
            }
        }
        
        public static string FormName_usrctlChannelsMulti
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlChannelsMulti", resourceCulture);
            }
        }
        
        public static string FormName_usrctlControlStatus
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlControlStatus", resourceCulture);
            }
        }
        
        public static string FormName_usrctlConvDataParams
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlConvDataParams", resourceCulture);
            }
        }
        
        public static string FormName_usrctlConvMenu
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlConvMenu", resourceCulture);
            }
        }
        
        public static string FormName_usrctlCustomFiles
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlCustomFiles", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDigitalCalEVVETIA
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDigitalCalEVVETIA", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDigitalCalReceiver
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDigitalCalReceiver", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRAcquisitionData
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRAcquisitionData", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRAlerts
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRAlerts", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRCallOptions
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRCallOptions", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRConvDataParams
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRConvDataParams", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRConventionalLoneWorker
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRConventionalLoneWorker", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRConventionalLoneWorkerPortable
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRConventionalLoneWorkerPortable", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRDataParams
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRDataParams", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRDiagnostics
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRDiagnostics", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDmrEncryption
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDmrEncryption", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDmrEncryptionKeys
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDmrEncryptionKeys", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDmrEncryptionTier2
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDmrEncryptionTier2", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRFleetIdentity
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRFleetIdentity", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDmrFleetParameters
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDmrFleetParameters", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRHuntingParams
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRHuntingParams", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRKeypadLock
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRKeypadLock", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDmrMdc1200
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDmrMdc1200", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRNetworkIdentity
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRNetworkIdentity", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRNetworkParameters
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRNetworkParameters", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRRadioUnitID
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRRadioUnitID", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRSerialProtocol
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRSerialProtocol", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDmrTier2
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDmrTier2", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRTrunkedLoneWorker
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRTrunkedLoneWorker", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRTrunkedLoneWorkerPortable
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRTrunkedLoneWorkerPortable", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRType99
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRType99", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRUIPreferences
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRUIPreferences", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDMRWorkgroupMatrix
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDMRWorkgroupMatrix", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDTMF
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDTMF", resourceCulture);
            }
        }
        
        public static string FormName_usrctlDTMFPatch
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlDTMFPatch", resourceCulture);
            }
        }
        
        public static string FormName_usrctlEmergency
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlEmergency", resourceCulture);
            }
        }
        
        public static string FormName_usrctlEmergencyAPCO
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlEmergencyAPCO", resourceCulture);
            }
        }
        
        public static string FormName_usrctlEmergencyDMR
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlEmergencyDMR", resourceCulture);
            }
        }
        
        public static string FormName_usrctlEncryptionKeys
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlEncryptionKeys", resourceCulture);
            }
        }
        
        public static string FormName_usrctlFixedFormatBursts
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlFixedFormatBursts", resourceCulture);
            }
        }
        
        public static string FormName_usrctlFixedLocation
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlFixedLocation", resourceCulture);
            }
        }
        
        public static string FormName_usrctlFreeFormat
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlFreeFormat", resourceCulture);
            }
        }
        
        public static string FormName_usrctlGeoFencing
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlGeoFencing", resourceCulture);
            }
        }
        
        public static string FormName_usrctlGlobalPreset
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlGlobalPreset", resourceCulture);
            }
        }
        
        public static string FormName_usrctlKeySettings
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlKeySettings", resourceCulture);
            }
        }
        
        public static string FormName_usrctlKeySettingsAPCO
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlKeySettingsAPCO", resourceCulture);
            }
        }
        
        public static string FormName_usrctlKeySettingsAPCOMobile
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlKeySettingsAPCOMobile", resourceCulture);
            }
        }
        
        public static string FormName_usrctlKeySettingsConventionalDmr
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlKeySettingsConventionalDmr", resourceCulture);
            }
        }
        
        public static string FormName_usrctlKeySettingsDMRPortable
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlKeySettingsDMRPortable", resourceCulture);
            }
        }
        
        public static string FormName_usrctlKeySettingsTrunkedDmr
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlKeySettingsTrunkedDmr", resourceCulture);
            }
        }
        
        public static string FormName_usrctlLocationReportFormats
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlLocationReportFormats", resourceCulture);
            }
        }
        
        public static string FormName_usrctlLocationReportTriggers
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlLocationReportTriggers", resourceCulture);
            }
        }
        
        public static string FormName_usrctlLogEntries
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlLogEntries", resourceCulture);
            }
        }
        
        public static string FormName_usrctlLoneWorker
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlLoneWorker", resourceCulture);
            }
        }
        
        public static string FormName_usrctlLoneWorkerPortable
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlLoneWorkerPortable", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMDC1200
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMDC1200", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMDCANILists
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMDCANILists", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMessageLists
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMessageLists", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMessageListsAPCO
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMessageListsAPCO", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMoveSense
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMoveSense", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTAcquisitionData
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTAcquisitionData", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTAlerts
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTAlerts", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTCallOptions
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTCallOptions", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTConvModePresets
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTConvModePresets", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTDataParams
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTDataParams", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTDiagnostics
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTDiagnostics", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTFleetIdentity
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTFleetIdentity", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTFleetParameters
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTFleetParameters", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTHuntingParams
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTHuntingParams", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTKeySettings
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTKeySettings", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTMenu
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTMenu", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTNetworkIdentity
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTNetworkIdentity", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTNetworkParameters
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTNetworkParameters", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTNetworks
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTNetworks", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMptPresetCalls
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMptPresetCalls", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTRadioUnitID
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTRadioUnitID", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTStatusMsg
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTStatusMsg", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTTrunkedChanBlocks
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTTrunkedChanBlocks", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTUIPreferences
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTUIPreferences", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMPTUIPreferencesDmr
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMPTUIPreferencesDmr", resourceCulture);
            }
        }
        
        public static string FormName_usrctlMultiMenu
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlMultiMenu", resourceCulture);
            }
        }
        
        public static string FormName_usrctlNetworkFeatures
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlNetworkFeatures", resourceCulture);
            }
        }
        
        public static string FormName_usrctlNetworkPresetCalls
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlNetworkPresetCalls", resourceCulture);
            }
        }
        
        public static string FormName_usrctlNetworkPTT
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlNetworkPTT", resourceCulture);
            }
        }
        
        public static string FormName_usrctlNetworks
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlNetworks", resourceCulture);
            }
        }
        
        public static string FormName_usrctlNetworks8200
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlNetworks8200", resourceCulture);
            }
        }
        
        public static string FormName_usrctlNetworksApco
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlNetworksApco", resourceCulture);
            }
        }
        
        public static string FormName_usrctlNetworksApco9400
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlNetworksApco9400", resourceCulture);
            }
        }
        
        public static string FormName_usrctlNetworksMultiDMR
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlNetworksMultiDMR", resourceCulture);
            }
        }
        
        public static string FormName_usrctlOtap
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlOtap", resourceCulture);
            }
        }
        
        public static string FormName_usrctlP25Paging
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlP25Paging", resourceCulture);
            }
        }
        
        public static string FormName_usrctlPhoneCallLists
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlPhoneCallLists", resourceCulture);
            }
        }
        
        public static string FormName_usrctlProgIO
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlProgIO", resourceCulture);
            }
        }
        
        public static string FormName_usrctlProgIOApcoMobile
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlProgIOApcoMobile", resourceCulture);
            }
        }
        
        public static string FormName_usrctlProgIOPortable
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlProgIOPortable", resourceCulture);
            }
        }
        
        public static string FormName_usrctlPTT
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlPTT", resourceCulture);
            }
        }
        
        public static string FormName_usrctlPttApco
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlPttApco", resourceCulture);
            }
        }
        
        public static string FormName_usrctlPttApcoPortable
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlPttApcoPortable", resourceCulture);
            }
        }
        
        public static string FormName_usrctlPttApcoPortable9400
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlPttApcoPortable9400", resourceCulture);
            }
        }
        
        public static string FormName_usrctlPttMulti
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlPttMulti", resourceCulture);
            }
        }
        
        public static string FormName_usrctlPTTPortable
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlPTTPortable", resourceCulture);
            }
        }
        
        public static string FormName_usrctlRadioAssembly
        {
            get
            {
                return ResourceManager.GetString("FormName_usrctlRadioAssembly", resourceCulture);
            }
        }
    }
}
