/*
 * Keeps the repeater settings of a radio data set consistent. It syncs the repeat-on-NAC value
 * between a hex text field and a numeric field, finds networks whose modulation type is repeater,
 * checks port, key and input-action conflicts, and clears repeater assignments. It also fills DCA
 * timing defaults and converts the DCA mode between a dropdown value and an enabled/manual
 * checkbox pair in both directions. Items are read by fixed index and field name, and several
 * methods index different items with one record number, so those items must share record
 * numbering. Validators either notify through the tier's messenger and return a bool, or gather
 * messages into a result set.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using System.Linq;
using XpaCore;
using System.Collections.Generic;
using Garteno.Utilities;
using Types;
using static XpaCore.TierTypeProperties;
using Properties = TerminalSupportSoftwareResources.Properties;

namespace Tiers.Tx9100
{
    class ProtectedTrunkingField
    {
        /// <summary>
        /// The three-argument form passes fieldName again as LatestUiid, so both properties hold
        /// the same string unless the four-argument form is used.
        /// </summary>
        public ProtectedTrunkingField(IDbItem xpaItem, IDbItem radioItem, string fieldName)
            : this(xpaItem, radioItem, fieldName, fieldName)
        {

        }

        public ProtectedTrunkingField(IDbItem xpaItem, IDbItem radioItem, string fieldName, string latestUiid)
        {
            XpaItem = xpaItem;
            RadioItem = radioItem;
            FieldName = fieldName;
            LatestUiid = latestUiid;
        }

        internal IDbItem XpaItem { get; }
        internal IDbItem RadioItem { get; }
        internal string FieldName { get; }
        internal string LatestUiid { get;  } 
    }

    public class RepeaterNetwork
    {
        /// <summary>
        /// Copies the hex text field into the numeric field of the same record in item 237,
        /// converting through CommonGlobals.HexToInteger; GetRepeatOnNAC does the reverse.
        /// </summary>
        public void SetRepeatOnNAC(ITier tier, int recordNumber)
        {
            var repeatNac = tier.CurrentProvider.Items[237];
            repeatNac.Fields["DSDBM_NETWORK_REPEAT_ON_NAC"].set_ValueLong(recordNumber, CommonGlobals.HexToInteger(repeatNac.Fields["DSDBM_NETWORK_REPEAT_ON_NAC_HEX"].get_ValueString(recordNumber)));
        }

        /// <summary>
        /// Rebuilds the hex text from the stored number, so after SetRepeatOnNAC both fields
        /// describe the same value.
        /// </summary>
        public void GetRepeatOnNAC(ITier tier, int recordNumber)
        {
            var repeatNac = tier.CurrentProvider.Items[237];
            repeatNac.Fields["DSDBM_NETWORK_REPEAT_ON_NAC_HEX"].set_ValueString(recordNumber, repeatNac.Fields["DSDBM_NETWORK_REPEAT_ON_NAC"].ValueAsHexString(recordNumber));
        }

        /// <summary>
        /// Any() stops at the first matching network, so not every record is scanned when one is a
        /// repeater.
        /// </summary>
        public bool AtleastOneRepeaterNetworkExists(IProvider provider)
        {
            return GetRepeaterNetworkRecordNumbers(provider).Any();
        }

        public IEnumerable<int> GetRepeaterNetworkProfileIds(IProvider provider)
        {
            // The record numbers come from item 200 but the ids are read from item 21, so both
            // items must number their network records alike.
            return GetRepeaterNetworkRecordNumbers(provider).Select(recordNumber => provider.Items[21].Fields["DSDBM_NETWORK_ID"].get_ValueLong(recordNumber));
        }

        /// <summary>
        /// The query is deferred: each enumeration re-reads the modulation type of every record in
        /// item 200, so callers see the current data, not a snapshot.
        /// </summary>
        private IEnumerable<int> GetRepeaterNetworkRecordNumbers(IProvider provider)
        {
            var networks = provider.Items[200];
            return networks.RecordNumbers.Where(recordNumber => networks.Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber) == (int)dsdbm_netwodkModulationType_t.femrte_NETWORK_MODULATION_TYPE_REPEATER);
        }

        public bool ValidateCcdiUartPort(ITier tier)
        {
            var prodSettingsItem = tier.CurrentProvider.Items[9];
            // The result is false only when CCDI is enabled and its port is AUX; for example,
            // enabled with another port, or disabled with AUX, both give true. Only record 1 of
            // item 9 is read.
            bool retValue = !((prodSettingsItem.Fields["DSDBM_DATA_CCDI_ENABLED"].get_ValueLong(1) == (int)dsdbm_enable_t.True) && (prodSettingsItem.Fields["DataCCDIPort"].get_ValueLong(1) == (int)uichsm_peripheralPort_t.uichsm_PERIPHERAL_PORT_AUX));

            // The user is notified before false is returned, so callers need not show a message of
            // their own.
            if (!retValue)
            {
                tier.Messenger.Notify(Properties.Resources.CannotHavePermitRepeaterOperationsEnabledAndCcdiUartPortSetToAuxAtTheSmaeTime);
            }

            return retValue;
        }

        public bool ValidateGpsSerialPort(ITier tier)
        {
            var prodSettingsItem = tier.CurrentProvider.Items[69];
            // Same rule as the CCDI check, applied to the GPS serial port fields in record 1 of
            // item 69.
            bool retValue = !((prodSettingsItem.Fields["DSDBM_GPS_SERIAL_PORT_ENABLED"].get_ValueLong(1) == (int)dsdbm_enable_t.True) && (prodSettingsItem.Fields["GPSSerialPort"].get_ValueLong(1) == (int)uichsm_peripheralPort_t.uichsm_PERIPHERAL_PORT_AUX));

            if (!retValue)
            {
                tier.Messenger.Notify(Properties.Resources.CannotHavePermitRepeaterOperationsEnabledAndLocationPortSetToAuxAtTheSameTime);
            }

            return retValue;
        }

        public virtual IEnumerable<ValidationResult> FinalValidateRepeaterSetup(ITier tier)
        {
            // Every check below adds to one result set instead of returning early, so the caller
            // gets all conflicts at once.
            var validationresultSet = new ValidationResultSet();
            var provider = tier.CurrentProvider;

            bool permitRepeaterOperations = provider.Torso().DSDBM_SPECS[1].DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS == dsdbm_enable_t.True;
            
            // With repeater operations not permitted, an activate-repeater key or digital input
            // action is reported separately; each assignment adds its own message.
            if (!permitRepeaterOperations)
            {
                if (TierSupportHelpers.Support(tier).KeySettings.IsFunctionAssignedToKey(
                    tier.CurrentProvider, 
                    pcapps_functionKey_t.pcapps_FUNCTIONKEY_ACTIVATE_REPEATER))
                {
                    validationresultSet.Add(Properties.Resources.ActivateRepeaterCannotBeSetAsFunctionKeyActionUnlessPermitRepeaterOperationsIsChecked);
                }

                if (TierSupportHelpers.Support(tier).ProgrammableIO.IsInputActionAssigned(
                    tier.CurrentProvider,
                    uiprio_inputTriggeredActions_t.uiprio_INPUT_TRIGGERED_ACTION_ACTIVATE_REPEATER))
                {
                    validationresultSet.Add(Properties.Resources.ActivateRepeaterCannotBeSetAsDigitalIoActionUnlessPermitRepeaterOperationsIsChecked);
                }
            }

            // This conflict is checked whether or not repeater operations are permitted, so with
            // permission off and both assigned, three messages are added.
            if (TierSupportHelpers.Support(tier).KeySettings.IsFunctionAssignedToKey(tier.CurrentProvider, pcapps_functionKey_t.pcapps_FUNCTIONKEY_ACTIVATE_REPEATER) &&
                TierSupportHelpers.Support(tier).ProgrammableIO.IsInputActionAssigned(tier.CurrentProvider,
                uiprio_inputTriggeredActions_t.uiprio_INPUT_TRIGGERED_ACTION_ACTIVATE_REPEATER))
            {
                validationresultSet.Add(Properties.Resources.ActivateRepeaterCannotBeSetBothAsDigitalIoActionAndFunctionKeyAction);
            }

            // The serial port check is delegated and its results are added to the same set.
            validationresultSet.Add(TierSupportHelpers.Support(tier).SerialPortSettings.ValidateCcdiAndLocationPort(tier));

            int[] matchingRows = null;
            // FindMatchesLong fills matchingRows only when it reports matches, so the loop runs
            // only for repeater networks while repeater operations are permitted.
            if (permitRepeaterOperations 
                && provider.Torso().DSDBM_APCO_NETWORK.DSDBM_NETWORK_MODULATION_TYPE.FindMatchesLong((int)dsdbm_netwodkModulationType_t.femrte_NETWORK_MODULATION_TYPE_REPEATER, ref matchingRows))
            {
                foreach (var match in matchingRows)
                {
                    // Each matching row is used as a record number into item 200 to get the
                    // network's profile id.
                    var networkProfileId = provider.Items[200].Fields["DSDBM_NETWORK_APCO_PROFILE_ID"].get_ValueLong(match);
                    // The message is added only when the profile id is found in neither channel
                    // list, items 1123 and 5. It is added once per such network, so two networks
                    // with no channel give two identical messages.
                    if (provider.Items[1123].Fields["ChannelNetworkIdUI"].FindLong(networkProfileId) == -1
                        && provider.Items[5].Fields["ChannelNetworkIdUI"].FindLong(networkProfileId) == -1)
                    {
                        validationresultSet.Add(Properties.Resources.IfPermitRepeaterOperationsIsCheckedAtLeastOneRepeaterBroadcastChannelMustBeDefined);
                    }
                }
            }
            return validationresultSet;
        }

        public bool OnDeleteChannelProfile(ITier tier, int recordNumber, int profileId)
        {
            // Only the record in item 237 is removed, and the method reports true whatever the
            // profile id is.
            tier.CurrentProvider.Items[237].DeleteRecord(recordNumber);
            return true;
        }

        /// <summary>
        /// Returns false and notifies with notPermittedMessage when the permit flag in record 1 of
        /// item 34 is not True. When it is permitted, only a mobile with the activate-repeater
        /// input action assigned fails, with progIOMessage.
        /// </summary>
        public virtual bool ValidateDependencies(ITier tier, string progIOMessage, string notPermittedMessage)
        {
            // check if this features are permited in software            
            if (tier.CurrentProvider.Items[34].Fields["DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS"].get_ValueLong(1) == (int)dsdbm_enable_t.True)
            {
                //if this is a mobile and the IO setting is assigned

                if (tier.IsMobile() && TierSupportHelpers.Support(tier).ProgrammableIO.IsInputActionAssigned(tier.CurrentProvider,
                    uiprio_inputTriggeredActions_t.uiprio_INPUT_TRIGGERED_ACTION_ACTIVATE_REPEATER))
                {
                    //pop up a message
                    tier.Messenger.Notify(progIOMessage);
                    return false;
                }
            }
            else
            {
                tier.Messenger.Notify(notPermittedMessage);
                return false;
            }


            return true;
        }

        public void DisableTerminalRepeater(ITier tier)
        {
            // Only the LSK access menu write goes through the head partition; the later resets use
            // CurrentProvider.
            IDbPartition provider = tier.CurrentProvider.HeadPartition;
            // remove from myKey setting if assigned
            if (TierSupportHelpers.Support(tier).KeySettings.IsFunctionAssignedToConventionalOrP25Lsk(
                    tier.CurrentProvider,
                    uichwm_convLskAccessMenu_t.uichwm_C_LSK_ACCESS_MENU_ACTIVATE_REPEATER))
            {
                // Record 1 is set to NONE only when the repeater is the current LSK access menu
                // choice, so any other choice is kept.
                provider.Items[83].Fields["DSDBM_CONV_LSK_ACCESS_MENU"].set_ValueLong(1, (int)uichwm_convLskAccessMenu_t.uichwm_C_LSK_ACCESS_MENU_NONE);
            }

            // Key reset, menu disabling and, for mobiles, the input action run unconditionally, so
            // calling this when nothing is assigned leaves the data as it was.
            TierSupportHelpers.Support(tier).KeySettings.ResetConventionalOrP25FunctionKeysToNone(
                    tier.CurrentProvider, pcapps_functionKey_t.pcapps_FUNCTIONKEY_ACTIVATE_REPEATER);

            TierSupportHelpers.Support(tier).Menu.SetMenuItemState(tier.CurrentProvider, uichwm_menuActionId_t.uichwm_MENU_ACTION_ACTIVATE_REPEATER,
                    dsdbm_enable_t.False, TierSupportHelpers.Support(tier).Menu.GetMultiConvOrP25Item(tier.CurrentProvider));

            if (tier.IsMobile())
            {
                TierSupportHelpers.Support(tier).ProgrammableIO.DisableInputActionIfPresent(tier,
                        uiprio_inputTriggeredActions_t.uiprio_INPUT_TRIGGERED_ACTION_ACTIVATE_REPEATER);
            }
        }

        public virtual void DcaModeValidated(IProvider provider, int recordNumber)
        {
            IDbItem networkRepeater = provider.Items[237];
            // Timing defaults depend on the mode: DCA_1P_REPEATER gets backoff 1 and hold time 2,
            // LTR_EXTERNAL gets 5 and 30, and any other mode keeps its current values.
            var dcaMode = (tr_dcaMode_t)networkRepeater.Fields["DSDBM_NETWORK_REPEATER_DCA_MODE"].get_ValueLong(recordNumber);
            if (dcaMode == tr_dcaMode_t.DCA_1P_REPEATER)
            {
                networkRepeater.Fields["DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF"].set_ValueLong(recordNumber, 1);
                networkRepeater.Fields["DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME"].set_ValueLong(recordNumber, 2);
            }
            else if (dcaMode == tr_dcaMode_t.LTR_EXTERNAL)
            {
                networkRepeater.Fields["DSDBM_NETWORK_REPEATER_DCA_DETECTION_BACKOFF"].set_ValueLong(recordNumber, 5);
                networkRepeater.Fields["DSDBM_NETWORK_REPEATER_DCA_STANDBY_HOLD_TIME"].set_ValueLong(recordNumber, 30);
            }
        }

        public virtual bool IsDcaEnabled(IProvider provider, int recordNumber)
        {
            // A network that is not a repeater never counts as DCA enabled, whatever mode item 237
            // holds for the same record number.
            if (provider.Items[200].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber)
                != (int)dsdbm_netwodkModulationType_t.femrte_NETWORK_MODULATION_TYPE_REPEATER)
            {
                return false;
            }

            return (tr_dcaMode_t)provider.Items[237].Fields["DSDBM_NETWORK_REPEATER_DCA_MODE"].get_ValueLong(recordNumber) != tr_dcaMode_t.DCA_NONE;
        }

        public bool DcaModeEnabledOnAnyProfile(IProvider provider)
        {
            // Returns at the first record with DCA enabled, walking item 237's record numbers and
            // checking each against item 200.
            foreach (var recordNumber in provider.Items[237].RecordNumbers)
            {
                if (IsDcaEnabled(provider, recordNumber))
                {
                    return true;
                }
            }
            return false;
        }

        public virtual void RemoveExtraRecords(IProvider destPovider)
        {
            var networks = destPovider.Items[21];
            var networkRecordNumbers = networks.RecordNumbers.Select(r => networks["NetworkPointer"].get_ValueLong(r)).ToArray();
            var repeaters = destPovider.Items[237];
            // Repeater records whose record number is not also a record number of item 21 are
            // collected for removal.
            var noLongerValidRecordNumbers = repeaters.RecordNumbers.Except(networks.RecordNumbers).ToArray();
            // DeleteRecords is called only when something is left to remove.
            if (noLongerValidRecordNumbers.Any())
            {
                repeaters.DeleteRecords(noLongerValidRecordNumbers);
            }
        }

        public virtual void ConvertDCACheckboxesToDropdown(IProvider sourceProvider, IProvider destinationProvider)
        {
            var repeaters = sourceProvider.Items[237];
            var dcaEnabled = repeaters.Fields["DSDBM_NETWORK_REPEATER_DCA_MODE_ENABLED"];
            var dcaManual = repeaters.Fields["DSDBM_NETWORK_REPEATER_DCA_MODE_MANUAL"];
            var dcaModeToSet = destinationProvider.Items[237].Fields["DSDBM_NETWORK_REPEATER_DCA_MODE"];

            // Mapping: enabled and manual gives LTR_EXTERNAL, enabled alone gives DCA_1P_REPEATER,
            // and not enabled gives DCA_NONE whatever the manual flag holds. Records are walked in
            // the source and written to the same record number in the destination.
            foreach (int recordNumber in repeaters.RecordNumbers)
            {
                if (dcaEnabled.get_ValueLong(recordNumber) == (int)dsdbm_enable_t.True)
                {
                    if (dcaManual.get_ValueLong(recordNumber) == (int)dsdbm_enable_t.True)
                    {
                        dcaModeToSet.set_ValueLong(recordNumber, (int)tr_dcaMode_t.LTR_EXTERNAL);
                    }
                    else
                    {
                        dcaModeToSet.set_ValueLong(recordNumber, (int)tr_dcaMode_t.DCA_1P_REPEATER);
                    }
                }
                else
                {
                    dcaModeToSet.set_ValueLong(recordNumber, (int)tr_dcaMode_t.DCA_NONE);
                }
            }
        }

        public virtual void ConvertDCADropdownToCheckboxes(IProvider sourceProvider, IProvider destinationProvider)
        {
            var repeatersToModify = destinationProvider.Items[237];
            var dcaEnabled = repeatersToModify.Fields["DSDBM_NETWORK_REPEATER_DCA_MODE_ENABLED"];
            var dcaManual = repeatersToModify.Fields["DSDBM_NETWORK_REPEATER_DCA_MODE_MANUAL"];
            var dcaModeToConvert = sourceProvider.Items[237].Fields["DSDBM_NETWORK_REPEATER_DCA_MODE"];

            // The reverse of the dropdown conversion, walking destination records and reading each
            // mode from the source. DCA_1P_REPEATER, for example, becomes enabled True and manual
            // False, which converts back to the same mode.
            foreach (var recordNumber in repeatersToModify.RecordNumbers)
            {
                switch ((tr_dcaMode_t)dcaModeToConvert.get_ValueLong(recordNumber))
                {
                    case tr_dcaMode_t.DCA_NONE:
                        dcaEnabled.set_ValueLong(recordNumber, (int)dsdbm_enable_t.False);
                        dcaManual.set_ValueLong(recordNumber, (int)dsdbm_enable_t.False);
                        break;
                    case tr_dcaMode_t.LTR_EXTERNAL:
                        dcaEnabled.set_ValueLong(recordNumber, (int)dsdbm_enable_t.True);
                        dcaManual.set_ValueLong(recordNumber, (int)dsdbm_enable_t.True);
                        break;
                    case tr_dcaMode_t.DCA_1P_REPEATER:
                        dcaEnabled.set_ValueLong(recordNumber, (int)dsdbm_enable_t.True);
                        dcaManual.set_ValueLong(recordNumber, (int)dsdbm_enable_t.False);
                        break;
                    // An unlisted mode leaves both checkboxes with whatever the destination
                    // already held.
                    default:

                        break;
                }
            }
        }

        /// <summary>
        /// Works on the repeater field of item 237 as a whole through a single ReplaceLong call,
        /// rather than looping over record numbers as the DCA converters do.
        /// </summary>
        public void BackwardsCompatibilityEnableRepeatP25Data(IProvider provider)
        {
            // all profiles get the repeat p25 data flag enabled for backwards compatibility
            provider.Items[237]["DSDBM_NETWORK_REPEAT_P25_DATA"].ReplaceLong(0, 1);
        }
    }
}
