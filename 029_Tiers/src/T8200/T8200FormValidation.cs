/*
 * Validates a configuration form, chosen by its upper-cased name, by calling helpers on the tier's
 * support bundle, and for some forms commits, filters or sorts data once the checks pass. Some
 * cases return a helper's bool at once. Others set isGood and break, so the final return reports
 * it. Several cases first run delegateTier's validator under a fixed form name, mostly with
 * FormClosingNotUI, and go on only if it passes. Unknown names go entirely to the delegate with
 * the caller's validate type. isFormClosing gates the steps that commit or sort data.
 */
using System;
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;
using TerminalSupportSoftwareResources.Properties;
using XpaCore;

namespace Tiers.T8200 {
    internal static class T8200FormValidation {
        public static bool FormValidationByFormName(string formName, ITier tier, ITier delegateTier, FormValidationType validateType) {
            TierSupport support = TierSupportHelpers.Support(tier);
            bool isGood = true;
            bool isFormClosing = validateType.IsFormClosing();

            // Upper-casing makes matching case-insensitive, so "usrctlChannels" reaches the
            // USRCTLCHANNELS case.
            switch (formName.ToUpperInvariant()) {
                case "USRCTLMPTTRUNKEDCHANBLOCKS":
                case "USRCTLTRUNKEDCHANNELS":
                    return support.TrunkedChannelBlocks.ValidateTrunkedChanBlocks(tier);

                case "USRCTLMPTHUNTINGPARAMS":
                    isGood = support.TrunkedChannelBlocks.ValidateHuntingParams(tier);
                    // The hunting item copy runs whether or not the validation above passed.
                    CommonHuntingParams.CopyVirtualHuntingItemToRaw(tier);
                    break;

                case "USRCTLFREEFORMAT":
                    // When the sequences fail, the break returns false. When they pass, the
                    // presets and channels are updated and the status label result becomes the
                    // answer.
                    isGood = support.SelcallNetworkPresets.ValidateSequences(tier);

                    if (isGood) {
                        // We need to filter the preset calls before creating presets, because
                        // only VALID presets must be considered for assignment.
                        support.SelcallNetworkPresets.SetFilteredPresetCalls(tier);
                        support.Networks.UpdateChannelsForPresetSequences(tier);
                    }

                    if (!isGood) break;

                    return support.Statuses.SetFilteredHomeStatusLabels(tier);

                case "USRCTLCHANNELS":
                    // Each later step in this case depends on the hidden channels check passing
                    // first.
                    isGood = support.ZoneChannels.OnFormValidateHiddenChannels(tier);

                    if (isGood) {
                        // If this form is closing, it's time to commit the currently-displayed zone and move on.
                        if (isFormClosing)
                            support.ZoneUtilities.CommitChannelsForCurrentZone(tier);

                        // The DTMF sequences must pass before the selcall presets are checked. The
                        // filtered DTMF sequences are still set after a DTMF pass even if the
                        // preset check fails.
                        if (support.Dtmf.FormValidateChannelSequences(tier)) {
                            if (support.SelcallChannelPresets.FormValidation(tier)) {
                                support.SelcallChannelPresets.CommitCurrentChannel(tier);
                            } else {
                                isGood = false;
                            }

                            support.Dtmf.SetFilteredChannelSequences(tier);
                        } else {
                            isGood = false;
                        }

                        if (isGood) {
                            // Zones are sorted only when every check passed and the form is
                            // closing or the type is FormClosingUI.
                            if (isFormClosing || validateType == FormValidationType.FormClosingUI)
                                support.ZoneChannels.SortZones(tier);
                        }
                    }

                    // This publish step runs whenever item 220 exists and the form is closing,
                    // even if validation above failed.
                    if (tier.CurrentProvider.Items.Exists(220) && isFormClosing) {
                        //If VCP then
                        support.Selectors.PublishChannelsToFilter(tier, false, true);
                    }

                    break;

                case "USRCTLKEYSETTINGSAPCO":
                case "USRCTLKEYSETTINGS":
                case "USRCTLMPTKEYSETTINGS":
                case "USRCTLKEYSETTINGSAPCOMOBILE":
                case "USRCTLKEYSETTINGSCONVENTIONALDMR":
                case "USRCTLKEYSETTINGSDMRPORTABLE":
                    return support.KeySettings.FormValidateScanKeys(tier);

                case "USRCTLMPTFLEETIDENTITY":
                    return support.FleetIdentity.FormIsValid(tier);

                case "USRCTLMPTFLEETPARAMETERS":
                    if (support.FleetParameters.FormIsValid(tier)) {
                        // Invalid emergency keys are removed only after the fleet parameters pass.
                        support.KeySettings.RemoveInvalidMptEmergencyKeys(tier);
                        return true;
                    }
                    return false;

                case "USRCTLMPTRADIOUNITID":
                    return support.RadioUnitId.FormIsValid(tier);

                case "USRCTLDTMF":
                    // The delegate always checks under "usrctldtmf" as a non-UI close, whatever
                    // validateType was passed in.
                    isGood = delegateTier.Validator.FormValidationByFormName("usrctldtmf", FormValidationType.FormClosingNotUI);

                    if (!isGood) break;

                    support.Dtmf.SetFilteredSequences(tier);

                    break;

                case "USRCTLCONVDATAPARAMS":
                    return support.Gps.ValidateConvDataForm(tier);

                case "USRCTLSTATUSLABELS":
                    return support.Statuses.SetFilteredHomeStatusLabels(tier);

                case "USRCTLSELCALLSETUP":
                    // The delegate is consulted only if the total X-character check passes, and
                    // the status labels only if both pass.
                    isGood = support.SelcallChannelPresets.ValidateTotalXChar(tier);

                    if (isGood) {
                        isGood = delegateTier.Validator.FormValidationByFormName("usrctlSelcallSetup9000", FormValidationType.FormClosingNotUI);
                    }

                    if (!isGood) break;

                    return support.Statuses.SetFilteredHomeStatusLabels(tier);

                case "USRCTLDTMFPATCH":
                    return support.PatchCalls.SaveCurrentPatchCalls(tier);

                case "USRCTLPROGIO":
                    isGood = delegateTier.Validator.FormValidationByFormName("usrctlProgIO9000", FormValidationType.FormClosingNotUI);

                    if (!isGood) break;

                    return support.ProgIO.FormValidateBcdEvents(tier);

                case "USRCTLSCANGROUPS":
                    isGood = support.ScanGroups.SetGroupsFormVal(tier);

                    if (isGood && tier.CurrentProvider.Items.Exists(220)) {
                        //If VCP then
                        support.Selectors.PublishChannelsToFilter(tier, false, true);
                    }

                    break;

                case "USRCTLALERTS":
                    return support.Alerts.ValidateCadenceTable(tier);

                case "USRCTLCONTROLSTATUS":
                    // Unlike the other delegate calls, this one passes the caller's validateType
                    // through.
                    isGood = delegateTier.Validator.FormValidationByFormName("USRCTLCONTROLSTATUS9000", validateType);

                    if (!isGood) break;

                    return support.Statuses.SetFilteredHomeStatusLabels(tier);

                case "USRCTLMPTCONVMODEPRESETS":
                    return support.MptConventionalChannels.OnFormValidate(tier.CurrentProvider);

                case "USRCTLMPTPRESETCALLS":
                    return support.MptPresetCalls.OnFormValidate(tier);

                case "USRCTLMPTNETWORKPARAMETERS":
                    IProvider provider = tier.CurrentProvider;
                    // The network number read from record 1 of item 1107 serves as the record
                    // index into items 108 and 105.
                    int networkNumber = provider.Items[1107].Fields["DSDBM_CURRENT_MPT_NETWORK_ID"].ValueLong(1);
                    bool isBackgroundHunt = provider.Items[108].Fields["DSDBM_MPT_BACKGROUND_HUNT"].ValueLong(networkNumber) == (long)mptBackgroundHunt_t.DSDBM_MPT_BH_ENABLED;

                    if (isBackgroundHunt) {
                        IDbItem item = provider.Items[105];
                        // For example, 0 minutes and 8 seconds gives 8 < 10, so a message is shown
                        // and the form is rejected. 1 minute and 0 seconds gives 60 and passes. No
                        // check is made when background hunt is not enabled.
                        int totalSeconds = item.Fields["DSDBM_MPT_TL_MINS"].ValueLong(networkNumber) * 60 + item.Fields["DSDBM_MPT_TL_SECS"].ValueLong(networkNumber);

                        if (totalSeconds < 10) {
                            tier.Messenger.Notify(Resources.TheMinimumValueOfTlMustBeGreaterThanOrEqualTo10Seconds);
                            return false;
                        }
                    }

                    break;

                case "USRCTLNETWORKFEATURES":
                    // The delegate receives the original form name here and in the fixed format
                    // bursts case.
                    isGood = delegateTier.Validator.FormValidationByFormName(formName, FormValidationType.FormClosingNotUI);

                    if (!isGood) break;

                    isGood = support.AniDecode.OnFormValidate(tier);

                    break;

                case "USRCTLFIXEDFORMATBURSTS":
                    isGood = delegateTier.Validator.FormValidationByFormName(formName, FormValidationType.FormClosingNotUI);

                    if (!isGood) break;

                    return support.Statuses.SetFilteredHomeStatusLabels(tier);

                case "USRCTLMPTACQUISITIONDATA":
                    return support.Acquisition.IsformValid(tier);

                case "USRCTLMPTNETWORKIDENTITY":
                    return support.MptNetworks.IsFormValid(tier);

                case "USRCTLMPTDATAPARAMS":
                    // The helper's result is ignored, so this form is always accepted.
                    support.DataParams.IsformValid(tier);
                    return true;

                case "USRCTL5DIGITLOOKUP":
                    return support.FiveDigitLookup.IsFormValid(tier);

                case "USRCTLMPTSTATUSMSG":
                    return support.MptStatusMsg.IsFormValid(tier);

                case "USRCTLMPTNETWORKS":
                    // Without this condition, we break whenever the user modifies his/her configuration, but it still references the offline pool of networks.
                    if (!isFormClosing)
                        break;
                    
                    // Sorting happens only on close; other validation types break with isGood
                    // still true.
                    return support.Mpt.SortMpt(tier);

                case "USRCTLEMERGENCY":
                    return support.Networks.ValidateEmergencyForm(tier);

                case "USRCTLTDMACHANNELS":
                    return support.Tdma.IsformValid(tier);

                case "USRCTLTCPIP":
                    // The NAT list is persisted on every validation. Sorting and the TCP/IP check
                    // run only on close, and otherwise the form is accepted.
                    support.NetworkAddressTranslation.PersistCurrentNATList(tier.CurrentProvider);

                    if (!isFormClosing)
                        break;

                    support.NetworkAddressTranslation.SortNATLists(tier.CurrentProvider);
                    return support.Ppp.ValidateTCPIPForm(tier);

                case "USRCTLMDC1200":
                    // System entries are re-sorted by ID, and the form is always accepted.
                    tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_MDC1200_SYSTEMS].SortValuesByField("DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID");
                    return true;

                case "USRCTLZONES":
                    // Any outcome of the zone order check is not used; the form is always
                    // accepted.
                    support.ZoneIdInvariant.CheckSortOrderAndSequence(tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_MPT_ZONE_MEMBERSHIP]);
                    return true;

