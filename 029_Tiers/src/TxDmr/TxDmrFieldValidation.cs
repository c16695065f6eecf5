/*
 * Validates one edited field value for the TxDmr tier. It matches the field's UI identifier
 * against a fixed set of names and passes the value, converted to the type each check expects, to
 * the matching helper from TierSupportHelpers.Support(tier). Some cases also update dependent data
 * after a check passes, such as matrix assignments, labels or selector modes. Several cases
 * combine a local check with the delegate tier's own validator in a fixed short-circuit order.
 * Identifiers with no case fall through to the delegate tier's validator, so this class only adds
 * or replaces rules for the listed fields and keeps no state of its own.
 */
namespace Tiers.TxDmr
{
    #region Using directives
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Garteno.DataSchema;
    using Garteno.Utilities;
    using TerminalSupportSoftwareResources.Properties;
    using Types;
    #endregion

    /// <summary>
    /// The static class TxDmrFieldValidation
    /// </summary>
    internal static class TxDmrFieldValidation
    {
        /// <summary>
        /// Returns true to accept the value and false to reject it, and recordNr is handed to the
        /// helpers that work per record. The value arrives boxed. Cases using Convert.ToInt32 or
        /// Convert.ToString accept any convertible input, and Convert.ToInt32(null) gives 0. Direct
        /// casts such as (Int32)value, (int)value, (string)value or the enum casts throw
        /// InvalidCastException when the boxed type does not match.
        /// </summary>
        public static bool ValidatingByUIID(string uiid, object value, Int32 recordNr, Types.ITier tier, ITier delegateTier)
        {
            // Matching ignores case because the identifier is upper-cased with the invariant
            // culture before comparison; a null uiid throws NullReferenceException here.
            switch (uiid.ToUpperInvariant())
            {
                case "DSDBM_MPT_TRK_START_CHANNEL_UI":
                    // Start and stop channels share ValidateStopFrequencies. The edited value goes
                    // in its own slot and -1 goes in the other, so a start channel of 40 is
                    // checked as (40, -1) and a stop channel edit as (-1, value).
                    return TierSupportHelpers.Support(tier).TrunkedChannels.ValidateStopFrequencies(tier, recordNr, Convert.ToInt32(value), -1);

                case "DSDBM_MPT_TRK_STOP_CHANNEL_UI":
                    return TierSupportHelpers.Support(tier).TrunkedChannels.ValidateStopFrequencies(tier, recordNr, -1, Convert.ToInt32(value));

                case "DSDBM_DMR_MODEL":
                    // Model, LA and identity code each go to their own NetworkIdentity check,
                    // which receives the uiid as well as the value and record.
                    return TierSupportHelpers.Support(tier).NetworkIdentity.ValidateNetworkModel(tier, uiid, Convert.ToInt32(value), recordNr);

                case "DSDBM_DMR_LA":
                    return TierSupportHelpers.Support(tier).NetworkIdentity.ValidateNetworkLA(tier, uiid, Convert.ToInt32(value), recordNr);

                case "DSDBM_DMR_NETWORK_IDENTITY_CODE":
                    return TierSupportHelpers.Support(tier).NetworkIdentity.ValidateNetworkIdentityCode(tier, uiid, Convert.ToInt32(value), recordNr);

                case "DSDBM_CURRENT_DMR_NIC_ID":
                    // Only the tier and the new value reach this handler; the record number is not
                    // passed.
                    return TierSupportHelpers.Support(tier).Acquisition.OnChangeNetworkIdentityCode(tier, Convert.ToInt32(value));

                case "DSDBM_DMR_ACQ_AUTH_TYPE":
                    // The Acquisition checks get fixed -1 and string.Empty trailing arguments, so
                    // the value and recordNr are the only inputs taken from the edit.
                    return TierSupportHelpers.Support(tier).Acquisition.ValidateAcquisitionAuthType(tier, Convert.ToInt32(value), recordNr, -1, -1);

                case "DSDBM_DMR_ACQ_AUTH_CODE":
                    return TierSupportHelpers.Support(tier).Acquisition.ValidateAcquisitionAuthCode(tier, uiid, Convert.ToInt32(value), recordNr, -1, -1, string.Empty);

                case "DSDBM_DMR_SITE_PREF_FIELD_LENGTH":
                    return TierSupportHelpers.Support(tier).Acquisition.ValidateSitePreferenceFieldLength(tier, uiid, Convert.ToInt32(value), recordNr, -1, string.Empty);

                case "DSDBM_DMR_SITE_PREF_VALUE":
                    return TierSupportHelpers.Support(tier).Acquisition.ValidateSitePreferenceValue(tier, uiid, Convert.ToInt32(value), recordNr, -1, string.Empty);

                case "DSDBM_MPT_TRK_PROFILE_NAME":
                    return TierSupportHelpers.Support(tier).TrunkedChannelProfiles.OnChangeProfileLabel(tier, Convert.ToString(value), recordNr);

                case "DSDBM_MPT_DIALLING_SCHEME":
                    // Three steps run in order through short-circuit &&: the FleetIdentity check,
                    // then the delegate tier's validator, then OnChangeFleetDiallingScheme. If
                    // either earlier step rejects the value, the change handler is never called.
                    return (TierSupportHelpers.Support(tier).FleetIdentity.ValidateChangeDiallingScheme(tier, (dsdbm_diallingScheme_t)value, recordNr) &&
                            delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr) &&
                            TierSupportHelpers.Support(tier).FleetIdentity.OnChangeFleetDiallingScheme(tier, (dsdbm_diallingScheme_t)value, recordNr));

                case "DSDBM_MPT1327_PREFIX_START":
                    return TierSupportHelpers.Support(tier).FleetIdentity.ValidateMPT1327PrefixStart(tier, Convert.ToInt32(value), recordNr);

                case "DSDBM_MPT1327_PREFIX_STOP":
                    return TierSupportHelpers.Support(tier).FleetIdentity.ValidateMPT1327PrefixStop(tier, Convert.ToInt32(value), recordNr);

                case "DSDBM_MPT1327_IND_LOW":
                case "DSDBM_MPT1327_IND_HIGH":
                    // Low and high individual bounds share one check, which receives the uiid to
                    // tell them apart.
                    return TierSupportHelpers.Support(tier).FleetIdentity.ValidateMPT1327FleetRangeIndividualValues(tier, uiid, recordNr, Convert.ToInt32(value));

                case "DSDBM_VIRTUAL_MPT1327_GRP_HIGH":
                case "DSDBM_VIRTUAL_MPT1327_GRP_LOW":
                case "DSDBM_VIRTUAL_MPT1327_BC_GRP_LOW":
                case "DSDBM_VIRTUAL_MPT1327_BC_GRP_HIGH":
                    // The four group range bounds are passed on as strings rather than integers,
                    // with the uiid identifying which bound changed.
                    return TierSupportHelpers.Support(tier).FleetIdentity.ValidateMPT1327FleetRangeGroupValues(tier, uiid, recordNr, Convert.ToString(value));

                case "DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI":
                    // Minimum and maximum individual call limits share one RadioUnitId check,
                    // which also gets delegateTier and the uiid.
                    return TierSupportHelpers.Support(tier).RadioUnitId.ValidateIndividualCallLimit(tier, delegateTier, uiid, Convert.ToInt32(value), recordNr);

                case "DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI":
                    return TierSupportHelpers.Support(tier).RadioUnitId.ValidateIndividualCallLimit(tier, delegateTier, uiid, Convert.ToInt32(value), recordNr);

                case "DSDBM_MPT_GROUP_CALL_MIN_UI":
                    // Minimum and maximum group call limits share one check in the same way as the
                    // individual call limits above.
                    return TierSupportHelpers.Support(tier).RadioUnitId.ValidateGroupCallLimit(tier, delegateTier, uiid, Convert.ToInt32(value), recordNr);

                case "DSDBM_MPT_GROUP_CALL_MAX_UI":
                    return TierSupportHelpers.Support(tier).RadioUnitId.ValidateGroupCallLimit(tier, delegateTier, uiid, Convert.ToInt32(value), recordNr);

                case "DSDBM_MPT_GROUP_PREFIX_UI":
                    // Unlike its neighbours this case unboxes with (Int32)value, so a boxed value
                    // of any other type throws rather than being converted.
                    return TierSupportHelpers.Support(tier).RadioUnitId.ValidateMpt1327GroupPrefix(tier, delegateTier, uiid, (Int32)value, recordNr);

                case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_NAME":
                    return TierSupportHelpers.Support(tier).Matrix.OnAssignmentNameSelected(tier, recordNr, Convert.ToString(value));

                case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_DIAL_STRING":
                    // Only Talkgroup assignments have their dial string checked; a record of any
                    // other assignment type is accepted without looking at the string.
                    if (TierSupportHelpers.Support(tier).DmrAssignments.GetAssignmentType(tier.CurrentProvider, recordNr) != uimpdm_matrixElementType_t.Talkgroup)
                    {
                        return true;
                    }

                    return TierSupportHelpers.Support(tier).DialStrings.Validate(tier.Messenger, Convert.ToString(value), false, false);

                case "DSDBM_PPP_ALARM_DIAL_STRING":
                    // The highest status message id is read from the provider on every edit and
                    // passed to ValidateStatusMessage together with the dial string.
                    Int16 statusMessageId = TierSupportHelpers.Support(tier).MptStatusMessages.GetMaxStatusMessageId(tier.CurrentProvider);
                    return TierSupportHelpers.Support(tier).DialStrings.ValidateStatusMessage(tier.Messenger, Convert.ToString(value), true, false, statusMessageId);

                case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX":
                    // The matrix is told about the new prefix only after the assignment check
                    // accepts it, so a rejected prefix leaves the matrix untouched.
                    if (!TierSupportHelpers.Support(tier).DmrAssignments.ValidationPrefix(tier, Convert.ToInt32(value), recordNr))
                    {
                        return false;
                    }

                    TierSupportHelpers.Support(tier).Matrix.IndividualTalkgroupPrefixFieldChanged(tier.CurrentProvider, Convert.ToInt32(value), recordNr);
                    return true;

                case "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT":
                    // This case uses the same validate-then-notify order as the prefix case, but
                    // here the matrix handler receives the tier rather than its provider.
                    if (!TierSupportHelpers.Support(tier).DmrAssignments.ValidationIdent(tier, Convert.ToInt32(value), recordNr))
                    {
                        return false;
                    }

                    TierSupportHelpers.Support(tier).Matrix.IndividualTalkgroupIdentFieldChanged(tier, Convert.ToInt32(value), recordNr);
                    return true;

                case "DSDBM_MATRIX_ELEMENT_TYPE":
                    return TierSupportHelpers.Support(tier).Matrix.OnAssignmentTypeChanged(tier, (uimpdm_matrixElementType_t)value, recordNr);

                case "DSDBM_VIRTUAL_MATRIX_WORKGROUP_NAME":
                    return TierSupportHelpers.Support(tier).DmrWorkgroups.OnChangeWorkgroupName(tier, recordNr, Convert.ToString(value));

                case "DSDBM_VIRTUAL_MATRIX_ZONE_NAME":
                    return TierSupportHelpers.Support(tier).DmrZones.OnChangeZoneName(tier, recordNr, Convert.ToString(value));

                case "DSDBM_WORKGROUP_HIDDEN":
                    return TierSupportHelpers.Support(tier).Matrix.ValidateHiddenAttributeChange(tier, (dsdbm_enable_t)value, recordNr);

                case "DSDBM_WORKGROUP_BROADCAST":
                    // The broadcast and receive-only checks receive only the tier and record, not
                    // the new value.
                    return TierSupportHelpers.Support(tier).Matrix.ValidateWorkgroupBroadcastAttributeChange(tier, recordNr);

                case "DSDBM_WORKGROUP_RECEIVE_ONLY":
                    return TierSupportHelpers.Support(tier).Matrix.ValidateWorkgroupReceiveOnlyAttributeChange(tier, recordNr);

                case "DSDBM_CONV_MENU_ENABLED":
                case "DSDBM_TRUNKED_MENU_ENABLED":
                    // The conventional and trunked menu enable flags share one check, which
                    // receives the uiid to tell them apart.
                    return TierSupportHelpers.Support(tier).Menu.ValidateMenuItem(tier, uiid, recordNr, (dsdbm_enable_t)value);

                case "DSDBM_16WAY_SELECTOR_ASSIGNMENT_TRUNKED":
                    // Assignment-type changes pass true as an extra argument to the trunked
                    // selector handlers, while operation changes pass only the cast value.
                    return TierSupportHelpers.Support(tier).TrunkedSelectors.OnChange16WayAssignmentType(tier, (iohp_portable16WayAssignment_t)value, true);

                case "DSDBM_16WAY_SELECTOR_OPERATION_TRUNKED":
                    return TierSupportHelpers.Support(tier).TrunkedSelectors.OnChange16WayOperation(tier, (iohp_portableSelectorOperation_t)value);

                case "DSDBM_3WAY_SELECTOR_ASSIGNMENT_TRUNKED":
                    return TierSupportHelpers.Support(tier).TrunkedSelectors.OnChange3WayAssignmentType(tier, (iohp_portable3WayAssignment_t)value, true);

                case "DSDBM_3WAY_SELECTOR_OPERATION_TRUNKED":
                    return TierSupportHelpers.Support(tier).TrunkedSelectors.OnChange3WayOperation(tier, (iohp_portableSelectorOperation_t)value);

                case "DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL":
                    // The 16-way virtual selector receives the raw boxed value, whereas the 3-way
                    // one below receives it converted to Int32.
                    return TierSupportHelpers.Support(tier).ConventionalSelectors.ValidateAndPersist16WaySelector(tier, delegateTier, value, recordNr);

                case "DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL":
                    return TierSupportHelpers.Support(tier).ConventionalSelectors.ValidateConventional3WaySelector(tier, delegateTier, Convert.ToInt32(value), recordNr);

                case "DSDBM_MPT_DIAGNOSTICS_GPS_SIM":
                case "DSDBM_MPT_DIAGNOSTICS_RESPONDER":
                case "DSDBM_MPT_DIAGNOSTICS_TTO":
                case "DSDBM_MPT_DIAGNOSTICS_TSCCAS_LOGGING":
                    // Enabling any of these four diagnostic features needs the user's
                    // confirmation: a Yes answer accepts the change and any other answer rejects
                    // it. Any value other than Enabled is accepted without a prompt and without
                    // the delegate.
                    if ((dsdbm_enable_t)value == dsdbm_enable_t.Enabled)
                    {
                        return tier.Messenger.Notify(Resources.ThisFeatureMayCauseTheRadioNotToFunctionDoYouWantToProceed,
                            NotifyStyle.WarningYesNo) == NotifyResult.Yes;
                    }

                    return true;

                case "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP":
                    // The delegate validator runs first here, and the startup option check is
                    // reached only if the delegate accepts.
                    return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr) &&
                           TierSupportHelpers.Support(tier).Startup.ValidateStartupOption(tier, (pscvcs_startupOnChannelOrGroup_t)value);

