namespace TerminalSupportSoftwareResources.Properties {
    public partial class Resources {

        public static string cal_ConnectAnRfSignalGeneratorAndSetItToGenerateASignalAtTheFrequencyIndicatedBelow {
            get {
                return ResourceManager.GetString("cal_ConnectAnRfSignalGeneratorAndSetItToGenerateASignalAtTheFrequencyIndicat" +
                        "edBelow", resourceCulture);
            }
        }
        
        public static string cal_ConnectASignalGeneratorAndPrepareItToGenerateASignalOnTheFirstFrequencyIdentifiedInTheTestFreque {
            get {
                return ResourceManager.GetString("cal_ConnectASignalGeneratorAndPrepareItToGenerateASignalOnTheFirstFrequencyIdenti" +
                        "fiedInTheTestFreque", resourceCulture);
            }
        }
        
        public static string cal_EnsureTheVoltageSupplyToTheRadioIsNear_Tk0_V10PercentMeasureTheExactVoltageAtTheRadioTerminalsWi {
            get {
                return ResourceManager.GetString("cal_EnsureTheVoltageSupplyToTheRadioIsNear_Tk0_V10PercentMeasureTheExactVoltageA" +
                        "tTheRadioTerminalsWi", resourceCulture);
            }
        }
        
        public static string cal_FinalBias1FinalBias2AndTxDriverBiasLimitTestsMustBePerformedPriorToPowerControlTest {
            get {
                return ResourceManager.GetString("cal_FinalBias1FinalBias2AndTxDriverBiasLimitTestsMustBePerformedPriorToPowerContr" +
                        "olTest", resourceCulture);
            }
        }
        
        public static string cal_FinalBias1FinalBias2TxDriverBiasLimitAndClampPowerTestsMustBePerformedPriorToPowerControlTest {
            get {
                return ResourceManager.GetString("cal_FinalBias1FinalBias2TxDriverBiasLimitAndClampPowerTestsMustBePerformedPriorTo" +
                        "PowerControlTest", resourceCulture);
            }
        }
        
        public static string cal_FromTheToolbarClickAcceptGreenTickButtonToSaveChangesOrRejectRedArrowToCancel {
            get {
                return ResourceManager.GetString("cal_FromTheToolbarClickAcceptGreenTickButtonToSaveChangesOrRejectRedArrowToCance" +
                        "l", resourceCulture);
            }
        }
        
        public static string cal_FrontEndTuneLimit {
            get {
                return ResourceManager.GetString("cal_FrontEndTuneLimit", resourceCulture);
            }
        }
        
        public static string cal_IfNotAllFrequenciesHaveBeenCalibratedSelectTheNextFrequencyAndClickTheGoToInstruction3ButtonYouW {
            get {
                return ResourceManager.GetString("cal_IfNotAllFrequenciesHaveBeenCalibratedSelectTheNextFrequencyAndClickTheGoToIns" +
                        "truction3ButtonYouW", resourceCulture);
            }
        }
        
        public static string cal_IfTheFinalFrequencyHasNotBeenCalibratedLoopBackToInstruction_Tk0_AndRepeatForTheNextTestFrequencyIfT {
            get {
                return ResourceManager.GetString("cal_IfTheFinalFrequencyHasNotBeenCalibratedLoopBackToInstruction_Tk0_AndRepeatFor" +
                        "TheNextTestFrequencyIfT", resourceCulture);
            }
        }
        
        public static string cal_IncreaseDacSlowlyUntilTransmitterDriverBiasTargetCurrentReachedOnDigitalPowerSupplysAmmeterOrAsC {
            get {
                return ResourceManager.GetString("cal_IncreaseDacSlowlyUntilTransmitterDriverBiasTargetCurrentReachedOnDigitalPower" +
                        "SupplysAmmeterOrAsC", resourceCulture);
            }
        }
        
        public static string cal_IncreaseTheLevelOnEachDacSliderSlowlyUntilTheTargetCurrentLevelIsReadingOnTheDigitalPowerSupplys {
            get {
                return ResourceManager.GetString("cal_IncreaseTheLevelOnEachDacSliderSlowlyUntilTheTargetCurrentLevelIsReadingOnTheD" +
                        "igitalPowerSupplys", resourceCulture);
            }
        }
        