                case "USRCTLTALKGROUPS":
                    return support.Talkgroups.OnValidateForm(tier);

                case "USRCTLCALLLISTS":
                    return support.CallLists.OnValidateForm(tier);

                case "USRCTLMESSAGELISTS":
                    return support.MessageLists.OnValidateForm(tier);

                case "USRCTLPHONECALLLISTS":
                    return support.PhoneCallLists.OnValidateForm(tier);

                case "USRCTLSTATUSLISTSAPCO":
                case "USRCTLSTATUSLISTS":
                    return support.StatusLists.OnValidateForm(tier);

                case "USRCTLLOCATIONREPORTTRIGGERS":
                    return support.Gps.FormValidateReportTriggerProfiles(tier.CurrentProvider);

                case "USRCTLADDRESSBOOK":
                    return support.AddressBookEntry.OnFormValidation(tier, (t, i, r) => support.AddressBookNokiaAnn.ValidateAddressBookMptEntry(t, i, r));

                case "USRCTLSERIALPROTOCOL":
                    // Serial protocol is accepted with no checks and is not passed to the
                    // delegate.
                    break;

                default:
                    // Any form name not listed above is validated wholly by the delegate tier.
                    return delegateTier.Validator.FormValidationByFormName(formName, validateType);
            }

            // Reached only by cases that break; isGood starts as true, so a case that sets nothing
            // is accepted.
            return isGood;
        }
    }
}