                case "DSDBM_MPT_PRESET_CALL_LABEL":
                    // Once the delegate accepts, the string stored in this field at recordNr in
                    // provider item 1227 is read and passed with the new label to
                    // UpdatePresetCallLabels. If the delegate rejects, no labels are updated.
                    if (delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr))
                    {
                        var presetcall_recordNr = tier.CurrentProvider.Items[1227].Fields[uiid].get_ValueString(recordNr);
                        TierSupportHelpers.Support(tier).TrunkedPresetCalls.UpdatePresetCallLabels(tier.CurrentProvider, presetcall_recordNr, Convert.ToString(value));
                        return true;
                    }

                    return false;

                case "DSDBM_16_WAY_OPTION_TRUNKED":
                    // The value itself is not used: the selector assignment mode is set to
                    // WorkgroupList and the edit is always accepted.
                    TierSupportHelpers.Support(tier).TrunkedSelectors.SetSelectorAssignmentMode(tier.CurrentProvider, pcapps_chanListTypeSelect_t.WorkgroupList);
                    return true;

                case "DSDBM_16_WAY_OPTION_FILTER_TRUNKED":
                    // The mode switches to WorkgroupList only when AssignFirstWorkgroup succeeds
                    // for the given text; otherwise the edit is rejected and the mode is not set.
                    if (TierSupportHelpers.Support(tier).TrunkedSelectors.AssignFirstWorkgroup(tier.CurrentProvider, Convert.ToString(value), recordNr))
                    {
                        TierSupportHelpers.Support(tier).TrunkedSelectors.SetSelectorAssignmentMode(tier.CurrentProvider, pcapps_chanListTypeSelect_t.WorkgroupList);
                        return true;
                    }

