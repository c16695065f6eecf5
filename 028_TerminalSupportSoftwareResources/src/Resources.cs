/*
 * Each read-only static property returns a localized message by passing a fixed key string to
 * ResourceManager.GetString together with the shared resourceCulture value. No getter caches,
 * formats or checks the text it gets back, so every access makes a fresh lookup and the caller
 * gets the stored string exactly as the lookup returns it. The only state involved is
 * ResourceManager and resourceCulture, which every property reads at the moment it is accessed.
 * The properties do not depend on each other, so they can be read in any order.
 */
namespace TerminalSupportSoftwareResources.Properties {
    public partial class Resources {

        /// <summary>
        /// The key passed to the lookup is the property's own name, character for character, so the
        /// property name and the resource entry's key stay linked only by this literal. Renaming
        /// the property alone leaves the lookup unchanged; editing the literal needs a matching
        /// resource entry under the new key.
        /// </summary>
        public static string TheValueEnteredWillCauseOneOrMoreChannelTxFrequenciesToFallOutsideOfTheAllowableRangeForThisBand_Tk0 {
            get {
                // resourceCulture is read on every call rather than captured once, so if it
                // changes between two reads, two messages fetched one after the other can come
                // back in different cultures.
                return ResourceManager.GetString("TheValueEnteredWillCauseOneOrMoreChannelTxFrequenciesToFallOutsideOfTheAllowableRangeForThisBand_Tk0", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter takes no arguments and passes nothing but the key, so any values the name
        /// mentions are never substituted here; the caller receives the raw stored text and must do
        /// any filling in itself.
        /// </summary>
        public static string TheValueMustBe0OrInTheRange_Tk0__Tk1_ {
            get {
                return ResourceManager.GetString("TheValueMustBe0OrInTheRange_Tk0__Tk1_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returning the lookup result directly means whatever the lookup yields for a missing key
        /// reaches the caller unchanged; no default text is supplied by this getter.
        /// </summary>
        public static string TheValueMustBeGreaterThanOrEqualToThe_Tk0_ {
            get {
                return ResourceManager.GetString("TheValueMustBeGreaterThanOrEqualToThe_Tk0_", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the plain single-range key below it are separate entries; choosing one or
        /// the other is entirely up to the caller.
        /// </summary>
        public static string TheValueMustBeInEitherTheRange_Tk0__Tk1_Or_Tk2__Tk3_ {
            get {
                return ResourceManager.GetString("TheValueMustBeInEitherTheRange_Tk0__Tk1_Or_Tk2__Tk3_", resourceCulture);
            }
        }
        
        public static string TheValueMustBeInTheRange_Tk0__Tk1_ {
            get {
                return ResourceManager.GetString("TheValueMustBeInTheRange_Tk0__Tk1_", resourceCulture);
            }
        }
        
        /// <summary>
        /// The name is long, but the key is matched only as a literal string: its length or wording
        /// has no effect beyond selecting the entry.
        /// </summary>
        public static string TheValueMustBeInTheRangeOf_Tk0_To_Tk1_InStepsOf_Tk2_Or_Tk3_To_Tk4_InStepsOf_Tk5_ {
            get {
                return ResourceManager.GetString("TheValueMustBeInTheRangeOf_Tk0_To_Tk1_InStepsOf_Tk2_Or_Tk3_To_Tk4_InStepsOf_Tk5_", resourceCulture);
            }
        }
        
        public static string TheValueOf_Tk0_CannotBeGreaterThan_Tk1_ {
            get {
                return ResourceManager.GetString("TheValueOf_Tk0_CannotBeGreaterThan_Tk1_", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the next one differ only in "FieldLength" versus "Type", so each must exist
        /// as its own resource entry; editing the text of one does not change the other.
        /// </summary>
        public static string TheValueOf_Tk0_CannotBeGreaterThan_Tk1_ForThisFieldLengthAndWillBeResetToItsDefaultValue {
            get {
                return ResourceManager.GetString("TheValueOf_Tk0_CannotBeGreaterThan_Tk1_ForThisFieldLengthAndWillBeResetToItsDefaultValue", resourceCulture);
            }
        }
        
        public static string TheValueOf_Tk0_CannotBeGreaterThan_Tk1_ForThisTypeAndWillBeResetToItsDefaultValue {
            get {
                return ResourceManager.GetString("TheValueOf_Tk0_CannotBeGreaterThan_Tk1_ForThisTypeAndWillBeResetToItsDefaultValue", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the "TheValueOfThe_..." key a little further down differ by a few words in
        /// the middle and select different entries, so copying one literal over the other silently
        /// returns the wrong message.
        /// </summary>
        public static string TheValueOf_Tk0_IsGreaterThanThe_Tk1_InFleetItWillBeSetTo_Tk2_ {
            get {
                return ResourceManager.GetString("TheValueOf_Tk0_IsGreaterThanThe_Tk1_InFleetItWillBeSetTo_Tk2_", resourceCulture);
            }
        }

        public static string TheValueOf_Tk0_IsInvalidForThe_Tk1_ItWillBeSetTo_Tk2 {
            get {
                return ResourceManager.GetString("TheValueOf_Tk0_IsInvalidForThe_Tk1_ItWillBeSetTo_Tk2", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key stops partway through a sentence; the lookup uses this shortened literal as the
        /// key, and the full message wording lives only in the stored resource value.
        /// </summary>
        public static string TheValueOf_Tk0_IsTheSameAsTheValueOf_Tk1_SoYouWillNeverReceiveTheRmrCallYouShouldChangeOneOfTheseSeq {
            get {
                return ResourceManager.GetString("TheValueOf_Tk0_IsTheSameAsTheValueOf_Tk1_SoYouWillNeverReceiveTheRmrCallYouShouldChangeOneOfTheseSeq", resourceCulture);
            }
        }
        
        public static string TheValueOf_Tk0_WillBeSetTo_Tk1_BecauseItHasDifferentDigitsWithThe_Tk2_ {
            get {
                return ResourceManager.GetString("TheValueOf_Tk0_WillBeSetTo_Tk1_BecauseItHasDifferentDigitsWithThe_Tk2_", resourceCulture);
            }
        }
        
        public static string TheValueOfThe_Tk0_IsGreaterThanThe_Tk1_InFleetItWillBeSetTo_Tk2_TheMinValueWillBeSetTo_Tk3_ToMatch {
            get {
                return ResourceManager.GetString("TheValueOfThe_Tk0_IsGreaterThanThe_Tk1_InFleetItWillBeSetTo_Tk2_TheMinValueWillBeSetTo_Tk3_ToMatch", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key ends in "SetTo_" with nothing after it; the resource entry has to be stored
        /// under exactly this truncated text, including the trailing underscore.
        /// </summary>
        public static string TheValueOfThe_Tk0_WillBeSetTo_Tk1_ToMatchTheNumberOfDigitsWithThe_Tk2_InFleetTheMinValueWillBeSetTo_ {
            get {
                return ResourceManager.GetString("TheValueOfThe_Tk0_WillBeSetTo_Tk1_ToMatchTheNumberOfDigitsWithThe_Tk2_InFleetTheMinValueWillBeSetTo_", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the next one differ only in "15" versus "99"; those digits are plain
        /// characters in the key and are not read as numbers or checked against anything by the
        /// getter.
        /// </summary>
        public static string TheValueOfTheStatusBurstMustBeBetween0And15OrVOrQTheTxFormatForSystem_Tk0_Is_Tk1_ {
            get {
                return ResourceManager.GetString("TheValueOfTheStatusBurstMustBeBetween0And15OrVOrQTheTxFormatForSystem_Tk0_Is_Tk1_", resourceCulture);
            }
        }
        
        public static string TheValueOfTheStatusBurstMustBeBetween0And99OrVOrQTheTxFormatForSystem_Tk0_Is_Tk1_ {
            get {
                return ResourceManager.GetString("TheValueOfTheStatusBurstMustBeBetween0And99OrVOrQTheTxFormatForSystem_Tk0_Is_Tk1_", resourceCulture);
            }
        }
        
        public static string TheValueYouHaveEnteredIndicatesThatTheEmergencyNumberIsWithinTheRadiosOwnFleetYouCanOnlyEnterAnMpt13 {
            get {
                return ResourceManager.GetString("TheValueYouHaveEnteredIndicatesThatTheEmergencyNumberIsWithinTheRadiosOwnFleetYouCanOnlyEnterAnMpt13", resourceCulture);
            }
        }

        /// <summary>
        /// Both orderings of the same two words exist as separate keys (this one and the next);
        /// each returns its own entry, so a caller using the wrong one still gets text but from a
        /// different entry.
        /// </summary>
        public static string TheXoffAndXonCharactersMustNotBeTheSame {
            get {
                return ResourceManager.GetString("TheXoffAndXonCharactersMustNotBeTheSame", resourceCulture);
            }
        }
        
        public static string TheXonAndXoffCharactersMustNotBeTheSame {
            get {
                return ResourceManager.GetString("TheXonAndXoffCharactersMustNotBeTheSame", resourceCulture);
            }
        }
        
        /// <summary>
        /// The next key is this same literal with more words appended; the two are distinct keys,
        /// and lookup does not fall back from one to the other.
        /// </summary>
        public static string ThirdToneMonitorResetRequiresAtLeast4RsInTheRxFormat {
            get {
                return ResourceManager.GetString("ThirdToneMonitorResetRequiresAtLeast4RsInTheRxFormat", resourceCulture);
            }
        }
        
        public static string ThirdToneMonitorResetRequiresAtLeast4RsInTheRxFormatThirdToneMonitorResetWillNowBeUnchecked {
            get {
                return ResourceManager.GetString("ThirdToneMonitorResetRequiresAtLeast4RsInTheRxFormatThirdToneMonitorResetWillNowBeUnchecked", resourceCulture);
            }
        }

        /// <summary>
        /// Like its neighbours, this getter only returns text: nothing here asks the question the
        /// name describes or acts on the user's answer.
        /// </summary>
        public static string ThirdToneResetCanNotBeUsedWithThisOptionAndWillBeUntickedIfYouContinueDoYouWantToContinue {
            get {
                return ResourceManager.GetString("ThirdToneResetCanNotBeUsedWithThisOptionAndWillBeUntickedIfYouContinueDoYouWantToContinue", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore after "This" is part of the key literal and must appear in the resource
        /// entry's key as written.
        /// </summary>
        public static string This_CombinationAlreadyExistsWithinThisListPleaseChooseAnotherID {
            get {
                return ResourceManager.GetString("This_CombinationAlreadyExistsWithinThisListPleaseChooseAnotherID", resourceCulture);
            }
        }
        
        /// <summary>
        /// The name has underscores in two places and each is kept verbatim in the key; removing
        /// either one gives a different key.
        /// </summary>
        public static string This_InUseEnterAUnique_ {
            get {
                return ResourceManager.GetString("This_InUseEnterAUnique_", resourceCulture);
            }
        }
        
        public static string This_IsBeingUsedByAnAddressBookEntryYouMustRemoveAllReferencesToThis_BeforeItC {
            get {
                return ResourceManager.GetString("This_IsBeingUsedByAnAddressBookEntryYouMustRemoveAllReferencesToThis_BeforeItC", resourceCulture);
            }
        }
        
        public static string This_MemberIsBeingUsedByAnAddressBookEntryYouMustRemoveAllReferencesToThis_MemberBeforeItC {
            get {
                return ResourceManager.GetString("This_MemberIsBeingUsedByAnAddressBookEntryYouMustRemoveAllReferencesToThis_MemberBeforeItC", resourceCulture);
            }
        }
        
        /// <summary>
        /// "_Tk0_" appears twice in this name, and the getter supplies no value for either
        /// occurrence; both reach the caller as stored.
        /// </summary>
        public static string This_Tk0_IsBeingUsedByOneOrMoreProfilesYouMustRemoveAllReferencesToThis_Tk0_BeforeChangeProtocol {
            get {
                return ResourceManager.GetString("This_Tk0_IsBeingUsedByOneOrMoreProfilesYouMustRemoveAllReferencesToThis_Tk0_BeforeChangeProtocol", resourceCulture);
            }
        }
        
        public static string ThisAniListIsBeingUsedByOneOrMoreNetworksYouMustRemoveAllReferencesToThisAniListBeforeItCanBeDeleted {
            get {
                return ResourceManager.GetString("ThisAniListIsBeingUsedByOneOrMoreNetworksYouMustRemoveAllReferencesToThisAniListBeforeItCanBeDeleted", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the following ones sharing the same opening words differ only near the end,
        /// where they are cut off, so the distinguishing text sits at the tail of each literal.
        /// </summary>
        public static string ThisAniSequenceCannotBeDeletedAtLeastOneNetworkUsingThisSignallingSystemHasEmergencyAniEnabledAnAniS {
            get {
                return ResourceManager.GetString("ThisAniSequenceCannotBeDeletedAtLeastOneNetworkUsingThisSignallingSystemHasEmergencyAniEnabledAnAniS", resourceCulture);
            }
        }
        
        public static string ThisAniSequenceCannotBeDeletedAtLeastOneNetworkUsingThisSignallingSystemHasSignallingOnPttPressOrSig {
            get {
                return ResourceManager.GetString("ThisAniSequenceCannotBeDeletedAtLeastOneNetworkUsingThisSignallingSystemHasSignallingOnPttPressOrSig", resourceCulture);
            }
        }
        
        public static string ThisAniSequenceCannotBeDeletedItIsBeingUsedOnADedicatedEmergencyChannelWhereEmergencyAniHasBeenSelec {
            get {
                return ResourceManager.GetString("ThisAniSequenceCannotBeDeletedItIsBeingUsedOnADedicatedEmergencyChannelWhereEmergencyAniHasBeenSelec", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lowercase "signalling" directly after "Deleted" is part of the key as written; the
        /// literal preserves its casing exactly.
        /// </summary>
        public static string ThisAniSequenceCannotBeDeletedsignallingOnPttPressOrSignallingOnPttReleaseForThisProfileIsUsingThisS {
            get {
                return ResourceManager.GetString("ThisAniSequenceCannotBeDeletedsignallingOnPttPressOrSignallingOnPttReleaseForThisProfileIsUsingThisS", resourceCulture);
            }
        }
        
        public static string ThisAutoAcknowledgementSequenceCannotBeDeletedAtLeastOneNetworkUsingThisSignallingSystemHasAutoAckno {
            get {
                return ResourceManager.GetString("ThisAutoAcknowledgementSequenceCannotBeDeletedAtLeastOneNetworkUsingThisSignallingSystemHasAutoAckno", resourceCulture);
            }
        }
        
        public static string ThisBurstIsBeingUsedInOneOrMoreChannelPresetCallsOrAddressBookEntriesIfYouContinueThoseBurstsWillBeU {
            get {
                return ResourceManager.GetString("ThisBurstIsBeingUsedInOneOrMoreChannelPresetCallsOrAddressBookEntriesIfYouContinueThoseBurstsWillBeU", resourceCulture);
            }
        }
        
        public static string ThisBurstIsBeingUsedInOneOrMoreChannelPresetCallsOrAddressBookEntriesItCannotBeDeletedAtThisTime {
            get {
                return ResourceManager.GetString("ThisBurstIsBeingUsedInOneOrMoreChannelPresetCallsOrAddressBookEntriesItCannotBeDeletedAtThisTime", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the next differ only in "Add" versus "Delete" and in where they are cut
        /// off, so each must be stored under its own precise truncated spelling.
        /// </summary>
        public static string ThisCallListIsBeingUsedByAProtectedTrunkingNetworkyouNeedAValidTrunkingKeyToAddANewUnitIdInThisLis {
            get {
                return ResourceManager.GetString("ThisCallListIsBeingUsedByAProtectedTrunkingNetworkyouNeedAValidTrunkingKeyToAddANewUnitIdInThisLis", resourceCulture);
            }
        }
        
        public static string ThisCallListIsBeingUsedByAProtectedTrunkingNetworkyouNeedAValidTrunkingKeyToDeleteAUnitIdInThisLi {
            get {
                return ResourceManager.GetString("ThisCallListIsBeingUsedByAProtectedTrunkingNetworkyouNeedAValidTrunkingKeyToDeleteAUnitIdInThisLi", resourceCulture);
            }
        }
        
        public static string ThisCallListIsBeingUsedByOneOrMoreNetworksYouMustRemoveAllReferencesToThisCallListBeforeItCanBeDelete {
            get {
                return ResourceManager.GetString("ThisCallListIsBeingUsedByOneOrMoreNetworksYouMustRemoveAllReferencesToThisCallListBeforeItCanBeDelete", resourceCulture);
            }
        }
        
        public static string ThisChangeWillRequireYouToConfigureTheStartUpWorkgroupSubscriptions {
            get {
                return ResourceManager.GetString("ThisChangeWillRequireYouToConfigureTheStartUpWorkgroupSubscriptions", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore after "ThisChannel" and the one after "FunctionKey" are both part of the
        /// key; the property name and literal match exactly, including both underscores.
        /// </summary>
        public static string ThisChannel_IsInUseAsAPresetChannelToBeAccessedFromAFunctionKey_TheChannelCannotBeHiddenUnle {
            get {
                return ResourceManager.GetString("ThisChannel_IsInUseAsAPresetChannelToBeAccessedFromAFunctionKey_TheChannelCannotBeHiddenUnle", resourceCulture);
            }
        }
        
        public static string ThisChannel_IsInUseAsTheStartupChannelTheChannelCannotBeHiddenUnlessTheSettingsForStartupChannel {
            get {
                return ResourceManager.GetString("ThisChannel_IsInUseAsTheStartupChannelTheChannelCannotBeHiddenUnlessTheSettingsForStartupChannel", resourceCulture);
            }
        }

        public static string ThisChannelIsAMemberOfAtLeastOneScanGroupYouMustRemoveItFromAllScanGroupsBeforeItCanBeDeleted {
            get {
                return ResourceManager.GetString("ThisChannelIsAMemberOfAtLeastOneScanGroupYouMustRemoveItFromAllScanGroupsBeforeItCanBeDeleted", resourceCulture);
            }
        }
        
        public static string ThisChannelIsAProgrammableIoPresetOrHomeChannelAndCanNotBeDeleted {
            get {
                return ResourceManager.GetString("ThisChannelIsAProgrammableIoPresetOrHomeChannelAndCanNotBeDeleted", resourceCulture);
            }
        }
        
        public static string ThisChannelIsBeingUsedAsADedicatedEmergencyChannelAreYouSureYouWantToTurnOffTheTxPower {
            get {
                return ResourceManager.GetString("ThisChannelIsBeingUsedAsADedicatedEmergencyChannelAreYouSureYouWantToTurnOffTheTxPower", resourceCulture);
            }
        }
        
        public static string ThisChannelIsBeingUsedAsADedicatedEmergencyChannelDisableEmergencyTxOnHighPowerBeforeSettingToItiner {
            get {
                return ResourceManager.GetString("ThisChannelIsBeingUsedAsADedicatedEmergencyChannelDisableEmergencyTxOnHighPowerBeforeSettingToItiner", resourceCulture);
            }
        }
        
        public static string ThisChannelIsBeingUsedByAnAddressBookEntryYouMustRemoveAllReferencesToThisChannelListBeforeItC {
            get {
                return ResourceManager.GetString("ThisChannelIsBeingUsedByAnAddressBookEntryYouMustRemoveAllReferencesToThisChannelListBeforeItC", resourceCulture);
            }
        }
        
        public static string ThisChannelIsBeingUsedByAnAddressBookEntryYouMustRemoveReferencesToThisBeforeChangingProfile {
            get {
                return ResourceManager.GetString("ThisChannelIsBeingUsedByAnAddressBookEntryYouMustRemoveReferencesToThisBeforeChangingProfile", resourceCulture);
            }
        }

        /// <summary>
        /// The "16" in the key is ordinary text inside the literal and is not parsed or validated
        /// here.
        /// </summary>
        public static string ThisChannelIsBeingUsedIn16WaySelectorToHideTheChannelRemoveItFrom16WaySelector {
            get {
                return ResourceManager.GetString("ThisChannelIsBeingUsedIn16WaySelectorToHideTheChannelRemoveItFrom16WaySelector", resourceCulture);
            }
        }
        
        public static string ThisChannelIsInUseAsADedicatedEmergencyChannelIfYouProceedTheEmergencyChannelTypeWillBeSetToCurrentD {
            get {
                return ResourceManager.GetString("ThisChannelIsInUseAsADedicatedEmergencyChannelIfYouProceedTheEmergencyChannelTypeWillBeSetToCurrentD", resourceCulture);
            }
        }
        
        public static string ThisChannelIsInUseAsTheLocPollResponseChannelIfYouProceedTheLocPollResponseChannelTypeWillBeSetToCur {
            get {
                return ResourceManager.GetString("ThisChannelIsInUseAsTheLocPollResponseChannelIfYouProceedTheLocPollResponseChannelTypeWillBeSetToCur", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter reads the same ResourceManager member, so every property in this class
        /// depends on that one member being set up before the first message is read.
        /// </summary>
        public static string ThisChannelIsInUseForDynamicRegroupingDeletingThisChannelWillResultInTheDynamicRegroupingZoneAndChan {
            get {
                return ResourceManager.GetString("ThisChannelIsInUseForDynamicRegroupingDeletingThisChannelWillResultInTheDynamicRegroupingZoneAndChan", resourceCulture);
            }
        }

        public static string ThisChannelIsNotAMemberOfAnyScanGroupBySettingTheChannelToHiddenYouWillMakeTheChannelInaccessibleThr {
            get {
                return ResourceManager.GetString("ThisChannelIsNotAMemberOfAnyScanGroupBySettingTheChannelToHiddenYouWillMakeTheChannelInaccessibleThr", resourceCulture);
            }
        }
        
        public static string ThisChannelIsOnADifferentNetworkTheEmergencySequenceCalloutAndCyclingOptionsForTheDedicatedChannelsN {
            get {
                return ResourceManager.GetString("ThisChannelIsOnADifferentNetworkTheEmergencySequenceCalloutAndCyclingOptionsForTheDedicatedChannelsN", resourceCulture);
            }
        }
        
        public static string ThisChannelIsReferencedByAFunctionKeyIfYouProceedTheActionOfTheFunctionKeyWillBeSetToNoneDoYouWishTo {
            get {
                return ResourceManager.GetString("ThisChannelIsReferencedByAFunctionKeyIfYouProceedTheActionOfTheFunctionKeyWillBeSetToNoneDoYouWishTo", resourceCulture);
            }
        }
        
        public static string ThisChannelIsTheOnlyChannelInTheCurrentZoneThatIsNotHiddenThereMustBeAtLeastOneVisibleChannelOrGroup {
            get {
                return ResourceManager.GetString("ThisChannelIsTheOnlyChannelInTheCurrentZoneThatIsNotHiddenThereMustBeAtLeastOneVisibleChannelOrGroup", resourceCulture);
            }
        }
        
        public static string ThisChannelIsUsedAsTalkgroupFailsoftChannelDeletingThisChannelWillResultInTalkgroupFailsoftChannelBe {
            get {
                return ResourceManager.GetString("ThisChannelIsUsedAsTalkgroupFailsoftChannelDeletingThisChannelWillResultInTalkgroupFailsoftChannelBe", resourceCulture);
            }
        }
        
        /// <summary>
        /// No getter here has a side effect, so reading a property only to test whether its text
        /// exists does not change any state.
        /// </summary>
        public static string ThisChannelProfileContainsAnItinerantChannelTheRadioWillNotTransmitOnHighPowerIfTheEmergencyChannelI {
            get {
                return ResourceManager.GetString("ThisChannelProfileContainsAnItinerantChannelTheRadioWillNotTransmitOnHighPowerIfTheEmergencyChannelI", resourceCulture);
            }
        }
        
        public static string ThisChannelUsesTheSignallingSystemOfNetwork_Tk0_ForAtLeastOnePresetOrAddressBookEntryChangingThisCha {
            get {
                return ResourceManager.GetString("ThisChannelUsesTheSignallingSystemOfNetwork_Tk0_ForAtLeastOnePresetOrAddressBookEntryChangingThisCha", resourceCulture);
            }
        }
        
        public static string ThisCheckBoxMustBeSelectedToHaveSelectedInThePriorityScanFieldIfYouProceedThenPriorityScanWillBeSetT {
            get {
                return ResourceManager.GetString("ThisCheckBoxMustBeSelectedToHaveSelectedInThePriorityScanFieldIfYouProceedThenPriorityScanWillBeSetT", resourceCulture);
            }
        }
        
        public static string ThisDatabaseVersionRequiresTheLocationModemToBeEnabledIfLocationReportingIsEnabled {
            get {
                return ResourceManager.GetString("ThisDatabaseVersionRequiresTheLocationModemToBeEnabledIfLocationReportingIsEnabled", resourceCulture);
            }
        }
        
        public static string ThisDiallingSchemeOnlyAvailableOnDmrNetworks {
            get {
                return ResourceManager.GetString("ThisDiallingSchemeOnlyAvailableOnDmrNetworks", resourceCulture);
            }
        }
        
        public static string ThisDmrSystemIsBeingUsedOnOneOrMoreNetworksAndCanNotBeDeleted {
            get {
                return ResourceManager.GetString("ThisDmrSystemIsBeingUsedOnOneOrMoreNetworksAndCanNotBeDeleted", resourceCulture);
            }
        }
        
        public static string ThisDtmfSystemIsBeingUsedOnOneOrMoreNetworksAndCanNotBeDeleted {
            get {
                return ResourceManager.GetString("ThisDtmfSystemIsBeingUsedOnOneOrMoreNetworksAndCanNotBeDeleted", resourceCulture);
            }
        }
        
        public static string ThisEmergencySequenceCannotBeDeletedItIsBeingUsedOnADedicatedEmergencyChannelWhereCalloutHasBeenSetT {
            get {
                return ResourceManager.GetString("ThisEmergencySequenceCannotBeDeletedItIsBeingUsedOnADedicatedEmergencyChannelWhereCalloutHasBeenSetT", resourceCulture);
            }
        }

        /// <summary>
        /// This key and the next three share the same opening and differ only in the object named
        /// after "UsedBy"; each is a separate entry and none falls back to another.
        /// </summary>
        public static string ThisEncryptionKeyIsBeingUsedByOneOfThePatchKeyYouMustRemoveAllReferencesToThisKeyBeforeItCanBeDeleted {
            get {
                return ResourceManager.GetString("ThisEncryptionKeyIsBeingUsedByOneOfThePatchKeyYouMustRemoveAllReferencesToThisKeyBeforeItCanBeDeleted", resourceCulture);
            }
        }
        
        public static string ThisEncryptionKeyIsBeingUsedByOneOfTheTalkgroupMemberYouMustRemoveAllReferencesToThisKeyBeforeItCanBeDeleted {
            get {
                return ResourceManager.GetString("ThisEncryptionKeyIsBeingUsedByOneOfTheTalkgroupMemberYouMustRemoveAllReferencesToThisKeyBeforeItCanBeDeleted", resourceCulture);
            }
        }
        
        public static string ThisEncryptionKeyIsBeingUsedByOneOrMoreChannelProfilesYouMustRemoveAllReferencesToThisKeyBeforeItCanB {
            get {
                return ResourceManager.GetString("ThisEncryptionKeyIsBeingUsedByOneOrMoreChannelProfilesYouMustRemoveAllReferencesToThisKeyBeforeItCanB", resourceCulture);
            }
        }
        
        public static string ThisEncryptionKeyIsBeingUsedByOneOrMoreNetworksYouMustRemoveAllReferencesToThisKeyBeforeItCanB {
            get {
                return ResourceManager.GetString("ThisEncryptionKeyIsBeingUsedByOneOrMoreNetworksYouMustRemoveAllReferencesToThisKeyBeforeItCanB", resourceCulture);
            }
        }

        /// <summary>
        /// Short and long keys are handled identically; key length does not change how the lookup
        /// is called.
        /// </summary>
        public static string ThisEncryptionKeyReferenceUsedByGlobalKey {
            get {
                return ResourceManager.GetString("ThisEncryptionKeyReferenceUsedByGlobalKey", resourceCulture);
            }
        }
        
        public static string ThisFeatureMayCauseTheRadioNotToFunctionDoYouWantToProceed {
            get {
                return ResourceManager.GetString("ThisFeatureMayCauseTheRadioNotToFunctionDoYouWantToProceed", resourceCulture);
            }
        }
        
        public static string ThisFleetConfigurationDoesNotDefineASerialNumberFieldInTheSpreadsheet {
            get {
                return ResourceManager.GetString("ThisFleetConfigurationDoesNotDefineASerialNumberFieldInTheSpreadsheet", resourceCulture);
            }
        }
        
        public static string ThisFreeFormatSequenceIsReferencedByAtLeastOneChannelIfYouContinueAllReferencesToThisSequenceWillBeR {
            get {
                return ResourceManager.GetString("ThisFreeFormatSequenceIsReferencedByAtLeastOneChannelIfYouContinueAllReferencesToThisSequenceWillBeR", resourceCulture);
            }
        }
        
        public static string ThisFrequencyIsItinerantItinerantChannelPowerMustBeSetToLowVLowOrOff {
            get {
                return ResourceManager.GetString("ThisFrequencyIsItinerantItinerantChannelPowerMustBeSetToLowVLowOrOff", resourceCulture);
            }
        }
        
        public static string ThisFrequencyIsItinerantItinerantChannelPowerMustBeSetToLowVLowOrOffWillBeSet {
            get {
                return ResourceManager.GetString("ThisFrequencyIsItinerantItinerantChannelPowerMustBeSetToLowVLowOrOffWillBeSet", resourceCulture);
            }
        }
        
        public static string ThisFrequencyIsItinerantItinerantChannelPowerMustBeSetToVLowOrOff {
            get {
                return ResourceManager.GetString("ThisFrequencyIsItinerantItinerantChannelPowerMustBeSetToVLowOrOff", resourceCulture);
            }
        }
        
        public static string ThisFrequencyIsItinerantItinerantChannelPowerMustBeSetToVLowOrOffWillBeSet {
            get {
                return ResourceManager.GetString("ThisFrequencyIsItinerantItinerantChannelPowerMustBeSetToVLowOrOffWillBeSet", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits and underscore inside this key are plain characters of the literal and take
        /// part in the lookup only as part of the key text.
        /// </summary>
        public static string ThisFrequencyIsNotAStandardChannelIncrementieNotDivisibleBy62553125Or25Khz_Tk1_DoYouStillWantToConti {
            get {
                return ResourceManager.GetString("ThisFrequencyIsNotAStandardChannelIncrementieNotDivisibleBy62553125Or25Khz_Tk1_DoYouStillWantToConti", resourceCulture);
            }
        }

        public static string ThisFrequencySpacingMustBeAMultipleOf_Tk0_Khz {
            get {
                return ResourceManager.GetString("ThisFrequencySpacingMustBeAMultipleOf_Tk0_Khz", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the next share everything up to the final word, "ChangeType" versus
        /// "Delete", so that last word alone selects the entry.
        /// </summary>
        public static string ThisGroupIsAMemberOfGroup_InZone_CannotChangeType {
            get {
                return ResourceManager.GetString("ThisGroupIsAMemberOfGroup_InZone_CannotChangeType", resourceCulture);
            }
        }
        
        public static string ThisGroupIsAMemberOfGroup_InZone_CannotDelete {
            get {
                return ResourceManager.GetString("ThisGroupIsAMemberOfGroup_InZone_CannotDelete", resourceCulture);
            }
        }
        
        public static string ThisGroupIsBeingUsedByAnAddressBookEntryYouMustRemoveAllReferencesToThisGroupBeforeItC {
            get {
                return ResourceManager.GetString("ThisGroupIsBeingUsedByAnAddressBookEntryYouMustRemoveAllReferencesToThisGroupBeforeItC", resourceCulture);
            }
        }
        
        public static string ThisGroupMemberChannelIsInUseAsAPriorityScanChannelOrPresetTxChannelCannotUpdateToGroup {
            get {
                return ResourceManager.GetString("ThisGroupMemberChannelIsInUseAsAPriorityScanChannelOrPresetTxChannelCannotUpdateToGroup", resourceCulture);
            }
        }
        
        public static string ThisGroupMemberChannelIsInUseAsAPriorityScanChannelOrPresetTxChannelUpdatingItHereWillAlsoUpdateTheP {
            get {
                return ResourceManager.GetString("ThisGroupMemberChannelIsInUseAsAPriorityScanChannelOrPresetTxChannelUpdatingItHereWillAlsoUpdateTheP", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is the previous one with a trailing "1"; the two are independent entries, and
        /// dropping the digit returns the other message.
        /// </summary>
        public static string ThisGroupMemberChannelIsInUseAsAPriorityScanChannelOrPresetTxChannelUpdatingItHereWillAlsoUpdateTheP1 {
            get {
                return ResourceManager.GetString("ThisGroupMemberChannelIsInUseAsAPriorityScanChannelOrPresetTxChannelUpdatingItHereWillAlsoUpdateTheP1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Casing in this literal ("ThisIDalreadyexistsforaANIlist...") is kept exactly as written
        /// and differs from the similar keys after it, so the stored entry must use the same casing
        /// unless the lookup is set to ignore case.
        /// </summary>
        public static string ThisIDalreadyexistsforaANIlistmemberPleasechooseanotherID {
            get {
                return ResourceManager.GetString("ThisIDalreadyexistsforaANIlistmemberPleasechooseanotherID", resourceCulture);
            }
        }
        
        public static string ThisIdAlreadyExistsForAMessageListMemberPleaseChooseAnotherId {
            get {
                return ResourceManager.GetString("ThisIdAlreadyExistsForAMessageListMemberPleaseChooseAnotherId", resourceCulture);
            }
        }
        
        public static string ThisIdAlreadyExistsForAPhoneCallListMemberPleaseChooseAnotherId {
            get {
                return ResourceManager.GetString("ThisIdAlreadyExistsForAPhoneCallListMemberPleaseChooseAnotherId", resourceCulture);
            }
        }
        
        public static string ThisIdAlreadyExistsForAStatusListMemberPleaseChooseAnotherId {
            get {
                return ResourceManager.GetString("ThisIdAlreadyExistsForAStatusListMemberPleaseChooseAnotherId", resourceCulture);
            }
        }
        
        /// <summary>
        /// "ID" appears in capitals here but as "Id" in the keys just above; each getter passes its
        /// own spelling, so the casing in the resource entry has to match the literal that is used.
        /// </summary>
        public static string ThisIDAlreadyExistsWithinThisListPleaseChooseAnotherID {
            get {
                return ResourceManager.GetString("ThisIDAlreadyExistsWithinThisListPleaseChooseAnotherID", resourceCulture);
            }
        }
        
        public static string ThisIoPinIsUsedBy_DisableThatFeature {
            get {
                return ResourceManager.GetString("ThisIoPinIsUsedBy_DisableThatFeature", resourceCulture);
            }
        }
        
        public static string ThisIsAnInvalidGToneSequenceForTheSigtecGroupFormatYouMustCorrectThisBurstByPlacingAllGsAtTheEndOfTh {
            get {
                return ResourceManager.GetString("ThisIsAnInvalidGToneSequenceForTheSigtecGroupFormatYouMustCorrectThisBurstByPlacingAllGsAtTheEndOfTh", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore is part of the key; the returned text is a fixed string with no
        /// list of users attached by this getter.
        /// </summary>
        public static string ThisIsInUseByTheFollowing_ {
            get {
                return ResourceManager.GetString("ThisIsInUseByTheFollowing_", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the label-already-exists keys after it form one family with one key per
        /// kind of list; each selects its own entry, so adding a new list kind needs both a new
        /// property and a matching entry.
        /// </summary>
        public static string ThisLabelAlreadyExistsForAAniListChooseAnotherLabel {
            get {
                return ResourceManager.GetString("ThisLabelAlreadyExistsForAAniListChooseAnotherLabel", resourceCulture);
            }
        }
        
        public static string ThisLabelAlreadyExistsForACallListChooseAnotherLabel {
            get {
                return ResourceManager.GetString("ThisLabelAlreadyExistsForACallListChooseAnotherLabel", resourceCulture);
            }
        }
        
        public static string ThisLabelAlreadyExistsForAMessageListChooseAnotherLabel {
            get {
                return ResourceManager.GetString("ThisLabelAlreadyExistsForAMessageListChooseAnotherLabel", resourceCulture);
            }
        }
        
        public static string ThisLabelAlreadyExistsForAPhoneCallListChooseAnotherLabel {
            get {
                return ResourceManager.GetString("ThisLabelAlreadyExistsForAPhoneCallListChooseAnotherLabel", resourceCulture);
            }
        }

        public static string ThisLabelAlreadyExistsForASiteListChooseAnotherLabel {
            get {
                return ResourceManager.GetString("ThisLabelAlreadyExistsForASiteListChooseAnotherLabel", resourceCulture);
            }
        }

        /// <summary>
        /// The last property in this class follows the same pattern: a fresh lookup of its exact
        /// literal key in the culture held by resourceCulture at the moment of the call.
        /// </summary>
        public static string ThisLabelAlreadyExistsForAStatusListChooseAnotherLabel {
            get {
                return ResourceManager.GetString("ThisLabelAlreadyExistsForAStatusListChooseAnotherLabel", resourceCulture);
            }
        }
    }
}
