/*
 * Decides whether a named configuration form is accepted for this tier, where true means accept.
 * The name is upper-cased with the invariant culture, so matching ignores case. Some forms are
 * accepted outright, some are checked by a tier support component, and the rest go to the delegate
 * tier's validator, sometimes under a different form name. A few cases run a check first and then,
 * only if it passes, a further step or a delegation. If that first check fails, the switch breaks
 * and the tracked result is returned.
 */
namespace Tiers.Tx9100
{
    using Types;
    using XpaCore;

    internal static class Tx9100FormValidation
    {
        public static bool FormValidationByFormName(string formName, ITier tier, ITier delegateTier, FormValidationType validateType)
        {
            // This starts as true, and only the P25 common, networks and analog cases change it
            // before the final return.
            var result = true;

            switch (formName.ToUpperInvariant())
            {
                // These forms need no checks here and are accepted as they are.
                case "USRCTLADVANCEDAPCO":
                    return true;

                case "USRCTLALERTSAPCO":
                    return true;

                case "USRCTLAPCOP25COMMON":
                    // If encryption validation passes, the virtual inhibit list is copied into raw
                    // data before the form is accepted. If it fails, nothing is copied and false
                    // is returned.
                    result = TierSupportHelpers.Support(tier).Encryption.OnValidateForm(tier);
                    if (result)
                    {
                        TierSupportHelpers.Support(tier).ChannelProfile.TransferVirtualInhibitListDataToRaw(tier);
                        return true;
                    }
                    break;

                case "USRCTLAUDIOSERVICESAPCO":
                    return true;

                case "USRCTLECONOMYAPCO":
                    return true;

                case "USRCTLSPECIFICATIONSAPCO":
                    return true;

                case "USRCTLSTARTUPAPCO":
                    return true;

                case "USRCTLUIPREFERENCESP25":
                    return true;

                case "USRCTLSCANGROUPSAPCO":
                    // The form is delegated under a different, generic form name, and the caller's
                    // validation type is kept.
                    return delegateTier.Validator.FormValidationByFormName("usrctlScanGroups", validateType);

                case "USRCTLNETWORKSAPCO":
                    // The dynamic alias check across all networks runs only after the
                    // channel-profile form check passes, and its answer becomes the return value.
                    result = TierSupportHelpers.Support(tier).ChannelProfile.OnValidateForm(tier, delegateTier, validateType);
                    if (result)
                    {
                        return
                            TierSupportHelpers.Support(tier).ChannelProfile.IsDynamicAliasValidAccrossAllNetworks(tier);
                    }
                    break;

                case "USRCTLCHANNELSAPCO":
                    return TierSupportHelpers.Support(tier).Channels.OnValidateForm(delegateTier, validateType);

                case "USRCTLTALKGROUPSAPCO":
                case "USRCTLTALKGROUPSMULTI":
                    return TierSupportHelpers.Support(tier).TalkGroups.OnValidateForm(tier);

                case "USRCTLSITELISTSAPCO":
                    return TierSupportHelpers.Support(tier).SiteLists.OnValidateForm(tier);

                case "USRCTLAPCOP25TRUNKED":
                    return TierSupportHelpers.Support(tier).TrunkedNetwork.ValidateForm(tier);

                case "USRCTLCCHLISTSAPCO":
                    return TierSupportHelpers.Support(tier).ControlChannelLists.FormValidation(tier);

                case "USRCTLMESSAGELISTSAPCO":
                    return delegateTier.Validator.FormValidationByFormName("usrctlMessageLists", validateType);

                case "USRCTLSTATUSLISTSAPCO":
                    return delegateTier.Validator.FormValidationByFormName("usrctlStatusLists", validateType);

                case "USRCTLAPCOANALOG":
                    // The signalling type is read from item 21 at the record for the current
                    // network number, not at record 1. Type 2 only refreshes the DTMF filtered
                    // sequences and always goes on. Type 3 must pass the Type 99 check first. Any
                    // other type goes straight to the delegated PTT form validation.
                    var networkNr = tier.CurrentProvider.Field("CurrentNetworkNr").ValueLong(1);
                    var signallingType = tier.CurrentProvider.Items[21]
                                             .Fields["SignallingType"].ValueLong(networkNr);
                    if (signallingType == 2)
                    {
                        TierSupportHelpers.Support(tier).Dtmf.SetFilteredSequences(tier);
                    }
                    else if (signallingType == 3)
                    {
                        result = TierSupportHelpers.Support(tier).TwoToneSignalling.ValidateType99Form(tier);
                    }
                    if (result)
                    {
                        return delegateTier.Validator.FormValidationByFormName("usrctlnetworkPTT", validateType);
                    }
                    break;

                case "USRCTLEMERGENCYAPCO":
                    return CommonGlobals.NotifyAndReturn(
                        TierSupportHelpers.Support(tier).Emergency.ValidateEmergencyForm(tier, 0), tier);

                case "USRCTLPROGIOAPCOMOBILE":
                    // BCD events are validated only after the programmable I/O form check passes.
                    if (TierSupportHelpers.Support(tier).ProgrammableIO.ValidateProgIOForm(tier))
                    {
                        return TierSupportHelpers.Support(tier).ProgrammableIO.FormValidateBcdEvents(tier);
                    }
                    break;

                case "USRCTLPTTAPCO":
                    return delegateTier.Validator.FormValidationByFormName("usrctlPTT", validateType);

                case "USRCTLPTTAPCOPORTABLE":
                    return delegateTier.Validator.FormValidationByFormName("usrctlPTTPortable", validateType);

                case "USRCTLGARTENORADIOAPI":
                    return CommonGlobals.NotifyAndReturn(
                        TierSupportHelpers.Support(tier).SerialPortSettings.ValidateCcdiAndLocationPort(tier), tier);

                case "USRCTLLOCATIONREPORTFORMATS":
                    return TierSupportHelpers.Support(tier).Gps.ValidateOneOrMorePayloadCheckBoxIsTicked(tier);

                // Unlisted forms go to the delegate validator with the name exactly as the caller
                // gave it, not upper-cased.
                default:
                    return delegateTier.Validator.FormValidationByFormName(formName, validateType);
            }
            return result;
        }
    }
}
