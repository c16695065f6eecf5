/*
 * Turns a control name, given as a string, into a newly built Windows Forms UserControl. A static
 * dictionary holds one parameterless factory delegate per name, and the single public method looks
 * the name up and invokes that delegate. Callers can therefore choose a screen at run time from
 * plain text without referencing each control type themselves. The table is built once, when the
 * class is first touched, and is only read after that. Nothing is cached between calls, so every
 * lookup constructs a fresh control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// Being static, the class has no instance to create or configure. The runtime initializes the
    /// static dictionary before any static member is first used, so the table is complete before
    /// GetInstanceByControlName runs for the first time.
    /// </summary>
    public static class FormFactory
    {
        /// <summary>
        /// Each name maps to a lambda rather than to a ready-made object, so no control's
        /// constructor runs until that name is requested, and each request gets its own new object.
        /// Keys use the default string comparer, which is ordinal and case-sensitive: "usrctlZones"
        /// matches, but "UsrctlZones" or "usrctlzones" does not. The collection initializer calls
        /// Add for each entry, so a repeated key would throw during static initialization, and
        /// every later use of the class would then fail with a TypeInitializationException. A
        /// control must have an entry here to be reachable by name.
        /// </summary>
        private static Dictionary<string, Func<UserControl>> _formsDictionary = new Dictionary<string, Func<UserControl>>()
        {
            {"usrctl16WaySelector",() => new usrctl16WaySelector()},
            {"usrctl5DigitLookup",() => new usrctl5DigitLookup()},
            {"usrctlAddressBook",() => new usrctlAddressBook()}, 
            {"usrctlAdvancedAPCO",() => new usrctlAdvancedAPCO()}, 
            {"usrctlAlerts",() => new usrctlAlerts()},
            {"usrctlAPCOAnalog",() => new usrctlAPCOAnalog()}, 
            {"usrctlAPCOAnalog9400",() => new usrctlAPCOAnalog9400()}, 
            {"usrctlAPCOKMFProfiles",() => new usrctlAPCOKMFProfiles()}, 
            {"usrctlAPCOP25Common",() => new usrctlAPCOP25Common()}, 
            {"usrctlAPCOP25Conv",() => new usrctlAPCOP25Conv()}, 
            {"usrctlAPCOP25Trunked",() => new usrctlAPCOP25Trunked()}, 
            {"usrctlAPCOP25Trunked9400",() => new usrctlAPCOP25Trunked9400()}, 
            {"usrctlAPCOTerminalRepeater",() => new usrctlAPCOTerminalRepeater()}, 
            {"usrctlAudioProfiles",() => new usrctlAudioProfiles()}, 
            {"usrctlAudioServicesApco",() => new usrctlAudioServicesApco()}, 
            {"usrctlBluetooth",() => new usrctlBluetooth()}, 
            {"usrctlCalAD6521",() => new usrctlCalAD6521()},
            {"usrctlCalData",() => new usrctlCalData()}, 
            {"usrctlCalDataDigital",() => new usrctlCalDataDigital()}, 
            {"usrctlCalDataDigitalPortable",() => new usrctlCalDataDigitalPortable()}, 
            {"usrctlCalDataPortable",() => new usrctlCalDataPortable()}, 
            {"usrctlCalFinalGateBias1",() => new usrctlCalFinalGateBias1()}, 
            {"usrctlCalFinalGateBias2",() => new usrctlCalFinalGateBias2()}, 
            {"usrctlCalHPMClampPower", () => new usrctlCalHPMClampPower()}, 
            {"usrctlCallLists",() => new usrctlCallLists()}, 
            {"usrctlCalMute",() => new usrctlCalMute()}, 
            {"usrctlCalPorFinalGateBias",() => new usrctlCalPorFinalGateBias()}, 
            {"usrctlCalReceiver",() => new usrctlCalReceiver()}, 
            {"usrctlCalSpecifications",() => new usrctlCalSpecifications()}, 
            {"usrctlCalTCXO",() => new usrctlCalTCXO()}, 
            {"usrctlCalTxDriverBiasLimit",() => new usrctlCalTxDriverBiasLimit()}, 
            {"usrctlCalTxPowerControl",() => new usrctlCalTxPowerControl()}, 
            {"usrctlCalVCOModDeviation",() => new usrctlCalVCOModDeviation()}, 
            {"usrctlCchListsAPCO",() => new usrctlCchListsAPCO()}, 
            {"usrctlChannelIDListsAPCO",() => new usrctlChannelIDListsAPCO()},
            {"usrctlChannels",() => new usrctlChannels()}, 
            {"usrctlChannelsApco",() => new usrctlChannelsApco()},
            {"usrctlChannelsApco9400",() => new usrctlChannelsApco9400()}, 
            {"usrctlChannelsDmr",() => new usrctlChannelsDmr()}, 
            {"usrctlChannelsMulti",() => new usrctlChannelsMulti()}, 
            {"usrctlControlStatus",() => new usrctlControlStatus()}, 
            {"usrctlConvDataParams",() => new usrctlConvDataParams()}, 
            {"usrctlConvMenu",() => new usrctlConvMenu()}, 
            {"usrctlCustomFiles",() => new usrctlCustomFiles()}, 
            {"usrctlDigitalCalEVVETIA",() => new usrctlDigitalCalEVVETIA()}, 
            {"usrctlDigitalCalReceiver",() => new usrctlDigitalCalReceiver()}, 
            {"usrctlDMRAcquisitionData",() => new usrctlDMRAcquisitionData()}, 
            {"usrctlDMRAlerts",() => new usrctlDMRAlerts()}, 
            {"usrctlDMRCallOptions",() => new usrctlDMRCallOptions()}, 
            {"usrctlDMRConvDataParams",() => new usrctlDMRConvDataParams()}, 
            {"usrctlDMRConventionalLoneWorker",() => new usrctlDMRConventionalLoneWorker()}, 
            {"usrctlDMRConventionalLoneWorkerPortable",() => new usrctlDMRConventionalLoneWorkerPortable()}, 
            {"usrctlDMRDataParams",() => new usrctlDMRDataParams()}, 
            {"usrctlDMRDiagnostics",() => new usrctlDMRDiagnostics()}, 
            {"usrctlDmrEncryption",() => new usrctlDmrEncryption()}, 
            {"usrctlDmrEncryptionKeys",() => new usrctlDmrEncryptionKeys()}, 
            {"usrctlDmrEncryptionTier2",() => new usrctlDmrEncryptionTier2()}, 
            {"usrctlDMRFleetIdentity",() => new usrctlDMRFleetIdentity()}, 
            {"usrctlDmrFleetParameters",() => new usrctlDmrFleetParameters()}, 
            {"usrctlDMRHuntingParams",() => new usrctlDMRHuntingParams()}, 
            {"usrctlDMRKeypadLock",() => new usrctlDMRKeypadLock()}, 
            {"usrctlDmrMdc1200",() => new usrctlDmrMdc1200()}, 
            {"usrctlDMRNetworkIdentity",() => new usrctlDMRNetworkIdentity()}, 
            {"usrctlDMRNetworkParameters",() => new usrctlDMRNetworkParameters()}, 
            {"usrctlDMRRadioUnitID",() => new usrctlDMRRadioUnitID()}, 
            {"usrctlDMRSerialProtocol",() => new usrctlDMRSerialProtocol()}, 
            {"usrctlDmrTier2",() => new usrctlDmrTier2()}, 
            {"usrctlDMRTrunkedLoneWorker",() => new usrctlDMRTrunkedLoneWorker()}, 
            {"usrctlDMRTrunkedLoneWorkerPortable",() => new usrctlDMRTrunkedLoneWorkerPortable()}, 
            {"usrctlDMRType99",() => new usrctlDMRType99()}, 
            {"usrctlDMRUIPreferences",() => new usrctlDMRUIPreferences()}, 
            {"usrctlDMRWorkgroupMatrix",() => new usrctlDMRWorkgroupMatrix()}, 
            {"usrctlDTMF",() => new usrctlDTMF()},
            {"usrctlDTMFPatch",() => new usrctlDTMFPatch()}, 
            {"usrctlEmergency", () => new usrctlEmergency()},
            {"usrctlEmergencyAPCO", () => new usrctlEmergencyAPCO()}, 
            {"usrctlEmergencyDMR",() => new usrctlEmergencyDMR()}, 
            {"usrctlEncryptionKeys",() => new usrctlEncryptionKeys()},
            {"usrctlFixedFormatBursts", () => new usrctlFixedFormatBursts()}, 
            {"usrctlFreeFormat", () => new usrctlFreeFormat()}, 
            {"usrctlGeoFencing",() => new usrctlGeoFencing()}, 
            {"usrctlGlobalPreset", () => new usrctlGlobalPreset()},
            {"usrctlKeySettings",() => new usrctlKeySettings()},
            {"usrctlKeySettingsAPCO",() => new usrctlKeySettingsAPCO()}, 
            {"usrctlKeySettingsAPCOMobile",() => new usrctlKeySettingsAPCOMobile()}, 
            {"usrctlKeySettingsConventionalDmr",() => new usrctlKeySettingsConventionalDmr()}, 
            {"usrctlKeySettingsDMRPortable",() => new usrctlKeySettingsDMRPortable()}, 
            {"usrctlKeySettingsTrunkedDmr",() => new usrctlKeySettingsTrunkedDmr()}, 
            {"usrctlLocationReportFormats",() => new usrctlLocationReportFormats()}, 
            {"usrctlLocationReportTriggers",() => new usrctlLocationReportTriggers()}, 
            {"usrctlLogEntries", () => new usrctlLogEntries()},
            {"usrctlLoneWorker", () => new usrctlLoneWorker()},
            {"usrctlLoneWorkerPortable",() => new usrctlLoneWorkerPortable()}, 
            {"usrctlMDC1200", () => new usrctlMDC1200()}, 
            {"usrctlMDCANILists", () => new usrctlMDCANILists()},
            {"usrctlMessageLists",() => new usrctlMessageLists()}, 
            {"usrctlMessageListsAPCO",() => new usrctlMessageListsAPCO()}, 
            {"usrctlMoveSense",() => new usrctlMoveSense()}, 
            {"usrctlMPTAcquisitionData",() => new usrctlMPTAcquisitionData()},
            {"usrctlMPTAlerts",() => new usrctlMPTAlerts()}, 
            {"usrctlMPTCallOptions",() => new usrctlMPTCallOptions()},
            {"usrctlMPTConvModePresets",() => new usrctlMPTConvModePresets()}, 
            {"usrctlMPTDataParams", () => new usrctlMPTDataParams()},
            {"usrctlMPTDiagnostics",() => new usrctlMPTDiagnostics()}, 
            {"usrctlMPTFleetIdentity",() => new usrctlMPTFleetIdentity()},
            {"usrctlMPTFleetParameters",() => new usrctlMPTFleetParameters()}, 
            {"usrctlMPTHuntingParams",() => new usrctlMPTHuntingParams()},
            {"usrctlMPTKeySettings",() => new usrctlMPTKeySettings()},
            {"usrctlMPTMenu",() => new usrctlMPTMenu()},
            {"usrctlMPTNetworkIdentity",() => new usrctlMPTNetworkIdentity()},
            {"usrctlMPTNetworkParameters",() => new usrctlMPTNetworkParameters()}, 
            {"usrctlMPTNetworks",() => new usrctlMPTNetworks()}, 
            {"usrctlMptPresetCalls",() => new usrctlMptPresetCalls()}, 
            {"usrctlMPTRadioUnitID",() => new usrctlMPTRadioUnitID()}, 
            {"usrctlMPTStatusMsg",() => new usrctlMPTStatusMsg()}, 
            {"usrctlMPTTrunkedChanBlocks",() => new usrctlMPTTrunkedChanBlocks()}, 
            {"usrctlMPTUIPreferences", () => new usrctlMPTUIPreferences()},
            {"usrctlMPTUIPreferencesDmr",() => new usrctlMPTUIPreferencesDmr()},
            {"usrctlMultiMenu",() => new usrctlMultiMenu()},
            {"usrctlNetworkFeatures",() => new usrctlNetworkFeatures()}, 
            {"usrctlNetworkPresetCalls",() => new usrctlNetworkPresetCalls()}, 
            {"usrctlNetworkPTT",() => new usrctlNetworkPTT()}, 
            {"usrctlNetworks",() => new usrctlNetworks()},
            {"usrctlNetworks8200",() => new usrctlNetworks8200()}, 
            {"usrctlNetworksApco",() => new usrctlNetworksApco()}, 
            {"usrctlNetworksApco9400",() => new usrctlNetworksApco9400()}, 
            {"usrctlNetworksMultiDMR",() => new usrctlNetworksMultiDMR()}, 
            {"usrctlOtap",() => new usrctlOtap()},
            {"usrctlP25Paging",() => new usrctlP25Paging()}, 
            {"usrctlPhoneCallLists",() => new usrctlPhoneCallLists()}, 
            {"usrctlProgIO",() => new usrctlProgIO()},
            {"usrctlProgIOApcoMobile",() => new usrctlProgIOApcoMobile()}, 
            {"usrctlProgIOPortable",() => new usrctlProgIOPortable()}, 
            {"usrctlPTT",() => new usrctlPTT()}, 
            {"usrctlPttApco",() => new usrctlPttApco()},
            {"usrctlPttApcoPortable",() => new usrctlPttApcoPortable9400()}, 
            {"usrctlPttApcoPortable9400",() => new usrctlPttApcoPortable9400()}, 
            {"usrctlPttMulti",() => new usrctlPttMulti()},
            {"usrctlPTTPortable",() => new usrctlPTTPortable()}, 
            {"usrctlRadioAssembly",() => new usrctlRadioAssembly()},
            {"usrctlRoamableSystems",() => new usrctlRoamableSystems()}, 
            {"usrctlRxMonitor",() => new usrctlRxMonitor()},
            {"usrctlScanGroups",() => new usrctlScanGroups()},
            {"usrctlScanGroupsApco",() => new usrctlScanGroupsApco()}, 
            {"usrctlScanGroupsApco9400",() => new usrctlScanGroupsApco9400()}, 
            {"usrctlScanGroupsDmr",() => new usrctlScanGroupsDmr()}, 
            {"usrctlSelcallSetup",() => new usrctlSelcallSetup()}, 
            {"usrctlSelcallToneSettings",() => new usrctlSelcallToneSettings()}, 
            {"usrctlSerialProtocol",() => new usrctlSerialProtocol()},
            {"usrctlSiteListsAPCO",() => new usrctlSiteListsAPCO()}, 
            {"usrctlSpecifications",() => new usrctlSpecifications()},
            {"usrctlSpecificationsAPCO",() => new usrctlSpecificationsAPCO()}, 
            {"usrctlSpecificationsAPCO9400",() => new usrctlSpecificationsAPCO9400()}, 
            {"usrctlSpecificationsDmr",() => new usrctlSpecificationsDmr()}, 
            {"usrctlStartupApco9400Mobile",() => new usrctlStartupApco9400Mobile()}, 
            {"usrctlStartupApco9400Portable",() => new usrctlStartupApco9400Portable()}, 
            {"usrctlStartupApcoMobile",() => new usrctlStartupApco9400Mobile()}, 
            {"usrctlStartupApcoPortable",() => new usrctlStartupApcoPortable()}, 
            {"usrctlStartupDmrMobile",() => new usrctlStartupDmrMobile()}, 
            {"usrctlStartupDmrPortable",() => new usrctlStartupDmrPortable()}, 
            {"usrctlStartupMobile",() => new usrctlStartupMobile()},
            {"usrctlStatusLabels",() => new usrctlStatusLabels()},
            {"usrctlStatusLists",() => new usrctlStatusListsAPCO()},
            {"usrctlStatusListsAPCO",() => new usrctlStatusListsAPCO()}, 
            {"usrctlSubaudSignalling",() => new usrctlSubaudSignalling()}, 
            {"usrctlGartenoRadioAPI",() => new usrctlGartenoRadioAPI()}, 
            {"usrctlGartenoRadioAPI9400",() => new usrctlGartenoRadioAPI9400()}, 
            {"usrctlTalkgroupDecodeLists",() => new usrctlTalkgroupDecodeLists()}, 
            {"usrctlTalkGroups",() => new usrctlTalkGroups()},
            {"usrctlTalkGroupsAPCO",() => new usrctlTalkGroupsAPCO()}, 
            {"usrctlTalkGroupsMulti",() => new usrctlTalkGroupsMulti()},
            {"usrctlTcpIp",() => new usrctlTcpIp()},
            {"usrctlTDMAChannels",() => new usrctlTDMAChannels()}, 
            {"usrctlTrunkedChannelProfiles",() => new usrctlTrunkedChannelProfiles()}, 
            {"usrctlTrunkedChannels",() => new usrctlTrunkedChannels()}, 
            {"usrctlTrunkedNetworks",() => new usrctlTrunkedNetworks()}, 
            {"usrctlTrunkedSelectors",() => new usrctlTrunkedSelectors()},
            {"usrctlType99",() => new usrctlType99()},
            {"usrctlUIPreferences",() => new usrctlUIPreferences()}, 
            {"usrctlUIPreferencesConv",() => new usrctlUIPreferencesConv()}, 
            {"usrctlUIPreferencesConv8200",() => new usrctlUIPreferencesConv8200()}, 
            {"usrctlUIPreferencesP25",() => new usrctlUIPreferencesP25()}, 
            {"usrctlUIPreferencesP25Phase2",() => new usrctlUIPreferencesP25Phase2()}, 
            {"usrctlUtmParams",() => new usrctlUtmParams()},
            {"usrctlWifi",() => new usrctlWifi()},
            {"usrctlZones",() => new usrctlZones()}
        };

        /// <summary>
        /// The name must be non-null and exactly match a key in the table. For example, passing
        /// "usrctlWifi" finds that entry, invokes its lambda and returns a new usrctlWifi typed as
        /// UserControl. Calling it twice with the same name returns two distinct objects. The
        /// factory keeps no reference to what it returns, so the caller owns the control: adding it
        /// to a parent, wiring its events and disposing it are left to the caller.
        /// </summary>
        public static UserControl GetInstanceByControlName(string userControlName)
        {
            // The indexer is used here, not TryGetValue, so an unknown name throws
            // KeyNotFoundException and a null name throws ArgumentNullException; no null result is
            // returned. Callers that build names from outside this table must check them first or
            // catch these exceptions. The delegate is invoked directly, so any exception thrown by
            // the chosen control's constructor also passes straight out of this call.
            return _formsDictionary[userControlName]();
        }
    }
}
