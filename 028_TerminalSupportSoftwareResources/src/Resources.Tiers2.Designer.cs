namespace TerminalSupportSoftwareResources.Properties {
    public partial class Resources {
        /// <summary>
        ///   Looks up a localized string similar to A Repeater Value Is Valid Only If You Have A Repeater B Burst In The Tx Format {0} The Tx Format For System {1} Is {2}.
        /// </summary>
        public static string ARepeaterValueIsValidOnlyIfYouHaveARepeaterBBurstInTheTxFormat_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_ {
            get {
                return ResourceManager.GetString("ARepeaterValueIsValidOnlyIfYouHaveARepeaterBBurstInTheTxFormat_Tk0_TheTxFormatForSystem_Tk1_Is_Tk2_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A Valid Trunking Key Must Be Connected To Change Unit Id.
        /// </summary>
        public static string AValidTrunkingKeyMustBeConnectedToChangeUnitId {
            get {
                return ResourceManager.GetString("AValidTrunkingKeyMustBeConnectedToChangeUnitId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Activate Thsd Modem.
        /// </summary>
        public static string ActivateThsdModem {
            get {
                return ResourceManager.GetString("ActivateThsdModem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Another Pin Is Currently Mirrored To This Output Pin To Change This Pins Direction Set The Mirrored To Property Of {0}.
        /// </summary>
        public static string AnotherPinIsCurrentlyMirroredToThisOutputPinToChangeThisPinsDirectionSetTheMirroredToPropertyOf_Tk1_ {
            get {
                return ResourceManager.GetString("AnotherPinIsCurrentlyMirroredToThisOutputPinToChangeThisPinsDirectionSetTheMirroredToPropertyOf_Tk1_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} - {1} MHz (Tolerance +{2} / -{3} MHz).
        /// </summary>
        public static string BandLimitWithToleranceFormat {
            get {
                return ResourceManager.GetString("BandLimitWithToleranceFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot Delete Data Acquisition Input State Code As In Use.
        /// </summary>
        public static string CannotDeleteDataAcquisitionInputStateCodeAsInUse {
            get {
                return ResourceManager.GetString("CannotDeleteDataAcquisitionInputStateCodeAsInUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot Delete Data Acquisition Profile As In Use.
        /// </summary>
        public static string CannotDeleteDataAcquisitionProfileAsInUse {
            get {
                return ResourceManager.GetString("CannotDeleteDataAcquisitionProfileAsInUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot Delete Transmission Tagging Profile As In Use.
        /// </summary>
        public static string CannotDeleteTransmissionTaggingProfileAsInUse {
            get {
                return ResourceManager.GetString("CannotDeleteTransmissionTaggingProfileAsInUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Changing This Value Will Set {0} Back To None {1} Do You Still Want To Continue.
        /// </summary>
        public static string ChangingThisValueWillSet_Tk0_BackToNone_Tk1_DoYouStillWantToContinue {
            get {
                return ResourceManager.GetString("ChangingThisValueWillSet_Tk0_BackToNone_Tk1_DoYouStillWantToContinue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code {0}.
        /// </summary>
        public static string Code_Tk0_ {
            get {
                return ResourceManager.GetString("Code_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Acquisition Profile Also Set To None.
        /// </summary>
        public static string DataAcquisitionProfileAlsoSetToNone {
            get {
                return ResourceManager.GetString("DataAcquisitionProfileAlsoSetToNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable User Ip Data By Setting All Networks Nat List Assi.
        /// </summary>
        public static string DisableUserIpDataBySettingAllNetworksNatListAssi {
            get {
                return ResourceManager.GetString("DisableUserIpDataBySettingAllNetworksNatListAssi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Each Tone Must Be 3.75 Percent ({0} Hz) Or More Apart For Frequencies Less Than 545 Hz.
        /// </summary>
        public static string EachToneMustBe375PercentOrMoreApartForFrequenciesLessThan545Hz {
            get {
                return ResourceManager.GetString("EachToneMustBe375PercentOrMoreApartForFrequenciesLessThan545Hz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Each Tone Must Be {0} Hz Or More Apart For Frequencies More Than Or Equal To 545 Hz.
        /// </summary>
        public static string EachToneMustBe_Tk0_HzOrMoreApartForFrequenciesMoreThanOrEqualTo545Hz {
            get {
                return ResourceManager.GetString("EachToneMustBe_Tk0_HzOrMoreApartForFrequenciesMoreThanOrEqualTo545Hz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Emergency Ani Is Enabled But Mdc1200 System {0} Does Not Have A Valid Ani Sequence Emergency Ani Will Be Disabled If Yo.
        /// </summary>
        public static string EmergencyAniIsEnabledButMdc1200System_Tk0_DoesNotHaveAValidAniSequenceEmergencyAniWillBeDisabledIfYo {
            get {
                return ResourceManager.GetString("EmergencyAniIsEnabledButMdc1200System_Tk0_DoesNotHaveAValidAniSequenceEmergencyAniWillBeDisabledIfYo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Emergency Is Enabled For This Network And Has Callout Specified You Must Set The Callout Type To Disabled On The Emergen.
        /// </summary>
        public static string EmergencyIsEnabledForThisNetworkAndHasCalloutSpecifiedYouMustSetTheCalloutTypeToDisabledOnTheEmergen1 {
            get {
                return ResourceManager.GetString("EmergencyIsEnabledForThisNetworkAndHasCalloutSpecifiedYouMustSetTheCalloutTypeToDisabledOnTheEmergen1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encryption Key Not Set You Must Specify A Value Or Set The Encryption Mode To Clear.
        /// </summary>
        public static string EncryptionKeyNotSetYouMustSpecifyAValueOrSetTheEncryptionModeToClear {
            get {
                return ResourceManager.GetString("EncryptionKeyNotSetYouMustSpecifyAValueOrSetTheEncryptionModeToClear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enhanced Location Sfe Hint.
        /// </summary>
        public static string EnhancedLocationSfeHint {
            get {
                return ResourceManager.GetString("EnhancedLocationSfeHint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ensure Channels Meet Fcc Narrowbanding Restrictions Conventional And Trunked.
        /// </summary>
        public static string EnsureChannelsMeetFccNarrowbandingRestrictionsConventionalAndTrunked {
            get {
                return ResourceManager.GetString("EnsureChannelsMeetFccNarrowbandingRestrictionsConventionalAndTrunked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter Emergency Mode.
        /// </summary>
        public static string EnterEmergencyMode {
            get {
                return ResourceManager.GetString("EnterEmergencyMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter Emergency Mode Can Only Be Set To Some Pins.
        /// </summary>
        public static string EnterEmergencyModeCanOnlyBeSetToSomePins {
            get {
                return ResourceManager.GetString("EnterEmergencyModeCanOnlyBeSetToSomePins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ffsk Data Received Status.
        /// </summary>
        public static string FfskDataReceivedStatus {
            get {
                return ResourceManager.GetString("FfskDataReceivedStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ffsk Tone Blanking May Only Be Enabled When The Sdm Option Is Enabled Or The Transparent Mode Option Is Enabled.
        /// </summary>
        public static string FfskToneBlankingMayOnlyBeEnabledWhenTheSdmOptionIsEnabledOrTheTransparentModeOptionIsEnabled {
            get {
                return ResourceManager.GetString("FfskToneBlankingMayOnlyBeEnabledWhenTheSdmOptionIsEnabledOrTheTransparentModeOptionIsEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ffsk Tone Blanking Requires The Sdm Option To Be Enabled Or The Transparent Mode Option To Be Enabled.
        /// </summary>
        public static string FfskToneBlankingRequiresTheSdmOptionToBeEnabledOrTheTransparentModeOptionToBeEnabled {
            get {
                return ResourceManager.GetString("FfskToneBlankingRequiresTheSdmOptionToBeEnabledOrTheTransparentModeOptionToBeEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Field {0} Cannot Be Unset Because Of Geographic Zone.
        /// </summary>
        public static string FieldCannotBeUnsetBecauseOfGeographicZone {
            get {
                return ResourceManager.GetString("FieldCannotBeUnsetBecauseOfGeographicZone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mpt343 Number Must Be Specified.
        /// </summary>
        public static string Mpt343NumberMustBeSpecified {
            get {
                return ResourceManager.GetString("Mpt343NumberMustBeSpecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No Status.
        /// </summary>
        public static string NoStatus {
            get {
                return ResourceManager.GetString("NoStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non Default Tone Period May Cause Problems.
        /// </summary>
        public static string NonDefaultTonePeriodMayCauseProblems {
            get {
                return ResourceManager.GetString("NonDefaultTonePeriodMayCauseProblems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nonapplicable Channels Are Not Supported In Dmr Products Please Remove Those Channels From The Trunked Channel Block.
        /// </summary>
        public static string NonapplicableChannelsAreNotSupportedInDmrProductsPleaseRemoveThoseChannelsFromTheTrunkedChannelBlock {
            get {
                return ResourceManager.GetString("NonapplicableChannelsAreNotSupportedInDmrProductsPleaseRemoveThoseChannelsFromTheTrunkedChannelBlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One Or More Channels Use This Sequence Changing This Sequence Will {0} Update All Of Those Channels Using It Do You Sti.
        /// </summary>
        public static string OneOrMoreChannelsUseThisSequenceChangingThisSequenceWill_Tk0_UpdateAllOfThoseChannelsUsingItDoYouSti {
            get {
                return ResourceManager.GetString("OneOrMoreChannelsUseThisSequenceChangingThisSequenceWill_Tk0_UpdateAllOfThoseChannelsUsingItDoYouSti", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One Or More Networks Do Not Have Emergency Mode Enabled This May Result In The Function Key Having No Effect.
        /// </summary>
        public static string OneOrMoreNetworksDoNotHaveEmergencyModeEnabledThisMayResultInTheFunctionKeyHavingNoEffect {
            get {
                return ResourceManager.GetString("OneOrMoreNetworksDoNotHaveEmergencyModeEnabledThisMayResultInTheFunctionKeyHavingNoEffect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to One Or More Trunked Networks Have The Maximum Number Of Trunked Profiles Allowed All Remaining Trunked Channel Blocks.
        /// </summary>
        public static string OneOrMoreTrunkedNetworksHaveTheMaximumNumberOfTrunkedProfilesAllowedAllRemainingTrunkedChannelBlocks {
            get {
                return ResourceManager.GetString("OneOrMoreTrunkedNetworksHaveTheMaximumNumberOfTrunkedProfilesAllowedAllRemainingTrunkedChannelBlocks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output 1 Off.
        /// </summary>
        public static string Output1Off {
            get {
                return ResourceManager.GetString("Output1Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output 1 On.
        /// </summary>
        public static string Output1On {
            get {
                return ResourceManager.GetString("Output1On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output 2 Off.
        /// </summary>
        public static string Output2Off {
            get {
                return ResourceManager.GetString("Output2Off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Public Address Status.
        /// </summary>
        public static string PublicAddressStatus {
            get {
                return ResourceManager.GetString("PublicAddressStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reflect Thsd Modem Status.
        /// </summary>
        public static string ReflectThsdModemStatus {
            get {
                return ResourceManager.GetString("ReflectThsdModemStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove MPT Trunked Networks.
        /// </summary>
        public static string RemoveMPTTrunkedNetworks {
            get {
                return ResourceManager.GetString("RemoveMPTTrunkedNetworks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Channel Preset Call 1.
        /// </summary>
        public static string SendChannelPresetCall1 {
            get {
                return ResourceManager.GetString("SendChannelPresetCall1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Data Tx In Progress.
        /// </summary>
        public static string SerialDataTxInProgress {
            get {
                return ResourceManager.GetString("SerialDataTxInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sibt Received.
        /// </summary>
        public static string SibtReceived {
            get {
                return ResourceManager.GetString("SibtReceived", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TM9100 Hand Held Control Head Info.
        /// </summary>
        public static string TM9100HandHeldControlHeadInfo {
            get {
                return ResourceManager.GetString("TM9100HandHeldControlHeadInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TM9100 Mobile Controls Information.
        /// </summary>
        public static string TM9100_Mobile_Controls_Information {
            get {
                return ResourceManager.GetString("TM9100_Mobile_Controls_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TM9300 Hand Held Control Head Info.
        /// </summary>
        public static string TM9300HandHeldControlHeadInfo {
            get {
                return ResourceManager.GetString("TM9300HandHeldControlHeadInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TM9300 Mobile Controls Information.
        /// </summary>
        public static string TM9300_Mobile_Controls_Information {
            get {
                return ResourceManager.GetString("TM9300_Mobile_Controls_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TM9400 Hand Held Control Head Info.
        /// </summary>
        public static string TM9400HandHeldControlHeadInfo {
            get {
                return ResourceManager.GetString("TM9400HandHeldControlHeadInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TM9400 Mobile Controls Information.
        /// </summary>
        public static string TM9400_Mobile_Controls_Information {
            get {
                return ResourceManager.GetString("TM9400_Mobile_Controls_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TM9480 Hand Held Control Head Info.
        /// </summary>
        public static string TM9480HandHeldControlHeadInfo {
            get {
                return ResourceManager.GetString("TM9480HandHeldControlHeadInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TM9480 Mobile Controls Information.
        /// </summary>
        public static string TM9480_Mobile_Controls_Information {
            get {
                return ResourceManager.GetString("TM9480_Mobile_Controls_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TP9100 Portable Controls.
        /// </summary>
        public static string TP9100_PortableControls {
            get {
                return ResourceManager.GetString("TP9100_PortableControls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TP9300 Portable Controls.
        /// </summary>
        public static string TP9300_PortableControls {
            get {
                return ResourceManager.GetString("TP9300_PortableControls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TP9400 Portable Controls.
        /// </summary>
        public static string TP9400_PortableControls {
            get {
                return ResourceManager.GetString("TP9400_PortableControls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TP9480 Portable Controls.
        /// </summary>
        public static string TP9480_PortableControls {
            get {
                return ResourceManager.GetString("TP9480_PortableControls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This Will Update Matching Data Acquisition Configuration Records.
        /// </summary>
        public static string ThisWillUpdateMatchingDataAcquisitionConfigurationRecords {
            get {
                return ResourceManager.GetString("ThisWillUpdateMatchingDataAcquisitionConfigurationRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle Alarm Mode.
        /// </summary>
        public static string ToggleAlarmMode {
            get {
                return ResourceManager.GetString("ToggleAlarmMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You May Not Choose Tap In Point R7 Here.
        /// </summary>
        public static string YouMayNotChooseTapInPointR7Here {
            get {
                return ResourceManager.GetString("YouMayNotChooseTapInPointR7Here", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You May Not Choose Tap In Points T3 And T4 Here.
        /// </summary>
        public static string YouMayNotChooseTapInPointsT3AndT4Here {
            get {
                return ResourceManager.GetString("YouMayNotChooseTapInPointsT3AndT4Here", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You May Only Choose Ffsk Transparent Mode As The Powerup State When Transparent Mode Is Enabled.
        /// </summary>
        public static string YouMayOnlyChooseFfskTransparentModeAsThePowerupStateWhenTransparentModeIsEnabled {
            get {
                return ResourceManager.GetString("YouMayOnlyChooseFfskTransparentModeAsThePowerupStateWhenTransparentModeIsEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You May Only Choose Tap In Points R7 And R10 Here.
        /// </summary>
        public static string YouMayOnlyChooseTapInPointsR7AndR10Here {
            get {
                return ResourceManager.GetString("YouMayOnlyChooseTapInPointsR7AndR10Here", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You May Only Choose Tap In Points T3 T4 And R10 Here.
        /// </summary>
        public static string YouMayOnlyChooseTapInPointsT3T4AndR10Here {
            get {
                return ResourceManager.GetString("YouMayOnlyChooseTapInPointsT3T4AndR10Here", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You May Only Choose Thsd As The Powerup State When The Thsd Modem Is Enabled.
        /// </summary>
        public static string YouMayOnlyChooseThsdAsThePowerupStateWhenTheThsdModemIsEnabled {
            get {
                return ResourceManager.GetString("YouMayOnlyChooseThsdAsThePowerupStateWhenTheThsdModemIsEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You Must Enter A Value Less Than 1310{0}0 MHz.
        /// </summary>
        public static string YouMustEnterAValueLessThan1310_Tk0_0Mhz {
            get {
                return ResourceManager.GetString("YouMustEnterAValueLessThan1310_Tk0_0Mhz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You Must Select A Signalling Id When A Signalling Type Other Than None Has Been Selected.
        /// </summary>
        public static string YouMustSelectASignallingIdWhenASignallingTypeOtherThanNoneHasBeenSelected {
            get {
                return ResourceManager.GetString("YouMustSelectASignallingIdWhenASignallingTypeOtherThanNoneHasBeenSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ad6521 Voltage Reference Calibration Complete.
        /// </summary>
        public static string cal_Ad6521VoltageReferenceCalibrationComplete {
            get {
                return ResourceManager.GetString("cal_Ad6521VoltageReferenceCalibrationComplete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ad6521 Voltage Reference Calibration Failed Because Of An Out Of Range Reference Calibration Register Value The.
        /// </summary>
        public static string cal_Ad6521VoltageReferenceCalibrationFailedBecauseOfAnOutOfRangeReferenceCalibrationRegisterValueThe {
            get {
                return ResourceManager.GetString("cal_Ad6521VoltageReferenceCalibrationFailedBecauseOfAnOutOfRangeReferenceCalibrationRegisterValueThe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ad6521 Voltage Reference Calibration Failed Because The Internal Voltage Measurement Was Not Close To The Enter.
        /// </summary>
        public static string cal_Ad6521VoltageReferenceCalibrationFailedBecauseTheInternalVoltageMeasurementWasNotCloseToTheEnter {
            get {
                return ResourceManager.GetString("cal_Ad6521VoltageReferenceCalibrationFailedBecauseTheInternalVoltageMeasurementWasNotCloseToTheEnter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjust Digital Power Supply To Current Limit At {0} A.
        /// </summary>
        public static string cal_AdjustDigitalPowerSupplyToCurrentLimitAt_Tk0_A {
            get {
                return ResourceManager.GetString("cal_AdjustDigitalPowerSupplyToCurrentLimitAt_Tk0_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjust Rf Level Until Sinad Reads 12 Db Then Click The Calibrate Button.
        /// </summary>
        public static string cal_AdjustRfLevelUntilSinadReads12DbThenClickTheCalibrateButton {
            get {
                return ResourceManager.GetString("cal_AdjustRfLevelUntilSinadReads12DbThenClickTheCalibrateButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Adjust The Signal Generator To Generate A Signal On The Next Frequency Identified In The Test Frequency Box With Th.
        /// </summary>
        public static string cal_AdjustTheSignalGeneratorToGenerateASignalOnTheNextFrequencyIdentifiedInTheTestFrequencyBoxWithTh {
            get {
                return ResourceManager.GetString("cal_AdjustTheSignalGeneratorToGenerateASignalOnTheNextFrequencyIdentifiedInTheTestFrequencyBoxWithTh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Agc Calibration For Current Power Level Done.
        /// </summary>
        public static string cal_AgcCalibrationForCurrentPowerLevelDone {
            get {
                return ResourceManager.GetString("cal_AgcCalibrationForCurrentPowerLevelDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click The Calibrate Button.
        /// </summary>
        public static string cal_ClickTheCalibrateButton {
            get {
                return ResourceManager.GetString("cal_ClickTheCalibrateButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click The Set Button.
        /// </summary>
        public static string cal_ClickTheSetButton {
            get {
                return ResourceManager.GetString("cal_ClickTheSetButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Command 46 Failure During Ad6521 Voltage Reference Calibration Test.
        /// </summary>
        public static string cal_Command46FailureDuringAd6521VoltageReferenceCalibrationTest {
            get {
                return ResourceManager.GetString("cal_Command46FailureDuringAd6521VoltageReferenceCalibrationTest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect An Rf Power Meter To The Antenna Connector.
        /// </summary>
        public static string cal_ConnectAnRfPowerMeterToTheAntennaConnector {
            get {
                return ResourceManager.GetString("cal_ConnectAnRfPowerMeterToTheAntennaConnector", resourceCulture);
            }
        }
    }
}