        public static string cal_IncreaseTheLevelOnEachDacSliderSlowlyUntilTheTargetCurrentLevelMatchesTheMeasuredCurrent {
            get {
                return ResourceManager.GetString("cal_IncreaseTheLevelOnEachDacSliderSlowlyUntilTheTargetCurrentLevelMatchesTheMeasu" +
                        "redCurrent", resourceCulture);
            }
        }
        
        public static string cal_IncreaseThePowerLevelAgainToTheNewPowerLevelIdentifiedOnTheSignalInputLevelBoxDoNotIncreaseItPas {
            get {
                return ResourceManager.GetString("cal_IncreaseThePowerLevelAgainToTheNewPowerLevelIdentifiedOnTheSignalInputLevelBox" +
                        "DoNotIncreaseItPas", resourceCulture);
            }
        }
        
        public static string cal_IncreaseThePowerLevelToTheNewPowerLevelIdentifiedOnTheSignalInputLevelBoxDoNotIncreaseItPastThis {
            get {
                return ResourceManager.GetString("cal_IncreaseThePowerLevelToTheNewPowerLevelIdentifiedOnTheSignalInputLevelBoxDoNot" +
                        "IncreaseItPastThis", resourceCulture);
            }
        }
        
        public static string cal_LowRfLevelDetectedCheckSignalGeneratorFrequencyAndAmplitudeAndClickCalibrateAgain {
            get {
                return ResourceManager.GetString("cal_LowRfLevelDetectedCheckSignalGeneratorFrequencyAndAmplitudeAndClickCalibrateAg" +
                        "ain", resourceCulture);
            }
        }
        
        public static string cal_MultiBandSubBandZeroMustAlwaysBeCalibratedClickCalibrateAgain {
            get {
                return ResourceManager.GetString("cal_MultiBandSubBandZeroMustAlwaysBeCalibratedClickCalibrateAgain", resourceCulture);
            }
        }
        
        public static string cal_PlaceYourPortableOnALevelSurfaceLcdSideOnTheSurfaceThenClickTheCalibrateButtonToEnsureThereIsLit {
            get {
                return ResourceManager.GetString("cal_PlaceYourPortableOnALevelSurfaceLcdSideOnTheSurfaceThenClickTheCalibrateButton" +
                        "ToEnsureThereIsLit", resourceCulture);
            }
        }
        
        public static string cal_PleaseCalibrateAtLowestFrequencyInBandFirstDeltaGainValuesHaveNotBeenSet {
            get {
                return ResourceManager.GetString("cal_PleaseCalibrateAtLowestFrequencyInBandFirstDeltaGainValuesHaveNotBeenSet", resourceCulture);
            }
        }
        
        public static string cal_PressStartToBegin {
            get {
                return ResourceManager.GetString("cal_PressStartToBegin", resourceCulture);
            }
        }
        
        public static string cal_ProvideAnUnmodulatedRfInputSignalAtGreaterThan20DbmFromAnAccurate01PpmRfSignalGeneratorSetToTheT {
            get {
                return ResourceManager.GetString("cal_ProvideAnUnmodulatedRfInputSignalAtGreaterThan20DbmFromAnAccurate01PpmRfSignal" +
                        "GeneratorSetToTheT", resourceCulture);
            }
        }
        
        public static string cal_RadioInUnknownState {
            get {
                return ResourceManager.GetString("cal_RadioInUnknownState", resourceCulture);
            }
        }
        
        public static string cal_RampProfileDataContainsAtLeastOneInvalidValueOrDoesNotContainAllPoints {
            get {
                return ResourceManager.GetString("cal_RampProfileDataContainsAtLeastOneInvalidValueOrDoesNotContainAllPoints", resourceCulture);
            }
        }
        
        public static string cal_ReadTheCurrentInMaDrawnByTheRadioFromTheDigitalPowerSupplysAmmeterEnterThisNumberInFieldLabelled {
            get {
                return ResourceManager.GetString("cal_ReadTheCurrentInMaDrawnByTheRadioFromTheDigitalPowerSupplysAmmeterEnterThisNum" +
                        "berInFieldLabelled", resourceCulture);
            }
        }
        
