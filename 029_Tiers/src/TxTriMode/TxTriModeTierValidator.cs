/*
 * Validates the tri-mode tier for the configuration UI and the programming step. It handles the
 * tier's own database items, fields, forms and triggers itself, using the feature modules that
 * TierSupportHelpers.Support(_primaryTier) returns, and passes every other request to the delegate
 * tier's validator. Initialize has to run before any other member, because it stores the primary
 * tier and captures the delegate validator that most methods fall back to. When the primary tier
 * is a TxTriModeTier, several entry points first ask the tier's hooks, which can decide an answer,
 * veto it or add results. Tri-mode form names are mapped to the delegate's own form names, so
 * those pages are checked by the delegate's page rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using CommonGlobals = XpaCore.CommonGlobals;
using Garteno.XpaPublicInterface;
using IRadioInfo = Types.IRadioInfo;
using Types;

namespace Tiers.TxTriMode
{
    /// <summary>
    /// Works by composition rather than inheritance: each method either answers from this tier's
    /// modules or forwards the same call to the delegate tier's validator.
    /// </summary>
    public class TxTriModeTierValidator : ITierValidator
    {
        /// <summary>
        /// Validator handed to Initialize; the Validator property exposes and can replace it, and
        /// AddSideEffect forwards to whatever it holds at call time.
        /// </summary>
        private IValidator _validator;
        /// <summary>
        /// Tier being validated; every call reads its CurrentProvider and Messenger afresh, and its
        /// runtime type decides whether the tier hooks and the restriction check apply.
        /// </summary>
        private ITier _primaryTier;
        /// <summary>
        /// FieldValidated, HowManyRowsCanBeAddedToGrid and GetRequiredFeatures read this tier's
        /// Validator on each call, so they see a validator set on the delegate tier after
        /// Initialize; the other methods use the copy captured in _delegateValidator.
        /// </summary>
        private ITier _delegateTier;

        /// <summary>
        /// Captured once in Initialize from the delegate tier; if that tier had no validator yet,
        /// this stays null and every forwarding call throws.
        /// </summary>
        private ITierValidator _delegateValidator;

        /// <summary>
        /// Created on first use by RunPreProgramValidation or GetRequiredFeatures, then the same
        /// instance is reused for the life of this validator.
        /// </summary>
        private TxTriModePreProgramValidation _preProgramValidator = null;

        private TxTriModePreProgramValidation PreProgramValidation
        {
            get
            {
                // The first read creates the instance; later reads return the stored one.
                if (_preProgramValidator == null)
                {
                    _preProgramValidator = new TxTriModePreProgramValidation();
                }
                return _preProgramValidator;
            }
        }

        /// <summary>
        /// Decides whether one more record of an item may be added, given the current recordCount.
        /// </summary>
        public bool AddRecord(IDbItem item, int recordCount)
        {
            // Items whose add rule is a hook of this tier's feature modules are decided there.
            var processAddRecordResult = _primaryTier is TxTriModeTier ? TierSupportHelpers.Support(_primaryTier).TierHooks.ProcessAddRecordIfPresent(item, _primaryTier.CurrentProvider, recordCount) : null;
            // A null result means either the tier is not a TxTriModeTier or no hook claims the
            // item, and the item rules below apply; a non-null result must be a boxed bool,
            // because the cast throws otherwise.
            if (processAddRecordResult != null)
            {
                return (bool)processAddRecordResult;
            }

            // The item id is read as a dsdbm_items_main value; any id without a case here goes to
            // the delegate with the same arguments.
            switch ((dsdbm_items_main)item.ItemId)
            {
                // Customer data is decided by the customer-data module alone, and recordCount is
                // not passed to it.
                case dsdbm_items_main.DSDBM_CUSTOMER_DATA:                                  return TierSupportHelpers.Support(_primaryTier).CustomerData.ValidateAddCustomerDataRecord(_primaryTier);   
                // These four items have no count limit on this tier: the answer is true for any
                // recordCount, and the delegate is not asked.
                case dsdbm_items_main.DSDBM_TIME_ZONE:
                case dsdbm_items_main.DSDBM_DATA_ACQUISITION_PROFILE:
                case dsdbm_items_main.DSDBM_TX_TAG_PROFILE:
                case dsdbm_items_main.DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE:              return true;
                default:                                                                    return _delegateValidator.AddRecord(item, recordCount);
            }
        }

        /// <summary>
        /// Whether programming may proceed is left entirely to the delegate, with the same provider
        /// factory and item lookup.
        /// </summary>
        public bool AllowedToProgram(ITier tier, Func<IProvider> providerFunc, Func<IProvider, IEnumerable<int>, Dictionary<int, IDbItem>> getRadioItemsByItemNumbers)
        {
            return _delegateValidator.AllowedToProgram(tier, providerFunc, getRadioItemsByItemNumbers);
        }

        /// <summary>
        /// Decides whether records may be deleted; the three profile-like items below are checked
        /// one record at a time.
        /// </summary>
        public bool DeleteRecords(IDbItem item, IEnumerable<int> recordNumbers)
        {
            switch ((dsdbm_items_main)item.ItemId)
            {
                case dsdbm_items_main.DSDBM_DATA_ACQUISITION_PROFILE:
                    // Single() throws InvalidOperationException when recordNumbers is empty or
                    // holds more than one number, so callers must delete these items one record
                    // per call.
                    return TierSupportHelpers.Support(_primaryTier).DataAcquisition.ValidateDeleteEntity(_primaryTier.CurrentProvider, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE:
                    return TierSupportHelpers.Support(_primaryTier).DataAcquisition.ValidateDeleteInputStateCodeId(_primaryTier.CurrentProvider, _primaryTier.Messenger, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_TX_TAG_PROFILE:
                    return TierSupportHelpers.Support(_primaryTier).TransmissionTagging.ValidateDeleteEntity(_primaryTier.CurrentProvider, recordNumbers.Single());
                // Time zone records can always be deleted here, and the delegate is not asked.
                case dsdbm_items_main.DSDBM_TIME_ZONE:                                              return true;
                default:                                                                            return _delegateValidator.DeleteRecords(item, recordNumbers);
            }
        }

        /// <summary>
        /// Entering a field runs no tri-mode rule; the delegate decides.
        /// </summary>
        public bool EnterFocusByUIID(string uiid, object value, int recordNumber)
        {
            return _delegateValidator.EnterFocusByUIID(uiid, value, recordNumber);
        }

        /// <summary>
        /// Runs the two MPT1327 conversion triggers; every other trigger id goes to the delegate
        /// unchanged.
        /// </summary>
        public bool ExecuteByTriggerId(string triggerId, int recordNumber, params object[] arguments)
        {
            switch (triggerId)
            {
                case "MPT1327_CONVERT_PREPARE":
                    // The prepare step cannot fail here: it always reports true once the
                    // conversion module returns.
                    TierSupportHelpers.Support(_primaryTier).Mpt1327Conversion.PrepareConversion(_primaryTier.CurrentProvider, recordNumber);
                    return true;
                case "MPT1327_CONVERT_CONFIRM":
                    // The confirm trigger needs at least two arguments, each a string or null;
                    // fewer arguments throw IndexOutOfRangeException, and any other type throws
                    // InvalidCastException.
                    return TierSupportHelpers.Support(_primaryTier).Mpt1327Conversion.ProcessConversion(_primaryTier, recordNumber, (string)arguments[0], (string)arguments[1]);
                default:
                    return _delegateValidator.ExecuteByTriggerId(triggerId, recordNumber, arguments);
            }
        }

        public bool ExitFocusByUIID(string uiid, object value, int recordNumber)
        {
            // Compared in upper case, so "DataAcquisitionStateCodes" and
            // "DATAACQUISITIONSTATECODES" match alike; a null uiid throws before any case is
            // tried.
            switch (uiid.ToUpperInvariant())
            {
                case "DATAACQUISITIONSTATECODES":
                    // Leaving the state code grid refreshes its child grid and always accepts;
                    // value and recordNumber are ignored, and the delegate is not told.
                    TierSupportHelpers.Support(_primaryTier).DataAcquisition.RefreshChildGrid(_primaryTier.Messenger);
                    return true;
                default:
                    return _delegateValidator.ExitFocusByUIID(uiid, value, recordNumber);
            }
        }

        public bool FormValidationByFormName(string formName, FormValidationType validateType = FormValidationType.DialogOK)
        {
            // A hook of this tier's feature modules can only veto; the checks below still run.
            var tierHooks = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is TxTriModeTier && tierHooks.HasFormValidationHandler(formName) && !tierHooks.HandleFormValidation(formName, _primaryTier, validateType))
            {
                return false;
            }

            // Most tri-mode pages are mapped to a delegate page name and checked by the delegate's
            // rules for that page, with validateType passed through; for example
            // "usrctlChannelsTriMode" upper-cases to USRCTLCHANNELSTRIMODE and is validated as
            // "usrctlChannelsApco9400".
            switch (formName.ToUpperInvariant())
            {
                case "USRCTLCHANNELSTRIMODE":               return _delegateValidator.FormValidationByFormName("usrctlChannelsApco9400", validateType);
                case "USRCTLFLEETPARAMETERSTRIMODE":        return _delegateValidator.FormValidationByFormName("usrctlMPTFleetParameters", validateType);
                case "USRCTLTRIMODENETWORKPARAMETERS":      return _delegateValidator.FormValidationByFormName("usrctlMPTNetworkParameters", validateType);
                case "USRCTLKEYSETTINGSTRIMODEMOBILE":      return _delegateValidator.FormValidationByFormName("usrctlKeySettingsAPCOMobile", validateType);
                case "USRCTLKEYSETTINGSTRIMODEPORTABLE":    return _delegateValidator.FormValidationByFormName("usrctlKeySettingsAPCO", validateType);
                case "USRCTLKEYSETTINGSTRIMODETRUNKED":     return _delegateValidator.FormValidationByFormName("usrctlMPTKeySettings", validateType);
                case "USRCTLP25COMMONTRIMODE":              return _delegateValidator.FormValidationByFormName("usrctlAPCOP25Common", validateType);
                case "USRCTLAPCOP25TRUNKEDTRIMODE":         return _delegateValidator.FormValidationByFormName("usrctlAPCOP25Trunked", validateType);
                case "USRCTLTAITRADIOAPITRIMODE":           return _delegateValidator.FormValidationByFormName("usrctlGartenoRadioAPI", validateType);
                case "USRCTLTERMINALREPEATERTRIMODE":       return _delegateValidator.FormValidationByFormName("usrctlAPCOTerminalRepeater", validateType);
                case "USRCTLTRIMODEDATAPARAMS":             return _delegateValidator.FormValidationByFormName("usrctlDMRDataParams", validateType);
                case "USRCTLDIAGNOSTICSTRIMODE":            return _delegateValidator.FormValidationByFormName("usrctlDMRDiagnostics", validateType);
                case "USRCTLEMERGENCYTRIMODE":
                    // The delegate checks the emergency page first; only when it passes are
                    // invalid MPT emergency key assignments removed, so a failed page leaves the
                    // keys as they are.
                    if (_delegateValidator.FormValidationByFormName("usrctlEmergencyAPCO", validateType))
                    {
                        // Reaches the key settings through SupportBase(...).T8200 rather than
                        // Support(...), unlike the other modules in this method.
                        Tiers.TierSupportHelpers.SupportBase(_primaryTier).T8200.KeySettings.RemoveInvalidMptEmergencyKeys(_primaryTier);
                        return true;
                    }
                    return false;
                case "USRCTLUIPREFERENCESTRIMODEPORTABLE":  return _delegateValidator.FormValidationByFormName("usrctlUIPreferencesAPCO9400Portable", validateType);
                case "USRCTLUIPREFERENCESTRIMODEMOBILE":    return _delegateValidator.FormValidationByFormName("usrctlUIPreferencesAPCO9400", validateType);
                case "USRCTLSCANGROUPSTRIMODE":             return _delegateValidator.FormValidationByFormName("usrctlScanGroupsApco9400", validateType);
                case "USRCTLPHONEPATCHTRIMODE":             return _delegateValidator.FormValidationByFormName("usrctlDTMFPatch", validateType);
                case "USRCTLDATAACQUISITION":
                    // The data acquisition page never fails here: its virtual entities are stored
                    // into the current provider and the delegate is not asked.
                    TierSupportHelpers.Support(_primaryTier).DataAcquisition.StoreVirtualEntities(_primaryTier.CurrentProvider);
                    return true;
                // The conversion dialog is decided by the conversion module alone.
                case "MPT1327CONVERSION":                   return TierSupportHelpers.Support(_primaryTier).Mpt1327Conversion.ValidateMpt1327ConversionValues(_primaryTier);
                // Both page names are validated as the DMR fleet identity page; the name passed on
                // is always "USRCTLDMRFLEETIDENTITY", with this tier as primary and the delegate
                // tier alongside.
                case "USRCTLTRIMODEFLEETIDENTITY":
                case "USRCTLDMRFLEETIDENTITY":
                    // ANN inter-prefix entries are checked first and && stops the DMR fleet
                    // identity check (fleet ranges, then the delegate's) from running when they fail.
                    return TierSupportHelpers.Support(_primaryTier).Ann.ValidateInterPrefixEntries(_primaryTier) && 
                           TxDmr.TxDmrFormValidation.FormValidationByFormName("USRCTLDMRFLEETIDENTITY", _primaryTier, _delegateTier, validateType);
                // The DMR data page's check: the reporting intervals, then the delegate's MPT data
                // page, which stores the network's preset short data messages.
                case "USRCTLDMRDATAPARAMS":                 return TxDmr.TxDmrFormValidation.FormValidationByFormName("USRCTLDMRDATAPARAMS", _primaryTier, _delegateTier, validateType);
                default:
                    // Pages without a mapping keep their own name when passed to the delegate.
                    return _delegateValidator.FormValidationByFormName(formName, validateType);
            }
        }

        /// <summary>
        /// Returns whether a field may be edited. A case that returns decides fully; a case that
        /// breaks can only disable the field and otherwise leaves the answer to the delegate, and
        /// so does any uiid without a case.
        /// </summary>
        public bool GetEnabledStatebyUIID(string uiid, int recordNumber = 1)
        {
            // A restricted field is disabled before any rule below, but only on a TxTriModeTier;
            // recordNumber defaults to 1 for single-record fields.
            if (_primaryTier is TxTriMode.TxTriModeTier && Tiers.TierSupportHelpers.SupportBase(_primaryTier).RestrictionManager.IsRestrictedField(_primaryTier.CurrentProvider, uiid))
            {
                return false;
            }

            TierSupport suptport = TierSupportHelpers.Support(_primaryTier);

            switch (uiid.ToUpperInvariant())
            {
                // The trunked network type is never editable on this tier, whatever the delegate
                // would say.
                case "DSDBM_TRUNKED_NETWORK_TYPE":                                      return false;
                case "DSDBM_MPT_EMERGENCY_DIAL_STRING":                                 return suptport.Emergency.GetMptEmergencyDialStringEnabledState(_primaryTier.CurrentProvider, recordNumber);
                // The three hold times ignore recordNumber, because the answer depends on which
                // keys in the current provider carry the emergency function.
                case "DSDBM_EMERGENCY_KEY_HOLD_TIME":
                case "DSDBM_DURESS_KEY_HOLD_TIME":
                case "DSDBM_CANCEL_CALL_KEY_HOLD_TIME":
                    // The hold times are those of the emergency key, on the key page in use: the
                    // trunked key settings page checks MPT or DMR trunked keys, any other page
                    // checks conventional or P25 keys.
                    if (CommonGlobals.EqualsIgnoreCaseInvariant(_primaryTier.CurrentTierInfo.CurrentControlID, "USRCTLKEYSETTINGSTRIMODETRUNKED"))
                    {
                        return suptport.KeySettings.IsFunctionAssignedToMptOrDmrTrunkedKey(_primaryTier.CurrentProvider, pcapps_functionKey_t.Emergency_mode);
                    }
                    return suptport.KeySettings.IsFunctionAssignedToConventionalOrP25Key(_primaryTier.CurrentProvider, pcapps_functionKey_t.Emergency_mode);
                // The prime emergency address fields are disabled when the MPT number, prefix and
                // ident state of the record says so; otherwise the delegate has the final say.
                case "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM":
                case "DSDBM_MPT_PRIME_EMERGENCY_PREFIX":
                case "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT":
                    if (!suptport.Emergency.GetMptNumPrefixIdentEnabledState(_primaryTier.CurrentProvider, recordNumber)) return false;
                    break;
                // Enabled only when emergency is on for the record and its profile is neither
                // analog nor dual with analog transmit; && stops at the first false, so the
                // profile is not read when emergency is off.
                case "DSDBM_FORCE_EMERGENCY_CALLS_TO_CLEAR_COMMS":                      return suptport.Emergency.IsEmergencyEnabled(_primaryTier.CurrentProvider, recordNumber) &&
                                                                                              !suptport.ChannelProfile.IsProfileAnalogOrDualWithAnalogTx(_primaryTier.CurrentProvider, recordNumber);
                // Both info string columns are read-only here, while the custom string in the case
                // that follows is always editable, and the delegate is not asked about any of the
                // three.
                case "DSDBM_INFO_STRING_ID":
                case "DSDBM_INFO_STRINGS_STRING":                                       return false;
                case "DSDBM_INFO_STRINGS_CUSTOM_STRING":                                return true;
                // Once an emergency dial string is set on the record, the emergency channel type,
                // zone and channel are disabled; otherwise the delegate decides.
                case "EMCHANNELTYPE":
                case "DSDBM_53_ZONE_ID":
                case "DSDBM_53_CHANNEL_NUMBER":
                    if (suptport.Emergency.IsEmergencyDialStringSet(_primaryTier.CurrentProvider, recordNumber)) return false;
                    break;
                // The emergency and duress dial strings need emergency on and a trunked profile on
                // the same record.
                case "DSDBM_EMERGENCY_DIAL_STRING":                                     
                case "DSDBM_DURESS_DIAL_STRING":                                        return suptport.Emergency.IsEmergencyEnabled(_primaryTier.CurrentProvider, recordNumber) &&
                                                                                              suptport.ChannelProfile.IsProfileTrunked(_primaryTier.CurrentProvider, recordNumber);
                // The user's emergency dial sequence needs emergency on, but no trunked profile.
                case "DSDBM_USER_EMERGENCY_DIAL_SEQUENCE":                              return suptport.Emergency.IsEmergencyEnabled(_primaryTier.CurrentProvider, recordNumber);
                // The lone worker dial string setting is read for the whole provider (no record
                // number), while the trunked test is for this record.
                case "DSDBM_LONEWORKER_DIAL_STRING":                                    return suptport.LoneWorker.IsLoneworkerDialStringEnabled(_primaryTier.CurrentProvider) && 
                                                                                              suptport.ChannelProfile.IsProfileTrunked(_primaryTier.CurrentProvider, recordNumber);
                // Both cycling flags need cycling on and a trunked profile for the record.
                case "DSDBM_EMERGENCY_CYCLING_ENABLED":
                case "DSDBM_DURESS_CYCLING_ENABLED":                                    return suptport.Emergency.IsCyclingEnabled(_primaryTier.CurrentProvider, recordNumber) && 
                                                                                              suptport.ChannelProfile.IsProfileTrunked(_primaryTier.CurrentProvider, recordNumber);
                // Three conditions joined by &&: with the lone worker dial string off, the result
                // is false and neither cycling nor the profile type is read.
                case "DSDBM_LONEWORKER_CYCLING_ENABLED":                                return suptport.LoneWorker.IsLoneworkerDialStringEnabled(_primaryTier.CurrentProvider) &&
                                                                                              suptport.Emergency.IsCyclingEnabled(_primaryTier.CurrentProvider, recordNumber) &&
                                                                                              suptport.ChannelProfile.IsProfileTrunked(_primaryTier.CurrentProvider, recordNumber);
                // The MPT destination prefix and ident become editable as soon as any MPT or DMR
                // data acquisition profile is assigned to the record.
                case "DSDBM_MPT_DATA_ACQUISITION_DEST_PREFIX":
                case "DSDBM_MPT_DATA_ACQUISITION_DEST_IDENT":                           return suptport.DataAcquisition.IsAnyMptDmrProfileAssigned(_primaryTier.CurrentProvider, recordNumber);
                case "DSDBM_NETWORK_DATA_ACQUISITION_PROFILE_ID":                       return suptport.TransmissionTagging.IsAnyProfileAssigned(_primaryTier.CurrentProvider, recordNumber);
                // Sending data acquisition over UDP/IP is only offered for a trunked profile with
                // a data acquisition profile assigned.
                case "DSDBM_NETWORK_DATA_ACQUISITION_SEND_OVER_UDP_IP":                 return suptport.DataAcquisition.IsAnyProfileAssigned(_primaryTier.CurrentProvider, recordNumber) &&
                                                                                              suptport.ChannelProfile.IsProfileTrunked(_primaryTier.CurrentProvider, recordNumber);
                // The four address fields and the port share one rule: a profile assigned, UDP/IP
                // enabled on the data acquisition destination, and a trunked profile.
                case "DSDBM_NETWORK_DATA_ACQUISITION_UDP_IP_DEST_ADDRESS_NUM1":
                case "DSDBM_NETWORK_DATA_ACQUISITION_UDP_IP_DEST_ADDRESS_NUM2":
                case "DSDBM_NETWORK_DATA_ACQUISITION_UDP_IP_DEST_ADDRESS_NUM3":
                case "DSDBM_NETWORK_DATA_ACQUISITION_UDP_IP_DEST_ADDRESS_NUM4":
                case "DSDBM_NETWORK_DATA_ACQUISITION_UDP_IP_DEST_UDP_PORT":             return suptport.DataAcquisition.IsAnyProfileAssigned(_primaryTier.CurrentProvider, recordNumber) && 
                                                                                              suptport.DataAcquisition.Destination.IsUdpIpEnabled(_primaryTier.CurrentProvider, recordNumber) && 
                                                                                              suptport.ChannelProfile.IsProfileTrunked(_primaryTier.CurrentProvider, recordNumber);
                // The broadcast flag is only for non-trunked profiles, the opposite of the UDP/IP
                // fields below, which need a trunked one.
                case "DSDBM_NETWORK_LOCATION_REPORT_DEST_ADDRESS_BROADCAST":            return suptport.TransmissionTagging.IsAnyProfileAssigned(_primaryTier.CurrentProvider, recordNumber) &&
                                                                                              !suptport.ChannelProfile.IsProfileTrunked(_primaryTier.CurrentProvider, recordNumber); 
                // The address and its hex form are disabled while broadcast is on, and are also
                // only for non-trunked profiles with a tagging profile assigned.
                case "DSDBM_NETWORK_LOCATION_REPORT_DEST_ADDRESS":
                case "DSDBM_NETWORK_LOCATION_REPORT_DEST_ADDRESS_HEX":                  return suptport.TransmissionTagging.IsAnyProfileAssigned(_primaryTier.CurrentProvider, recordNumber) && 
                                                                                              !suptport.TransmissionTagging.LocationReportDestination.IsBroadcastEnabled(_primaryTier.CurrentProvider, recordNumber) &&
                                                                                              !suptport.ChannelProfile.IsProfileTrunked(_primaryTier.CurrentProvider, recordNumber);
                // Both send-over-UDP/IP flags need a tagging profile assigned and a trunked
                // profile.
                case "DSDBM_NETWORK_LOCATION_REPORT_SEND_OVER_UDP_IP":
                case "DSDBM_NETWORK_STARTUP_MESSAGE_SEND_OVER_UDP_IP":                  return suptport.TransmissionTagging.IsAnyProfileAssigned(_primaryTier.CurrentProvider, recordNumber) &&
                                                                                              suptport.ChannelProfile.IsProfileTrunked(_primaryTier.CurrentProvider, recordNumber);
                // The location report UDP/IP address and port need its UDP/IP flag on as well as
                // an assigned profile and a trunked profile.
                case "DSDBM_NETWORK_LOCATION_REPORT_UDP_IP_DEST_ADDRESS_NUM1":
                case "DSDBM_NETWORK_LOCATION_REPORT_UDP_IP_DEST_ADDRESS_NUM2":
                case "DSDBM_NETWORK_LOCATION_REPORT_UDP_IP_DEST_ADDRESS_NUM3":
                case "DSDBM_NETWORK_LOCATION_REPORT_UDP_IP_DEST_ADDRESS_NUM4":
                case "DSDBM_NETWORK_LOCATION_REPORT_UDP_IP_DEST_UDP_PORT":              return suptport.TransmissionTagging.IsAnyProfileAssigned(_primaryTier.CurrentProvider, recordNumber) &&
                                                                                              suptport.TransmissionTagging.LocationReportDestination.IsUdpIpEnabled(_primaryTier.CurrentProvider, recordNumber) &&
                                                                                              suptport.ChannelProfile.IsProfileTrunked(_primaryTier.CurrentProvider, recordNumber);
                // The startup message destination follows the same three conditions as the
                // location report, but reads its own UDP/IP flag.
                case "DSDBM_NETWORK_STARTUP_MESSAGE_UDP_IP_DEST_ADDRESS_NUM1":
                case "DSDBM_NETWORK_STARTUP_MESSAGE_UDP_IP_DEST_ADDRESS_NUM2":
                case "DSDBM_NETWORK_STARTUP_MESSAGE_UDP_IP_DEST_ADDRESS_NUM3":
                case "DSDBM_NETWORK_STARTUP_MESSAGE_UDP_IP_DEST_ADDRESS_NUM4":
                case "DSDBM_NETWORK_STARTUP_MESSAGE_UDP_IP_DEST_UDP_PORT":              return suptport.TransmissionTagging.IsAnyProfileAssigned(_primaryTier.CurrentProvider, recordNumber) &&
                                                                                              suptport.TransmissionTagging.StartupMessageDestination.IsUdpIpEnabled(_primaryTier.CurrentProvider, recordNumber) &&
                                                                                              suptport.ChannelProfile.IsProfileTrunked(_primaryTier.CurrentProvider, recordNumber);
                // Depends only on whether the radio is a mobile; recordNumber plays no part.
                case "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG":      return CommonGlobals.IsMobile(_primaryTier);                //Only supported on Mobiles
                // Each message kind has four tags governed by its operational data tag; for
                // example DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG is checked against
                // DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG on the same record. The uiid is
                // passed as given, not upper-cased.
                case "DSDBM_TX_TAG_VOICE_AVL_TAG":
                case "DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG":
                case "DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG":
                case "DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG":                           return suptport.TransmissionTagging.IsTagEnabled(_primaryTier.CurrentProvider, uiid, "DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG", recordNumber); 
                case "DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG":
                case "DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG":
                case "DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG":
                case "DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG":                     return suptport.TransmissionTagging.IsTagEnabled(_primaryTier.CurrentProvider, uiid, "DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG", recordNumber); 
                case "DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG":
                case "DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG":
                case "DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG":
                case "DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG":                 return suptport.TransmissionTagging.IsTagEnabled(_primaryTier.CurrentProvider, uiid, "DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG", recordNumber); 
                case "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG":
                case "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG":
                case "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG":
                case "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG":        return suptport.TransmissionTagging.IsTagEnabled(_primaryTier.CurrentProvider, uiid, "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG", recordNumber); 
                case "DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG":
                case "DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG":
                case "DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG":
                case "DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG":                return suptport.TransmissionTagging.IsTagEnabled(_primaryTier.CurrentProvider, uiid, "DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG", recordNumber); 
                case "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG":
                case "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG":
                case "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG":
                case "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG":              return suptport.TransmissionTagging.IsTagEnabled(_primaryTier.CurrentProvider, uiid, "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG", recordNumber); 
                case "DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING":
                    // The prefix string is judged for the current MPT network record, not for
                    // recordNumber.
                    int currentMptNetworkRecord = suptport.MptTrunkedNetworks.GetCurrentNetworkRecordNumber(_primaryTier.CurrentProvider);
                    return suptport.FleetIdentity.IsNokiaAnnPrefixApplicable(_primaryTier.CurrentProvider, currentMptNetworkRecord);
                // The personal address book switch is never editable on this tier.
                case "DSDBM_PERSONAL_ADDRESS_BOOK_ENABLED":                             return false;
            }

            // Reached by uiids without a case and by cases that break without disabling the field.
            return _delegateValidator.GetEnabledStatebyUIID(uiid, recordNumber);
        }

        /// <summary>
        /// Must run before any other member. delegateTier must be non-null here, and its Validator
        /// should already be set, because it is read only once.
        /// </summary>
        public void Initialize(ITier tier, ITier delegateTier, IValidator validator)
        {
            _primaryTier = tier;
            _validator = validator;
            _delegateTier = delegateTier;

            _delegateValidator = _delegateTier.Validator;
        }

        /// <summary>
        /// The secondary delegate tier is ignored: this tier forwards to a single delegate.
        /// </summary>
        public void Initialize(ITier tier, ITier delegateTier, ITier secondaryDelegateTier, IValidator validator)
        {
            Initialize(tier, delegateTier, validator);
        }

        public bool PermissionToOpenFormByFormName(string formName)
        {
            // The tri-mode tier adds no rule for opening forms.
            return _delegateValidator.PermissionToOpenFormByFormName(formName);
        }

        /// <summary>
        /// Runs this tier's checks in a fixed order: hooks (TxTriModeTier only), emergency,
        /// dialling mismatch, clock, then the delegate. It stops at the first cancellation and
        /// keeps earlier results; for example, two passing hook results followed by a failed
        /// dialling check return three results, and neither the clock check nor the delegate runs.
        /// </summary>
        public IEnumerable<ValidationResult> RunFinalValidation()
        {
            var ret = new List<ValidationResult>();
            // Fetched for every tier type but used only inside the TxTriModeTier branch.
            var tierHelper = TierSupportHelpers.Support(_primaryTier).TierHooks;
            if (_primaryTier is TxTriModeTier)
            {
                ret.AddRange(tierHelper.HandleFinalValidation(_primaryTier));
                // Any cancelled hook result ends validation here, returning every hook result with
                // it.
                if (ret.Any(r => r.Cancelled))
                {
                    return ret;
                }
            }

            // A failed check ends validation with a cancelled result; its message was already
            // shown by the check itself.
            if (!TierSupportHelpers.Support(_primaryTier).Emergency.FinalValidation(_primaryTier, TierSupportHelpers.Support(_primaryTier).KeySettings))
            {
                ret.Add(new ValidationResult(false, string.Empty, true, false));
                return ret;
            }

            // Same pattern as the emergency check: one failed result, then nothing after it runs.
            if (!TierSupportHelpers.Support(_primaryTier).TrunkedNetwork.CheckForDiallingMismatch(_primaryTier.CurrentProvider, _primaryTier.Messenger))
            {
                ret.Add(new ValidationResult(false, string.Empty, true, false));
                return ret;
            }

            // Clock results are added even when none is cancelled, so warnings from it reach the
            // caller with the delegate's results.
            ret.AddRange(TierSupportHelpers.Support(_primaryTier).Clock.FinalValidateLocalTime(_primaryTier.CurrentProvider));
            if (ret.Any(r => r.Cancelled))
            {
                return ret;
            }

            // The delegate runs last and only when nothing earlier cancelled; its results follow
            // this tier's in the list.
            ret.AddRange(_delegateValidator.RunFinalValidation());
            return ret;
        }

        public IEnumerable<ValidationResult> RunPreProgramValidation(IProviderReader<IPartitionReader> targetProvider, IRadioInfo targetRadioInfo)
        {
            // The delegate's checks are listed before the tri-mode ones; Concat itself is
            // deferred, so both sequences are enumerated in that order only when the caller
            // enumerates the result.
            return _delegateValidator.RunPreProgramValidation(targetProvider, targetRadioInfo).Concat(PreProgramValidation.RunPreProgramValidation(_primaryTier, targetProvider, targetRadioInfo));
        }

        public IEnumerable<IFeature> GetRequiredFeatures(IRadioInfo radioInfo)
        {
            // Features required by the delegate come first, then those the tri-mode pre-program
            // checks need, using the delegate tier's current validator.
            return _delegateTier.Validator.GetRequiredFeatures(radioInfo).Concat(PreProgramValidation.GetRequiredFeatures(_primaryTier, radioInfo));
        }

        /// <summary>
        /// Checks a new field value before it is stored. A case that returns decides, a case that
        /// breaks can only refuse, and uiids without a case go to the delegate; where the two are
        /// joined with &amp;&amp;, the delegate is asked only after this tier accepts.
        /// </summary>
        public bool ValidatingByUIID(string uiid, object value, int recordNumber)
        {
            var tierSupport = TierSupportHelpers.Support(_primaryTier);

            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_PRIMARY_ACTION":
                case "DSDBM_LONGPRESS_ACTION":                      
                    // value is unboxed to pcapps_functionKey_t, so a value of any other boxed type
                    // throws InvalidCastException before validation runs.
                    return tierSupport.KeySettings.ValidateFunctionKeyAction(_primaryTier, _delegateTier, (pcapps_functionKey_t)value, uiid, recordNumber);
                case "DSDBM_CONV_LSK_ACCESS_MENU":                  
                    // Both this tier's left selection key rule and the delegate's check must
                    // accept.
                    return tierSupport.KeySettings.ValidateLeftSelectionKey(_primaryTier, (uichwm_convLskAccessMenu_t)value)
                           && _delegateValidator.ValidatingByUIID(uiid, value, recordNumber);
                case "DSDBM_MPT_EMERGENCY_DIAL_STRING":
                case "DSDBM_MPT_DURESS_DIAL_STRING":                
                    return tierSupport.DialStrings.Validate(_primaryTier.Messenger, Convert.ToString(value), true, true);
                case "DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL":
                    // Convert.ToInt32 accepts numbers or numeric strings; a non-numeric string
                    // throws FormatException instead of returning false.
                    return tierSupport.Mpt1327Conversion.ValidateMpt1343Number(_primaryTier, Convert.ToInt32(value), recordNumber, tierSupport.FleetIdentity, tierSupport.MptTrunkedNetworks);
                case "DSDBM_MPT1327_CONVERSION_ANN_PREFIX":
                    // The prefix is cast to string, so a non-string value throws, unlike the fleet
                    // that follows, which goes through Convert.ToString.
                    return tierSupport.Ann.ValidateANNPrefixValue(_primaryTier, (string)value, recordNumber);
                case "DSDBM_MPT1327_CONVERSION_ANN_FLEET":
                    return tierSupport.Mpt1327Conversion.ValidateNokiaAnnFleet(_primaryTier, Convert.ToString(value), recordNumber);
                case "DSDBM_MPT1327_CONVERSION_ANN_UIID":
                    return tierSupport.Mpt1327Conversion.ValidateNokiaAnnId(_primaryTier, Convert.ToInt32(value), recordNumber);
                // The network and MPT post-timeout warning intervals share one check, and the
                // delegate is not asked.
                case "DSDBM_NETWORK_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL":
                case "DSDBM_MPT_TX_TIMER_POST_TIMEOUT_WARNING_INTERVAL":
                    return tierSupport.TransmitTimer.ValidatePostTimeoutWarningInterval(_primaryTier.Messenger, Convert.ToInt32(value));
                case "TXDURATIONTIMER":
                    // The transmit timer must pass this tier's limit first; only then does the
                    // delegate check it.
                    return tierSupport.TransmitTimer.ValidateTransmitTimer(_primaryTier.Messenger, Convert.ToInt32(value)) && _delegateValidator.ValidatingByUIID(uiid, value, recordNumber);
                case "DSDBM_NETWORK_MODULATION_TYPE":
                    // The new modulation type is refused when the record's address book entries
                    // block a profile type change; the new value itself is not passed, and an
                    // accepted change still goes to the delegate.
                    if (!tierSupport.AddressBookEntry.ValidateChangeProfileType(_primaryTier.CurrentProvider, recordNumber))
                    {
                        return false;
                    }
                    break;
                // Each key hold time has its own emergency check against the current provider, and
                // the delegate is not asked about any of the three.
                case "DSDBM_EMERGENCY_KEY_HOLD_TIME":           return tierSupport.Emergency.ValidateMptEmergencyDuressKeyEmergencyTiming(_primaryTier.CurrentProvider, _primaryTier.Messenger, Convert.ToInt32(value));                   
                case "DSDBM_DURESS_KEY_HOLD_TIME":              return tierSupport.Emergency.ValidateMptEmergencyDuressKeyDuressTiming(_primaryTier.CurrentProvider, _primaryTier.Messenger, Convert.ToInt32(value));                    
                case "DSDBM_CANCEL_CALL_KEY_HOLD_TIME":         return tierSupport.Emergency.ValidateMptEmergencyDuressKeyCancelTiming(_primaryTier.CurrentProvider, _primaryTier.Messenger, Convert.ToInt32(value));
                // value.ToString() throws on null; the label must be unique among customer data
                // records, and the same rule is applied below to data acquisition profiles,
                // tagging profiles and time zones.
                case "DSDBM_CUSTOMER_DATA_LABEL":               return tierSupport.AlphaLabelUtil.ValidateLabelUnique(_primaryTier, dsdbm_items_main.DSDBM_CUSTOMER_DATA, uiid, value.ToString(), recordNumber);
                case "DSDBM_EMERGENCY_DIAL_STRING":
                case "DSDBM_DURESS_DIAL_STRING":
                // The three dial strings share one check, which gets the uiid to tell them apart.
                case "DSDBM_LONEWORKER_DIAL_STRING":            return tierSupport.Emergency.ValidateEmergencyDialString(_primaryTier.CurrentProvider, _primaryTier.Messenger, uiid, Convert.ToString(value));
                case "DSDBM_USER_EMERGENCY_DIAL_SEQUENCE":      return tierSupport.Emergency.ValidateUserEmergencyDialSequence(_primaryTier.Messenger, Convert.ToString(value));    
                case "DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL":    return tierSupport.AlphaLabelUtil.ValidateLabelUnique(_primaryTier, dsdbm_items_main.DSDBM_DATA_ACQUISITION_PROFILE, uiid, value.ToString(), recordNumber); 
                // (int)value unboxes, so only a boxed int is accepted; a boxed long or a string
                // throws InvalidCastException.
                case "DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID":      return tierSupport.DataAcquisition.ValidateChangeInputStateCodeId(_primaryTier.CurrentProvider, _primaryTier.Messenger, (int)value, recordNumber);
                case "DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL":              return tierSupport.AlphaLabelUtil.ValidateLabelUnique(_primaryTier, dsdbm_items_main.DSDBM_TX_TAG_PROFILE, uiid, value.ToString(), recordNumber);
                // The hex address is checked through the primary tier's own validator chain,
                // naming the plain address field as the one the hex text stands for.
                case "DSDBM_NETWORK_LOCATION_REPORT_DEST_ADDRESS_HEX":  return _primaryTier.Validator.Validator.ValidatingByUiidHex(uiid, (string)value, recordNumber, "DSDBM_NETWORK_LOCATION_REPORT_DEST_ADDRESS");
                // Unlike the conversion prefix case above, this prefix is checked without a record
                // number.
                case "DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING":        return tierSupport.Ann.ValidateANNPrefixValue(_primaryTier, Convert.ToString(value));
                // The UTC offset is taken as text, so value must be a string or null.
                case "DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL":              return tierSupport.Clock.ValidateUtcOffset(_primaryTier, (string)value, recordNumber);
                case "DSDBM_TIME_ZONE_LABEL":                           return tierSupport.AlphaLabelUtil.ValidateLabelUnique(_primaryTier, dsdbm_items_main.DSDBM_TIME_ZONE, uiid, value.ToString(), recordNumber);
                // The MPT1327 fleet range cells take the DMR tier's checks, as the page check does,
                // and so does the dialling scheme (leaving MPT1327 removes the network's ranges).
                case "DSDBM_MPT_DIALLING_SCHEME":
                case "DSDBM_MPT1327_PREFIX_START":
                case "DSDBM_MPT1327_PREFIX_STOP":
                case "DSDBM_MPT1327_IND_LOW":
                case "DSDBM_MPT1327_IND_HIGH":
                case "DSDBM_VIRTUAL_MPT1327_GRP_LOW":
                case "DSDBM_VIRTUAL_MPT1327_GRP_HIGH":
                case "DSDBM_VIRTUAL_MPT1327_BC_GRP_LOW":
                case "DSDBM_VIRTUAL_MPT1327_BC_GRP_HIGH":           return TxDmr.TxDmrFieldValidation.ValidatingByUIID(uiid, value, recordNumber, _primaryTier, _delegateTier);
            }

            // Reached by uiids without a case and by an accepted modulation type change.
            return _delegateValidator.ValidatingByUIID(uiid, value, recordNumber);
        }

        /// <summary>
        /// Replacing the validator here also changes where AddSideEffect sends its actions.
        /// </summary>
        public IValidator Validator
        {
            get { return _validator; }
            set { _validator = value; }
        }

        /// <summary>
        /// Runs after a field value has been accepted, with the previous value. Hook handlers run
        /// first and do not stop the switch, so a uiid can be handled by both.
        /// </summary>
        public void FieldValidated(string uiid, object oldValue, int recordNumber)
        {
            var tierSupport = TierSupportHelpers.Support(_primaryTier);
            var tierHelper = tierSupport.TierHooks;

            if (_primaryTier is TxTriModeTier && tierHelper.HasFieldValidatedHandler(uiid))
            {
                tierHelper.HandleFieldValidated(uiid, _primaryTier, oldValue, recordNumber);
            }

            // Only the dialling scheme, the three profile-type fields and the default case tell
            // the delegate; the delegate never sees changes to the other fields handled here.
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_MPT1327_CONVERSION_ANN_PREFIX":
                    // recordNumber is passed for both record arguments of the prefix handler.
                    tierSupport.Ann.AnnPrefixDigitsValidated(_primaryTier.CurrentProvider, "DSDBM_MPT1327_CONVERSION_ANN_PREFIX", recordNumber, recordNumber);
                    break;
                case "DSDBM_MPT1327_CONVERSION_ANN_FLEET":
                case "DSDBM_MPT1327_CONVERSION_ANN_UIID":
                    // A change to either the fleet or the ID reformats the ANN fleet of the same
                    // conversion record.
                    tierSupport.Ann.FormatAnnFleet(_primaryTier, recordNumber, "DSDBM_MPT1327_CONVERSION_ANN_FLEET", "DSDBM_MPT1327_CONVERSION_ANN_PREFIX",
                                                   dsdbm_items_main.DSDBM_MPT1327_CONVERSION);
                    break;
                case "DSDBM_MPT_DIALLING_SCHEME":
                    // The delegate handles the dialling scheme change first, and only then are ANN
                    // values cleared against the old scheme, and a network become MPT1327 gets its
                    // first fleet range (as on the DMR tier); oldValue must be a boxed
                    // dsdbm_diallingScheme_t or the cast throws.
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    tierSupport.AddressBookEntry.ClearValuesOnDiallingSchemeChange(_primaryTier.CurrentProvider, (dsdbm_diallingScheme_t)oldValue, recordNumber);
                    tierSupport.FleetIdentity.OnDiallingSchemeChanged(_primaryTier, (dsdbm_diallingScheme_t)oldValue, recordNumber);
                    break;
                // oldValue must be a boxed dsdbm_enable_t, or the cast throws before RTC sync is
                // touched.
                case "DSDBM_GPS_SERIAL_PORT_ENABLED":                   tierSupport.Clock.DisableRtcSync(_primaryTier.CurrentProvider, (dsdbm_enable_t)oldValue);
                    break;
                case "DSDBM_NETWORK_MODULATION_TYPE":
                    // The delegate handles the modulation change first; the analog-or-dual test is
                    // then read after that and passed to the emergency module, before the data
                    // acquisition profile and encryption are adjusted.
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    // oldValue must be a boxed cpapcv_networkModulationType_t, or the cast throws.
                    tierSupport.Emergency.OnModulationTypeValidated(_primaryTier, (cpapcv_networkModulationType_t)oldValue, recordNumber, 
                                                                    tierSupport.ChannelProfile.IsProfileAnalogOrDualWithAnalogTx(_primaryTier.CurrentProvider, recordNumber), 
                                                                    tierSupport.KeySettings);
                    tierSupport.ChannelProfile.ResetDataAcquisitionProfileIfRequired(_primaryTier.CurrentProvider, recordNumber);
                    tierSupport.Encryption.OnModulationTypeChanged(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_NETWORK_PACKET_DATA_SERVICES":
                    // The delegate runs first, and GPS use-data settings are reset afterwards.
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    tierSupport.Encryption.ResetGpsUseDataSettingsIfRequired(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_APCO_DUAL_TX_MODE":
                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    // Force-emergency-calls-to-clear-comms is disabled, when needed, against the
                    // profile's analog state read after the delegate has run, then the data
                    // acquisition profile is reset.
                    tierSupport.Emergency.DisableForceEmergencyCallsToClearCommsIfRequired(_primaryTier.CurrentProvider, recordNumber,
                                                                                           tierSupport.ChannelProfile.IsProfileAnalogOrDualWithAnalogTx(_primaryTier.CurrentProvider, recordNumber));
                    tierSupport.ChannelProfile.ResetDataAcquisitionProfileIfRequired(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_NETWORK_LOCATION_REPORT_SEND_OVER_UDP_IP":
                case "DSDBM_NETWORK_STARTUP_MESSAGE_SEND_OVER_UDP_IP":
                case "DSDBM_NETWORK_DATA_ACQUISITION_SEND_OVER_UDP_IP":      
                    // Any of the three send-over-UDP/IP flags may reset the record's reporting
                    // format.
                    tierSupport.ChannelProfile.ResetReportingFormatIfRequired(_primaryTier.CurrentProvider, recordNumber);
                    break;

                // Moving to another current data acquisition profile record is reported for the
                // whole provider, not for recordNumber.
                case "DSDBM_CURRENT_DATA_ACQUISITION_PROFILE_RECORD":       tierSupport.DataAcquisition.OnCurrentEntityChanged(_primaryTier.CurrentProvider);
                    break;

                // Each of the three destination fields has its own handler, so a change to one can
                // update the others.
                case "DSDBM_NETWORK_LOCATION_REPORT_DEST_ADDRESS_BROADCAST": tierSupport.TransmissionTagging.LocationReportDestination.BroadcastValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_NETWORK_LOCATION_REPORT_DEST_ADDRESS":          tierSupport.TransmissionTagging.LocationReportDestination.DestAddressValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_NETWORK_LOCATION_REPORT_DEST_ADDRESS_HEX":      tierSupport.TransmissionTagging.LocationReportDestination.DestAddressHexValidated(_primaryTier.CurrentProvider, recordNumber);
                    break;
                // A new tagging profile on a record is reported with the messenger, so the module
                // can show messages.
                case "DSDBM_NETWORK_TX_TAG_PROFILE_ID":                     tierSupport.TransmissionTagging.OnProfileValidated(_primaryTier.CurrentProvider, _primaryTier.Messenger, recordNumber);
                    break;
                // Called on every validated change of the operational data tag, whether it was
                // turned on or off; the handler gets no old value, and the same holds for the five
                // tag cases that follow.
                case "DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG":             tierSupport.TransmissionTagging.OnVoiceTagDisabled(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG":       tierSupport.TransmissionTagging.OnAvlMessageTagDisabled(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG":   tierSupport.TransmissionTagging.OnStartupMessageTagDisabled(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG":  tierSupport.TransmissionTagging.OnDataAcquisitionMessageTagDisabled(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG":  tierSupport.TransmissionTagging.OnExternalMessageTagDisabled(_primaryTier.CurrentProvider, recordNumber);
                    break;
                case "DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG":    tierSupport.TransmissionTagging.OnFixedTextMessageTagDisabled(_primaryTier.CurrentProvider, recordNumber);
                    break;
                // Four-digit dialling and the numbering model changes each go to the ANN module
                // with the messenger, for the record that changed.
                case "DSDBM_TRUNKED_ANN_FOUR_DIGIT_DIALLING":               tierSupport.Ann.OnFourDigitDiallingChanged(_primaryTier.CurrentProvider, _primaryTier.Messenger, recordNumber);
                    break;
                case "DSDBM_MPT_ANN_NUMBERING_MODEL":                       tierSupport.Ann.OnAnnNumberingModelChanged(_primaryTier.CurrentProvider, _primaryTier.Messenger, recordNumber);
                    break;
                // Passes the uiid as given and a single record number, unlike the conversion
                // prefix case.
                case "DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING":            tierSupport.Ann.AnnPrefixDigitsValidated(_primaryTier.CurrentProvider, uiid, recordNumber);
                    break;
                // Fields without a tri-mode reaction are passed on with the old value.
                default:                                                    _delegateTier.Validator.FieldValidated(uiid, oldValue, recordNumber);
                    break;
            }
        }

        public int HowManyRowsCanBeAddedToGrid(string gridId)
        {
            // Reads the delegate tier's current validator rather than the copy captured in
            // Initialize.
            return _delegateTier.Validator.HowManyRowsCanBeAddedToGrid(gridId);
        }

        public IEnumerable<string> GetHiddenColumns(string gridId)
        {
            // The grids of this tier hide the same columns as the delegate's.
            return _delegateValidator.GetHiddenColumns(gridId);
        }

        public void AddSideEffect(Action action)
        {
            // Side effects go to the stored validator, not to the delegate; calling this before
            // Initialize or Validator has set one throws.
            _validator.AddSideEffect(action);
        }
    }
}