                    return false;

                case "DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE_TRUNKED":
                    // This field is accepted without any check and without consulting the delegate
                    // tier.
                    return true;

                case "DSDBM_CONV_LSK_ACCESS_MENU":
                    return TierSupportHelpers.Support(tier).KeySettings.ValidateLeftSelectionKey(tier, (uichwm_convLskAccessMenu_t)value);

                case "DSDBM_MPT_LSK_ACCESS_MENU":
                    return TierSupportHelpers.Support(tier).KeySettings.ValidateTrunkedLeftSelectionKey(tier, (uichwm_mptLskAccessMenu_t)value);

                case "DSDBM_DMR_STARTUP_ZONE_NAME":
                    // The zone-name cases below hand the provider, the name as a string and the
                    // record to their own DmrZones handler.
                    return TierSupportHelpers.Support(tier).DmrZones.OnChangeStartupZone(tier.CurrentProvider, Convert.ToString(value), recordNr);

                case "DSDBM_DMR_HOME_ZONE_NAME":
                    return TierSupportHelpers.Support(tier).DmrZones.OnChangeHomeZone(tier.CurrentProvider, Convert.ToString(value), recordNr);

                case "DSDBM_EMERGENCY_ZONE_NAME":
                    return TierSupportHelpers.Support(tier).DmrZones.OnChangeEmergencyZoneName(tier.CurrentProvider, Convert.ToString(value), recordNr);