        public static string cal_ReceiverCalibrationForCurrentFrequencyDone {
            get {
                return ResourceManager.GetString("cal_ReceiverCalibrationForCurrentFrequencyDone", resourceCulture);
            }
        }
        
        public static string cal_ReturnToSpecificationsPageAndRepeatForEachSubBand {
            get {
                return ResourceManager.GetString("cal_ReturnToSpecificationsPageAndRepeatForEachSubBand", resourceCulture);
            }
        }
        
        public static string cal_RssiDeltaGain {
            get {
                return ResourceManager.GetString("cal_RssiDeltaGain", resourceCulture);
            }
        }
        
        public static string cal_RxGainFactorK {
            get {
                return ResourceManager.GetString("cal_RxGainFactorK", resourceCulture);
            }
        }
        
        public static string cal_SetEachOfTheDacSlidersInTurnUntilTheRfPowerMeterReadsTheTargetPowerLevelNextToTheSliderYouWillNo {
            get {
                return ResourceManager.GetString("cal_SetEachOfTheDacSlidersInTurnUntilTheRfPowerMeterReadsTheTargetPowerLevelNextT" +
                        "oTheSliderYouWillNo", resourceCulture);
            }
        }
        
        public static string cal_SetEachOfTheDacSlidersInTurnUntilTheRfPowerMeterReadsTheTargetPowerYouWillNotNeedToAcceptWhenCha {
            get {
                return ResourceManager.GetString("cal_SetEachOfTheDacSlidersInTurnUntilTheRfPowerMeterReadsTheTargetPowerYouWillNot" +
                        "NeedToAcceptWhenCha", resourceCulture);
            }
        }
        
        public static string cal_SigLevelFor_Tk0_NotFound {
            get {
                return ResourceManager.GetString("cal_SigLevelFor_Tk0_NotFound", resourceCulture);
            }
        }
        
        public static string cal_SignalStrengthMayBeTooLowCheckTheRfSignalLineOrIncreaseThePowerBy10To15Dbm {
            get {
                return ResourceManager.GetString("cal_SignalStrengthMayBeTooLowCheckTheRfSignalLineOrIncreaseThePowerBy10To15Dbm", resourceCulture);
            }
        }
        
        public static string cal_TcxoCalibrationComplete {
            get {
                return ResourceManager.GetString("cal_TcxoCalibrationComplete", resourceCulture);
            }
        }
        
        public static string cal_TcxoCalibrationFailed_Tk0_RespondedWithOnly_Tk1_Values {
            get {
                return ResourceManager.GetString("cal_TcxoCalibrationFailed_Tk0_RespondedWithOnly_Tk1_Values", resourceCulture);
            }
        }
        
        public static string cal_TcxoCalibrationFailedFailureToAssignAccurateVolatileRxAndTxTcxoCalOffsetsToRadioWith371Command {
            get {
                return ResourceManager.GetString("cal_TcxoCalibrationFailedFailureToAssignAccurateVolatileRxAndTxTcxoCalOffsetsToRa" +
                        "dioWith371Command", resourceCulture);
            }
        }
        
        public static string cal_TcxoCalibrationOffsetNotConfirmedOrRssiSignalStrengthTooLowCheckTheRfSignalLineOrIncreaseThePowe {
            get {
                return ResourceManager.GetString("cal_TcxoCalibrationOffsetNotConfirmedOrRssiSignalStrengthTooLowCheckTheRfSignalLin" +
                        "eOrIncreaseThePowe", resourceCulture);
            }
        }
        
        public static string cal_TcxoTestFailedRssiSignalStrengthTooLowCheckTheRfSignalLineOrIncreaseThePowerBy10To15Dbm {
            get {
                return ResourceManager.GetString("cal_TcxoTestFailedRssiSignalStrengthTooLowCheckTheRfSignalLineOrIncreaseThePowerBy" +
                        "10To15Dbm", resourceCulture);
            }
        }
        
        public static string cal_The_Tk0_IsOutOfRangeTheCalibrationTestWillNeedToBeRestarted {
            get {
                return ResourceManager.GetString("cal_The_Tk0_IsOutOfRangeTheCalibrationTestWillNeedToBeRestarted", resourceCulture);
            }
        }
        
        public static string cal_TheAttachedRadioDoesNotMatchTheSelectedTier {
            get {
                return ResourceManager.GetString("cal_TheAttachedRadioDoesNotMatchTheSelectedTier", resourceCulture);
            }
        }
        
        public static string cal_ThePortablesFinalBiasTestMustBePerformedPriorToThePowerControlTest {
            get {
                return ResourceManager.GetString("cal_ThePortablesFinalBiasTestMustBePerformedPriorToThePowerControlTest", resourceCulture);
            }
        }
        
        public static string cal_TheRadioIsNotRespondingCorrectlyToTheR00CommandRadioInterrogationCannotContinuePleaseCheckYourFi {
            get {
                return ResourceManager.GetString("cal_TheRadioIsNotRespondingCorrectlyToTheR00CommandRadioInterrogationCannotContinu" +
                        "ePleaseCheckYourFi", resourceCulture);
            }
        }
        
        public static string cal_TheSelectedBandIsNotSupported {
            get {
                return ResourceManager.GetString("cal_TheSelectedBandIsNotSupported", resourceCulture);
            }
        }
        
        public static string cal_TheSelectedBandIsNotSupportedInThisDatabaseVersion {
            get {
                return ResourceManager.GetString("cal_TheSelectedBandIsNotSupportedInThisDatabaseVersion", resourceCulture);
            }
        }
        
        public static string cal_TheSpecifiedFrequencyRangesDoNotCorrespondToAnyKnownBandTheDefaultBandWillBeUsed {
            get {
                return ResourceManager.GetString("cal_TheSpecifiedFrequencyRangesDoNotCorrespondToAnyKnownBandTheDefaultBandWillBeUs" +
                        "ed", resourceCulture);
            }
        }
        
        public static string cal_ThisFileMayBeCorruptPleaseTryAgainWithAFreshBackupFile {
            get {
                return ResourceManager.GetString("cal_ThisFileMayBeCorruptPleaseTryAgainWithAFreshBackupFile", resourceCulture);
            }
        }
        
        public static string cal_UnableToPerformTestShutdownCommandsForThisRadio {
            get {
                return ResourceManager.GetString("cal_UnableToPerformTestShutdownCommandsForThisRadio", resourceCulture);
            }
        }
        
        public static string cal_VcoCalibrationFailedM3NumeratorBeingWrittenAsDefault_Tk0_ {
            get {
                return ResourceManager.GetString("cal_VcoCalibrationFailedM3NumeratorBeingWrittenAsDefault_Tk0_", resourceCulture);
            }
        }
        
        public static string cal_VcoModDeviationCalibrationComplete {
            get {
                return ResourceManager.GetString("cal_VcoModDeviationCalibrationComplete", resourceCulture);
            }
        }
        
        public static string cal_VcoTestFailedSignalStrengthMayBeTooLowTheVcoLockCheckFailedOrVerificationOfResultFailed {
            get {
                return ResourceManager.GetString("cal_VcoTestFailedSignalStrengthMayBeTooLowTheVcoLockCheckFailedOrVerificationOfRes" +
                        "ultFailed", resourceCulture);
            }
        }
        
        public static string cal_YouWillOverwriteTheCalibrationDataInTheRadioWithThisProgramRadioAction_Tk0_AreYouSureYouWishToCo {
            get {
                return ResourceManager.GetString("cal_YouWillOverwriteTheCalibrationDataInTheRadioWithThisProgramRadioAction_Tk0_AreY" +
                        "ouSureYouWishToCo", resourceCulture);
            }
        }
        
        public static string Call_Tk0_ {
            get {
                return ResourceManager.GetString("Call_Tk0_", resourceCulture);
            }
        }
        
        public static string CallDiversion {
            get {
                return ResourceManager.GetString("CallDiversion", resourceCulture);
            }
        }
        
        public static string CallerId {
            get {
                return ResourceManager.GetString("CallerId", resourceCulture);
            }
        }
        
        public static string CallList {
            get {
                return ResourceManager.GetString("CallList", resourceCulture);
            }
        }
        
        public static string CallList_Tk0_ {
            get {
                return ResourceManager.GetString("CallList_Tk0_", resourceCulture);
            }
        }
        
        public static string CallList_Tk0_IsBeingUsedByAProtectedTrunkingProfile_Tk1_CannotSelectThisCallList {
            get {
                return ResourceManager.GetString("CallList_Tk0_IsBeingUsedByAProtectedTrunkingProfile_Tk1_CannotSelectThisCallList", resourceCulture);
            }
        }
        