                case "DSDBM_GPS_MANUAL_SEND_ZONE_NAME":
                    return TierSupportHelpers.Support(tier).DmrZones.OnChangeGpsZoneName(tier.CurrentProvider, Convert.ToString(value), recordNr);

                case "DSDBM_GROUP_MEMBERSHIP_ZONE_NAME":
                    return TierSupportHelpers.Support(tier).DmrZones.OnChangeSubscriptionZone(tier.CurrentProvider, Convert.ToString(value), recordNr);

                case "DSDBM_MPT_USE_ZONE_WORKGROUP_UI":
                    return TierSupportHelpers.Support(tier).TrunkedUserInterface.OnChangeUseWorkgroupUI(tier, Convert.ToInt32(value));

                case "DSDBM_MATRIX_ELEMENT_REPLACE_WORKGROUP_NAME":
                    return TierSupportHelpers.Support(tier).DmrAssignments.OnChangeReplaceWorkgroupName(tier, (dsdbm_enable_t)value, recordNr);

                case "DSDBM_SCAN_GROUP_LABEL":
                    // The delegate must accept the label before the scan label is updated in the
                    // workgroup subscriptions.
                    if (!delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr))
                    {
                        return false;
                    }

                    TierSupportHelpers.Support(tier).DmrWorkgroupSubscriptions.UpdateScanLabel(tier, Convert.ToString(value), recordNr);
                    return true;

                case "GROUPTYPE_T9K":
                    // ValidateVoting always runs first, but only the delegate validator's answer
                    // decides whether the value is accepted.
                    TierSupportHelpers.Support(tier).ScanGroups.ValidateVoting(tier, (pscvcs_groupType_t)value, recordNr);
                    return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);

                case "DSDBM_GROUP_MEMBERSHIP_GROUP_SELECT_ATTRIBUTES":
                    return TierSupportHelpers.Support(tier).DmrWorkgroupSubscriptions.OnGroupSelectAttributesChanged(tier, (dsdbm_groupSelect_t)value, recordNr);

                case "DSDBM_VIRTUAL_MATRIX_MPT_DMR_NUMBER":
                    // A number of 0 is accepted at once, skipping both Validate1343Number and the
                    // dependency update. Any other number must pass Validate1343Number before its
                    // dependencies are updated.
                    if (Convert.ToInt32(value) == 0)
                    {
                        return true;
                    }

                    if (!TierSupportHelpers.Support(tier).DmrAssignments.Validate1343Number(tier, Convert.ToInt32(value), recordNr))
                    {
                        return false;
                    }

                    TierSupportHelpers.Support(tier).DmrAssignments.UpdateMpt1343OrDmrNumberDependencies(tier, Convert.ToInt32(value), recordNr);
                    return true;

                case "DSDBM_MPT_GROUP_IS_SUBSCRIBED":
                    // Both subscription checks must pass, and the second one runs only when the
                    // record-level check accepts.
                    return TierSupportHelpers.Support(tier).RadioUnitId.ValidateSubscribedState(tier, recordNr, Convert.ToInt32(value))
                    && TierSupportHelpers.Support(tier).RadioUnitId.ValidateChangeGroupSubscriptionState(tier, Convert.ToInt32(value));

                case "DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED":
                    // The startup and home group subscription fields use the same check, which
                    // sees only the new value and not the record.
                    return TierSupportHelpers.Support(tier).RadioUnitId.ValidateChangeSubscriptionState(tier, Convert.ToInt32(value));

                case "DSDBM_DMR_HOME_GROUP_SUBSCRIBED":
                    return TierSupportHelpers.Support(tier).RadioUnitId.ValidateChangeSubscriptionState(tier, Convert.ToInt32(value));

                case "DSDBM_MPT_PTT_LAST_DIALLED_CALL":
                case "DSDBM_MPT_PTT_LAST_INCOMING_CALL":
                    return TierSupportHelpers.Support(tier).TrunkedUserInterface.ValidatePttLastCallField(tier, (dsdbm_enable_t)value);

                case "DSDBM_3WAY_TRUNKED_VALUE_A":
                case "DSDBM_3WAY_TRUNKED_VALUE_B":
                case "DSDBM_3WAY_TRUNKED_VALUE_C":
                    // The three 3-way trunked value slots share one handler, which receives the
                    // provider, record, uiid and value as a string.
                    return TierSupportHelpers.Support(tier).TrunkedSelectors.On3WaySelectorChange(tier.CurrentProvider,
                        recordNr, uiid, Convert.ToString(value));

                case "DSDBM_MPT_GROUP_SELECT":
                case "DSDBM_MPT_USER_GROUP_SELECT":
                    // Both group select fields are accepted as they are and bypass the delegate
                    // tier.
                    return true;

                case "DSDBM_MPT_IDLE_DISPLAY":
                    return TierSupportHelpers.Support(tier).TrunkedUserInterface.ValidateMptIdleDisplay(tier, (uichwm_mptIdleDisplay_t)value);

                case "DSDBM_MPT_QUICK_ACCESS_MENU":
                    return TierSupportHelpers.Support(tier).KeySettings.ValidateScrollKey(tier, (uichwm_mptQuickAccessMenu_t)value);

                case "PTTPRESSCALLSETUP1_T9K":
                case "PTTPRESSCALLSETUP2_T9K":
                case "PTTPRESSCALLSETUP3_T9K":
                    return TierSupportHelpers.Support(tier).TrunkedUserInterface.OnChangePttPressCallSetup(tier, uiid, (dsdbm_enable_t)value);

                case "DSDBM_MPT_MANDOWN_DIAL_STRING":
                    // The man-down dial string passes true as the first flag, unlike the matrix
                    // assignment dial string, which passes false.
                    return TierSupportHelpers.Support(tier).DialStrings.Validate(tier.Messenger, Convert.ToString(value), true, false);

                case "DSDBM_BLUETOOTH_USE_MULTI_DEVICE_UI":
                    return TierSupportHelpers.Support(tier).Bluetooth.ValidatingMultiDeviceUi(tier, (dsdbm_enable_t)value);

                case "DSDBM_BLUETOOTH_POWER_ON_ACTION":
                    return TierSupportHelpers.Support(tier).Bluetooth.ValidatingPowerOnAction(tier, (dsdbm_bluetoothPowerOnAction_t)value);

                case "DATASDMOPTIONSENABLED":
                    // The SDM enable check runs before the delegate validator, and a rejection
                    // stops the delegate from being called.
                    return TierSupportHelpers.Support(tier).Data.ValidateSdmEnabled(tier.CurrentProvider, (dsdbm_enable_t)value) &&
                           delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);

                case "DSDBM_OUTGOING_TEXT_FORMAT":
                    // The current network type is read from the provider so the new text format
                    // can be checked against it.
                    dsdbm_dmrNetworkType_t currentNetworkType = TierSupportHelpers.Support(tier).TrunkedNetworks.GetCurrentNetworkType(tier.CurrentProvider);
                    return TierSupportHelpers.Support(tier).DataParams.ValidatePresetSdmOnNetworkOrTextTypeChange(tier, (dsdbm_dmrTextType_t)value, currentNetworkType);

                case "DSDBM_CURRENT_MDC1200_NR":
                    // The new number is written into DSDBM_CURRENT_MDC_ANILIST_SET_ID on provider
                    // item 1107 at record 1, not at recordNr. That field is then passed back
                    // through this method, and because it has no case above it reaches the
                    // delegate validator. The edit is accepted whatever that call returns.
                    tier.CurrentProvider.Items[1107].Fields["DSDBM_CURRENT_MDC_ANILIST_SET_ID"].set_ValueLong(1, Convert.ToInt32(value));
                    ValidatingByUIID("DSDBM_CURRENT_MDC_ANILIST_SET_ID", value, recordNr, tier, delegateTier);
                    return true;

                case "HIDDENCHANNEL":
                    // Three checks can reject the change, in this order: DmrAssignments, then the
                    // address book against the current zone, then the delegate validator.
                    if (!TierSupportHelpers.Support(tier).DmrAssignments.ValidateChangeChannelToHidden(tier, recordNr))
                    {
                        return false;
                    }

                    // The current zone id comes through SupportBase(tier).TxDmr.Zones rather than
                    // the Support(tier) helpers used everywhere else in this method.
                    var zoneRecord = Tiers.TierSupportHelpers.SupportBase(tier).TxDmr.Zones.GetCurrentZoneId(tier.CurrentProvider);

                    if (!TierSupportHelpers.Support(tier).AddressBookEntry.ValidateHiddenChannel(tier.CurrentProvider, zoneRecord, recordNr, ((dsdbm_enable_t)value)))
                    {
                        return false;
                    }

                    return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);

                case "DSDBM_LONGPRESS_ACTION":
                case "DSDBM_PRIMARY_ACTION":
                    // Long-press and primary actions share one function-key check, which also
                    // receives delegateTier and the uiid.
                    return TierSupportHelpers.Support(tier).KeySettings.ValidateFunctionKeys(tier, delegateTier, uiid, (pcapps_functionKey_t)value, recordNr);

                case "DSDBM_STORE_RECALL_ON_NUMERIC_KEYPAD":
                    return TierSupportHelpers.Support(tier).ControlKeySettings.ValidateStoreRecallOnNumericKeys(tier.CurrentProvider, (dsdbm_enable_t)value);

                case "DSDBM_CONV_DEFAULT_DIALLING":
                    return TierSupportHelpers.Support(tier).ControlKeySettings.ValidateDefaultDiallingForFunctionKeys(tier.CurrentProvider, (uichwm_convDefaultDialling_t)value);

                case "DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL":
                    return TierSupportHelpers.Support(tier).TrunkedUserInterface.ValidateDisplayLastDialledCall(tier, (dsdbm_displayLastDialledCall_t)value);

                case "RXBUSYDETECTTYPE":
                    return TierSupportHelpers.Support(tier).Networks.ValidateSquelchDetectType(tier, recordNr, (cpcmbd_busyDetectType_t)value);

                case "SIGNALLINGTYPE":
                    // The network type check is given the address book entry helper and the T8200
                    // data channel helper as well as the record, and the delegate validator runs
                    // only if that check accepts.
                    return TierSupportHelpers.Support(tier).DmrConventionalProfiles.ValidateNetworkType(tier.CurrentProvider,
                        (cpcvnw_networkType_t)value, recordNr, TierSupportHelpers.Support(tier).AddressBookEntry,
                        Tiers.TierSupportHelpers.SupportBase(tier).T8200.DataChannel) && delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);

                case "TXINHIBIT_T9K":
                    return TierSupportHelpers.Support(tier).DmrConventionalChannels.ValidateTxInhibitSelection(tier,
                        (cpcmch_txInhibit_t)value, recordNr, TierSupportHelpers.Support(tier).DmrConventionalProfiles);

                case "DSDBM_DMR_CRYPTO_ENABLE":
                case "DSDBM_DMR_T2_CRYPTO_ENABLE":
                    // Both encryption enable flags share one check that sees only the new value.
                    return TierSupportHelpers.Support(tier).DmrEncryption.ValidateEnableEncryption(tier, (dsdbm_enable_t)value);

                case "DSDBM_DMR_CRYPTO_KEY_ID":
                    // Key id and key data are unboxed directly as int and string, so a value of
                    // another type throws InvalidCastException.
                    return TierSupportHelpers.Support(tier).DmrEncryption.ValidateKeyIdIsUnique(tier, recordNr, (int)value);

                case "DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL":
                    return TierSupportHelpers.Support(tier).DmrEncryption.ValidateEncryptionKeyData(tier, (string)value, recordNr);

                case "DSDBM_NETWORK_DMR_T2_IP_PACKET_DATA_SERVICES":
                    return TierSupportHelpers.Support(tier).DmrIPData.ValidateConventionalIPPacketDataServices(tier.CurrentProvider, recordNr, (dsdbm_enable_t)value);

                case "DSDBM_MPT_USER_EMERGENCY_DIAL_SEQUENCE":
                    return TierSupportHelpers.Support(tier).Emergency.ValidateUserEmergencyDialSequence(tier.Messenger, Convert.ToString(value));

                case "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT":
                    return TierSupportHelpers.Support(tier).FleetParameters.ValidateEmergencyIdent(tier.CurrentProvider, recordNr, (int)value) &&
                        delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);

                case "DIGITALIODIRECTION":
                    // The delegate validator is consulted only when the pin is clear; otherwise
                    // the direction change is rejected without calling the delegate.
                    if (TierSupportHelpers.Support(tier).ProgrammableIO.ValidatePinClear(tier.CurrentProvider, recordNr))
                    {
                        return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);
                    }

                    return false;

                case "DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_STRING":
                    return TierSupportHelpers.Support(tier).IPAddressUtil.ValidateStringIPAddress(tier.Messenger, uiid, (string)value);

                case "DSDBM_PPP_LCP_ECHO_RATE":
                    return TierSupportHelpers.Support(tier).Ppp.ValidateLcpEchoRate(tier.CurrentProvider, (int)value);

                case "DSDBM_TALKGROUP_DECODE_LIST_LABEL":
                    return TierSupportHelpers.Support(tier).TalkgroupDecodeLists.ValidateLabelUnique(tier.CurrentProvider, (string)value, recordNr);

                case "DSDBM_MPT_STATUS_IDTRACKER":
                    return TierSupportHelpers.Support(tier).MptStatusMessages.ValidateStatusAgainstSpecification(tier.Messenger, (int)value);

                case "DSDBM_DMR_DESP_ENTER_QUEUE_STATUS":
                case "DSDBM_DMR_DESP_LEAVE_QUEUE_STATUS":
                    // The enter and leave queue status fields share one check that also receives
                    // the record number.
                    return TierSupportHelpers.Support(tier).MptStatusMessages.QueueStatusFieldValidation(tier, recordNr, (int)value);

                case "DSDBM_BLE_SCANNING_ENABLED":
                    return TierSupportHelpers.Support(tier).Bluetooth.CanBleScanningBeEnabled(tier, (dsdbm_enable_t)value);

                case "DSDBM_BLE_BEACON_TX_ENABLED":
                    return TierSupportHelpers.Support(tier).Bluetooth.CanBleBeaconBeEnabled(tier, (dsdbm_enable_t)value);
           }

            // Any identifier not listed above is validated entirely by the delegate tier, so
            // fields without a rule here keep the delegate's behaviour.
            return delegateTier.Validator.ValidatingByUIID(uiid, value, recordNr);
        }
    }
}