        public static string CallList_Tk0_IsBeingUsedByOtherProfileCannotSelectThisCallListForAProtectedTrunkingProfile {
            get {
                return ResourceManager.GetString("CallList_Tk0_IsBeingUsedByOtherProfileCannotSelectThisCallListForAProtectedTrunkingP" +
                        "rofile", resourceCulture);
            }
        }
        
        public static string CallLists {
            get {
                return ResourceManager.GetString("CallLists", resourceCulture);
            }
        }
        
        public static string CallOptionsCallQueuingWillBeTreatedAsSetToSingleUnansweredOnAllMptNetworks {
            get {
                return ResourceManager.GetString("CallOptionsCallQueuingWillBeTreatedAsSetToSingleUnansweredOnAllMptNetworks", resourceCulture);
            }
        }
        
        public static string CallOptionsDtmfDiallingOptionWillBeTreatedAsSetToUncheckedOnAllMptNetworks {
            get {
                return ResourceManager.GetString("CallOptionsDtmfDiallingOptionWillBeTreatedAsSetToUncheckedOnAllMptNetworks", resourceCulture);
            }
        }
        
        public static string CallQueueAccessInconsistentAcrossModes {
            get {
                return ResourceManager.GetString("CallQueueAccessInconsistentAcrossModes", resourceCulture);
            }
        }
        
        public static string CallSetupStatus {
            get {
                return ResourceManager.GetString("CallSetupStatus", resourceCulture);
            }
        }
        
        public static string CallSetupStatusradioIdle {
            get {
                return ResourceManager.GetString("CallSetupStatusradioIdle", resourceCulture);
            }
        }
        
        public static string CallString_Tk0_ {
            get {
                return ResourceManager.GetString("CallString_Tk0_", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string Cannot_Delete_Assignment_It_is_used_As_Startup_Workgroup {
            get {
                return ResourceManager.GetString("Cannot_Delete_Assignment_It_is_used_As_Startup_Workgroup", resourceCulture);
            }
        }
        
        public static string Cannot_Delete_Assignment_It_is_used_As_Startup_Zone {
            get {
                return ResourceManager.GetString("Cannot_Delete_Assignment_It_is_used_As_Startup_Zone", resourceCulture);
            }
        }
        
        public static string CannotAddAControlStatusAllPossibleStatusValuesAreInUsePleaseRemoveOneOrMoreAutoacknowledgeAniFixedFo {
            get {
                return ResourceManager.GetString("CannotAddAControlStatusAllPossibleStatusValuesAreInUsePleaseRemoveOneOrMoreAutoac" +
                        "knowledgeAniFixedFo", resourceCulture);
            }
        }
        
        public static string CannotAddANormalHuntChannelAsAllChannelAreInUse {
            get {
                return ResourceManager.GetString("CannotAddANormalHuntChannelAsAllChannelAreInUse", resourceCulture);
            }
        }
        
        public static string CannotAddAnotherItem_LimitWouldBeExceeded {
            get {
                return ResourceManager.GetString("CannotAddAnotherItem_LimitWouldBeExceeded", resourceCulture);
            }
        }
        
        public static string CannotAddNetworkTheTotalNumberOf_Tk0_AllowedAcrossAllNetworksIs_Tk1_ {
            get {
                return ResourceManager.GetString("CannotAddNetworkTheTotalNumberOf_Tk0_AllowedAcrossAllNetworksIs_Tk1_", resourceCulture);
            }
        }
        
        public static string CannotAddScanGroupForTerminalRepeater {
            get {
                return ResourceManager.GetString("CannotAddScanGroupForTerminalRepeater", resourceCulture);
            }
        }
        
        public static string CannotAddTalkgroupDueToNoFreeIdsInRestriction {
            get {
                return ResourceManager.GetString("CannotAddTalkgroupDueToNoFreeIdsInRestriction", resourceCulture);
            }
        }
        
        public static string CannotAddThisChannelAsAnInZoneScanGroupMemberAsItIsATerminalRepeaterChannel {
            get {
                return ResourceManager.GetString("CannotAddThisChannelAsAnInZoneScanGroupMemberAsItIsATerminalRepeaterChannel", resourceCulture);
            }
        }
        
        public static string CannotAnticloneThisProfileAsTheCallListAssignedToThisProfileIsAlreadyBeingUsedByAnotherProfile {
            get {
                return ResourceManager.GetString("CannotAnticloneThisProfileAsTheCallListAssignedToThisProfileIsAlreadyBeingUsedByAn" +
                        "otherProfile", resourceCulture);
            }
        }
        
        public static string CannotAnticloneThisProfileAsTheSiteListAssignedToThisProfileIsAlreadyBeingUsedByAnotherProfile {
            get {
                return ResourceManager.GetString("CannotAnticloneThisProfileAsTheSiteListAssignedToThisProfileIsAlreadyBeingUsedByAn" +
                        "otherProfile", resourceCulture);
            }
        }
        
        public static string CannotAnticloneThisProfileAsTheTalkgroupListAssignedToThisProfileIsAlreadyBeingUsedByAnotherProfile {
            get {
                return ResourceManager.GetString("CannotAnticloneThisProfileAsTheTalkgroupListAssignedToThisProfileIsAlreadyBeingUsed" +
                        "ByAnotherProfile", resourceCulture);
            }
        }
        
        public static string CannotAssign3WaySelectorToEncryptionAsAFunctionKeyOrMenuHasAlreadyBeenAssigned {
            get {
                return ResourceManager.GetString("CannotAssign3WaySelectorToEncryptionAsAFunctionKeyOrMenuHasAlreadyBeenAssigned", resourceCulture);
            }
        }
        
        public static string CannotAssign3WaySelectorToScanningAsAFunctionKeyOrMenuHasAlreadyBeenAssigned {
            get {
                return ResourceManager.GetString("CannotAssign3WaySelectorToScanningAsAFunctionKeyOrMenuHasAlreadyBeenAssigned", resourceCulture);
            }
        }
        
        public static string CannotAssign3WaySelectorToTalkaroundAsAFunctionKeyHasAlreadyBeenAssigned {
            get {
                return ResourceManager.GetString("CannotAssign3WaySelectorToTalkaroundAsAFunctionKeyHasAlreadyBeenAssigned", resourceCulture);
            }
        }
        
        public static string CannotAssignFunctionKeyToRepeaterTalkaroundAsThe3WaySelectorHasAlreadyBeenAssigned {
            get {
                return ResourceManager.GetString("CannotAssignFunctionKeyToRepeaterTalkaroundAsThe3WaySelectorHasAlreadyBeenAssigned", resourceCulture);
            }
        }
        
        public static string CannotAssignFunctionKeyToScanningAsThe3WaySelectorHasAlreadyBeenAssigned {
            get {
                return ResourceManager.GetString("CannotAssignFunctionKeyToScanningAsThe3WaySelectorHasAlreadyBeenAssigned", resourceCulture);
            }
        }
        
        public static string CannotAssignIndividualCallToTheLeftSelectionKeyAsThisHasNotBeenEnabledOnTheP25ConventionalFormForAny {
            get {
                return ResourceManager.GetString("CannotAssignIndividualCallToTheLeftSelectionKeyAsThisHasNotBeenEnabledOnTheP25Conv" +
                        "entionalFormForAny", resourceCulture);
            }
        }
        
        public static string CannotAssignIndividualCallToTheScrollKeyAsThisHasNotBeenEnabledOnTheP25ConventionalFormForAnyChannelP {
            get {
                return ResourceManager.GetString("CannotAssignIndividualCallToTheScrollKeyAsThisHasNotBeenEnabledOnTheP25Conventiona" +
                        "lFormForAnyChannelP", resourceCulture);
            }
        }
        
        public static string CannotAssignLockunlockKeypadToTheLeftSelectionKeyAsKeypadLockViaRskIsEnabled {
            get {
                return ResourceManager.GetString("CannotAssignLockunlockKeypadToTheLeftSelectionKeyAsKeypadLockViaRskIsEnabled", resourceCulture);
            }
        }
        
        public static string CannotAssignLockunlockKeypadToTheLeftSelectionKeyAsKeypadLockViaRskIsEnabledOr3WayIsSetToKeyLock {
            get {
                return ResourceManager.GetString("CannotAssignLockunlockKeypadToTheLeftSelectionKeyAsKeypadLockViaRskIsEnabledOr3Way" +
                        "IsSetToKeyLock", resourceCulture);
            }
        }
        
        public static string CannotAssignMenuToScanningAsThe3WaySelectorHasAlreadyBeenAssigned {
            get {
                return ResourceManager.GetString("CannotAssignMenuToScanningAsThe3WaySelectorHasAlreadyBeenAssigned", resourceCulture);
            }
        }
        
        public static string CannotAssignTalkgroupMenuToTheLeftSelectionKeyAsAllTalkgroupSetsHaveOnlyOneTalkgroupDefined {
            get {
                return ResourceManager.GetString("CannotAssignTalkgroupMenuToTheLeftSelectionKeyAsAllTalkgroupSetsHaveOnlyOneTalkgro" +
                        "upDefined", resourceCulture);
            }
        }
        
        public static string CannotAssignTalkgroupMenuToTheScrollKeyAsAllTalkgroupSetsHaveOnlyOneTalkgroupDefined {
            get {
                return ResourceManager.GetString("CannotAssignTalkgroupMenuToTheScrollKeyAsAllTalkgroupSetsHaveOnlyOneTalkgroupDefin" +
                        "ed", resourceCulture);
            }
        }
        
        public static string CannotAssignThe3WaySelectorToKeypadLockAsTheLeftSelectionKeyIsSetToLockunlockKeypadOrKeypadLockViaRs {
            get {
                return ResourceManager.GetString("CannotAssignThe3WaySelectorToKeypadLockAsTheLeftSelectionKeyIsSetToLockunlockKeypad" +
                        "OrKeypadLockViaRs", resourceCulture);
            }
        }
        
        public static string CannotAssignThe3WaySelectorToNetworkRepeaterModeLock {
            get {
                return ResourceManager.GetString("CannotAssignThe3WaySelectorToNetworkRepeaterModeLock", resourceCulture);
            }
        }
        
        public static string CannotAssignThe3WaySelectorToTalkaroundAndKeypadLockAsTheLeftSelectionKeyIsSetToLockunlockKeypadOrKe {
            get {
                return ResourceManager.GetString("CannotAssignThe3WaySelectorToTalkaroundAndKeypadLockAsTheLeftSelectionKeyIsSetToLo" +
                        "ckunlockKeypadOrKe", resourceCulture);
            }
        }
        
        public static string CannotAssignZoneScrollToTheLeftSelectionKeyAsOnlyOneZoneDefined {
            get {
                return ResourceManager.GetString("CannotAssignZoneScrollToTheLeftSelectionKeyAsOnlyOneZoneDefined", resourceCulture);
            }
        }
        
        public static string CannotAssignZoneScrollToTheScrollKeyAsOnlyOneZoneDefined {
            get {
                return ResourceManager.GetString("CannotAssignZoneScrollToTheScrollKeyAsOnlyOneZoneDefined", resourceCulture);
            }
        }
        
        public static string CannotChangeAssignmentTypeToConvChannelMustHaveVisibleChannel {
            get {
                return ResourceManager.GetString("CannotChangeAssignmentTypeToConvChannelMustHaveVisibleChannel", resourceCulture);
            }
        }
        
        public static string CannotChangeAssignmentTypeToConvGroupMustHaveAScanGroup {
            get {
                return ResourceManager.GetString("CannotChangeAssignmentTypeToConvGroupMustHaveAScanGroup", resourceCulture);
            }
        }
        
        public static string CannotChangeCallListToNoneWhenStatusUpdateIsAssignedToIndividual {
            get {
                return ResourceManager.GetString("CannotChangeCallListToNoneWhenStatusUpdateIsAssignedToIndividual", resourceCulture);
            }
        }
        
        public static string CannotChangeConventionalChannelToInZoneMemberAsMaximumHasBeenReached {
            get {
                return ResourceManager.GetString("CannotChangeConventionalChannelToInZoneMemberAsMaximumHasBeenReached", resourceCulture);
            }
        }
        
        public static string CannotChangeGroupTypeToVoteAsThisGroupContainsVoteMembers {
            get {
                return ResourceManager.GetString("CannotChangeGroupTypeToVoteAsThisGroupContainsVoteMembers", resourceCulture);
            }
        }
        
        public static string CannotChangeNetworkTypeDueToDiallingScheme {
            get {
                return ResourceManager.GetString("CannotChangeNetworkTypeDueToDiallingScheme", resourceCulture);
            }
        }
        
        public static string CannotChangeNetworkTypeDueToOutOfRangeChannelNumbers {
            get {
                return ResourceManager.GetString("CannotChangeNetworkTypeDueToOutOfRangeChannelNumbers", resourceCulture);
            }
        }
        
        public static string CannotChangeProfileTypeAsChannelIsScanMemberAndLimitReached {
            get {
                return ResourceManager.GetString("CannotChangeProfileTypeAsChannelIsScanMemberAndLimitReached", resourceCulture);
            }
        }
        
        public static string CannotChangeProfileTypeAsChannelIsScanMemberAndLimitWillBeExceeded {
            get {
                return ResourceManager.GetString("CannotChangeProfileTypeAsChannelIsScanMemberAndLimitWillBeExceeded", resourceCulture);
            }
        }
        
        public static string CannotChangeProfileTypeAsChannelsBelongingToThisProfileAreBeingUsedInTalkgroupScanning {
            get {
                return ResourceManager.GetString("CannotChangeProfileTypeAsChannelsBelongingToThisProfileAreBeingUsedInTalkgroupScann" +
                        "ing", resourceCulture);
            }
        }
        
        public static string CannotChangeProfileTypeOfChannelAsAssignedToGroupAsPriority {
            get {
                return ResourceManager.GetString("CannotChangeProfileTypeOfChannelAsAssignedToGroupAsPriority", resourceCulture);
            }
        }
        
        public static string CannotChangeProfileTypeOfChannelAsMustBePriority {
            get {
                return ResourceManager.GetString("CannotChangeProfileTypeOfChannelAsMustBePriority", resourceCulture);
            }
        }
        
        public static string CannotChangeProfileTypeToNonTrunking {
            get {
                return ResourceManager.GetString("CannotChangeProfileTypeToNonTrunking", resourceCulture);
            }
        }
        
        public static string CannotChangeTheProfileAsTheChannelIsBeingUsedAsADynamicRegroupingChannel {
            get {
                return ResourceManager.GetString("CannotChangeTheProfileAsTheChannelIsBeingUsedAsADynamicRegroupingChannel", resourceCulture);
            }
        }
        
        public static string CannotChangeToStandardAsNotSupportedOnPortableEntryLevelFunctionKeys {
            get {
                return ResourceManager.GetString("CannotChangeToStandardAsNotSupportedOnPortableEntryLevelFunctionKeys", resourceCulture);
            }
        }
        
        public static string CannotChangeToVoteGroupInScanGroupAsMaximumHasBeenReached {
            get {
                return ResourceManager.GetString("CannotChangeToVoteGroupInScanGroupAsMaximumHasBeenReached", resourceCulture);
            }
        }
        
        public static string CannotChangeTrunkedChannelToInZoneMemberAsMaximumHasBeenReached {
            get {
                return ResourceManager.GetString("CannotChangeTrunkedChannelToInZoneMemberAsMaximumHasBeenReached", resourceCulture);
            }
        }
        
        public static string CannotCheckSubscribeAllSinceThereAreTooManySubscriptions {
            get {
                return ResourceManager.GetString("CannotCheckSubscribeAllSinceThereAreTooManySubscriptions", resourceCulture);
            }
        }
        
        public static string CannotConfigure_Tk0_ToUseHardwareFlowControlHardwareFlowControlIsAlreadyUsedFor_Tk1_ {
            get {
                return ResourceManager.GetString("CannotConfigure_Tk0_ToUseHardwareFlowControlHardwareFlowControlIsAlreadyUsedFor_Tk" +
                        "1_", resourceCulture);
            }
        }
        
        public static string CannotConfigure_Tk0_ToUseThe_Tk1_PortThe_Tk1_PortIsAlreadyUsedFor_Tk2_ {
            get {
                return ResourceManager.GetString("CannotConfigure_Tk0_ToUseThe_Tk1_PortThe_Tk1_PortIsAlreadyUsedFor_Tk2_", resourceCulture);
            }
        }
    }
}
