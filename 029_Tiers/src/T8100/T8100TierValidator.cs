using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Tiers.Common;
using TerminalSupportSoftwareResources.Properties;
using Garteno.Utilities;
using PartitionNum = Garteno.DataSchema.dsdbm_items_main;
using Types;
using static XpaCore.TierTypeProperties;

namespace Tiers.T8100
{
    /// <summary>
    /// Validation for 8100 Tier.
    /// </summary>
    public class T8100TierValidator : ITierValidator
    {
        IValidator _validator;
        ITier _primaryTier;

        /// <summary>
        /// Checks to see if the specified tier is allowed to program.  If false, the UI does not allow the tier to be programmed.
        /// </summary>
        /// <param name="tier">The tier to check.</param>
        /// <param name="providerFunc">Provider for validation check.</param>
        /// <param name="getRadioItemsByItemNumbers">Provider gatherer method.</param>
        /// <returns>True if the tier is allowed to program, false if not.</returns>
        public bool AllowedToProgram(ITier tier, Func<IProvider> providerFunc, Func<IProvider, IEnumerable<int>, Dictionary<int, IDbItem>> getRadioItemsByItemNumbers)
        {
            return true;
        }

        /// <summary>
        /// Can the items data object have a new record added.
        /// </summary>
        /// <param name="item">The item data object where AddRecord is being requested</param>
        /// <param name="recordCount">The number of records currently in the item.</param>
        /// <returns>True if records can be added, false if not</returns>
        public bool AddRecord(IDbItem item, int recordCount) 
        {
            // Head partition records can never be added by the user.
            if (item.IsHeadPartition) return false;

            var provider = _primaryTier.CurrentProvider;
            // The switch below appends linked records in other partitions. It returns true so the
            // caller then adds the requested record itself.
            var itemId = (dsdbm_items_main)item.ItemId;

            switch(itemId)
            {
                // A network owns one record in each of these five partitions. Keeping their counts
                // in step lets post-add processing use the same record number across all of them.
                case dsdbm_items_main.dsDBM_NETWORK:

                    provider.Items[(int)dsdbm_items_main.dsDBM_NETWORK_IDS].AddRecord();
                    provider.Items[(int)dsdbm_items_main.dsDBM_SIGNALLING_SYSTEM].AddRecord();
                    provider.Items[(int)dsdbm_items_main.dsDBM_SIBT_NETWORK_NUMBERS].AddRecord();
                    provider.Items[(int)dsdbm_items_main.dsDBM_DTMF_PATCH_CONFIG].AddRecord();
                    provider.Items[(int)dsdbm_items_main.dsDBM_DTMF_PATCH_TONES_NETWORK_IDS].AddRecord();
                    return true;

                case dsdbm_items_main.dsDBM_SIGNALLING_SYSTEM:

                    // A signalling system needs one network signalling record, one tone record and
                    // seven free-form burst records.
                    provider.Items[(int)dsdbm_items_main.DSDBM_NETWORK_SIGNALLING].AddRecord();
                    provider.Items[(int)dsdbm_items_main.DSDBM_NETWORK_SIG_TONES].AddRecord();
                    // Exactly seven burst records are appended for each system; a short is enough
                    // for that count.
                    for (short i = 1; i <= 7; i++)
                        provider.Items[(int)dsdbm_items_main.DSDBM_FREE_FORM_BURSTS].AddRecord();
                    return true;

                case dsdbm_items_main.dsDBM_T99_FORMAT:
                    return true;

                case dsdbm_items_main.dsDBM_GLITCH_CTRL_CHANNEL:
                    // Reads the current signalling system number, then checks that system's RX
                    // format.
                    var sigSysID = provider.Items[(int)PartitionNum.DSDBM_NETWORK_SIGNALLING].Fields[T8100PostReadProcessing.FieldNameSelcallNumber].get_ValueLong();
                    // A control channel is refused unless the RX format holds an 'S' burst. The
                    // user is told why before false is returned.
                    if (!provider.Items[(int)PartitionNum.DSDBM_NETWORK_SIGNALLING].Fields[T8100PostReadProcessing.FieldNameRxFormat].get_ValueString(sigSysID).Contains('S'))
                    {
                        string response = Resources.ThereIsNoSBurstPresentInTheRxFormatForTheCurrentSignallingSystemPleaseAddAnSBurstBeforeAddingAContro;
                        _primaryTier.Messenger.Notify(response, NotifyStyle.OkOnly);
                        return false;
                    }
                    return true;

                case dsdbm_items_main.dsDBM_CHANNEL:
                    var channelNumberField = provider.Torso().DSDBM_CHANNEL.DSDBM_CHANNEL_CHANNEL_NUMBER;

                    // A channel needs a free channel number. When none is left, the user is told
                    // and nothing is added.
                    if (channelNumberField.UnusedIds.Count == 0)
                    {
                        provider.Messenger.Notify(Resources.Info_NoAvailableNumberAllowed, NotifyStyle.OkOnly, channelNumberField.GetFieldLabel(), item.Description);
                        return false;
                    }
                    return true;

                case dsdbm_items_main.dsDBM_GROUP:
                    var groupNumberField = provider.Torso().DSDBM_GROUP.DSDBM_GROUP_GROUP_NUMBER_UI;

                    // A group also needs a free group number, with the same refusal as for
                    // channels.
                    if (groupNumberField.UnusedIds.Count == 0)
                    {
                        provider.Messenger.Notify(Resources.Info_NoAvailableNumberAllowed, NotifyStyle.OkOnly, groupNumberField.GetFieldLabel(), item.Description);
                        return false;
                    }

                    return true;
            }
            return true;
        }

        /// <summary>
        /// Can the items data object have these records deleted.
        /// </summary>
        /// <param name="item">The item data object</param>
        /// <param name="recordNumbers">The list of record numbers that need to be deleted</param>
        /// <returns>True if records can be deleted, false if not</returns>
        public bool DeleteRecords(IDbItem item, IEnumerable<int> recordNumbers)
        {
            // Each of these deletion checks handles exactly one record. Single() throws if more or
            // fewer than one record number is passed for these item types.
            switch((dsdbm_items_main)item.ItemId)
            {
                case dsdbm_items_main.dsDBM_CHANNEL:
                    return ChannelsVal.DeleteChannel(_primaryTier, recordNumbers.Single());
                case dsdbm_items_main.dsDBM_NETWORK:
                    return NetworksVal.DeleteNetwork(_primaryTier, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_NETWORK_SIGNALLING:
                    return Selcall.DeleteSelcall(_primaryTier, recordNumbers.Single());
                case dsdbm_items_main.dsDBM_T99_FORMAT:
                    return Type99Val.DeleteType99(_primaryTier, recordNumbers.Single());
                case dsdbm_items_main.DSDBM_DTMF_NETWORK_SIGNALLING:
                    return DtmfVal.DeleteDTMF(_primaryTier, recordNumbers.Single());
                default:
                    // Item types not listed here can always be deleted.
                    return true;
            }
        }

        /// <summary>
        /// Determines if a field should have enter focus fire.
        /// </summary>
        /// <param name="uiid">The UIID of the field entering focus.</param>
        /// <param name="value">The field's value.</param>
        /// <param name="recordNumber">The field's record number.</param>
        /// <returns>True if focus should fire, false if not.</returns>
        public bool EnterFocusByUIID(string uiid, object value, int recordNumber)
        {
            return false;
        }

        /// <summary>
        /// Executes the method tied to a specified trigger ID.
        /// </summary>
        /// <param name="triggerId">The trigger ID.</param>
        /// <param name="recordNumber">The field's record number.</param>
        /// <param name="arguments">Additional arguments required for a specific trigger ID.</param>
        /// <returns>True if the tier recognizes the trigger ID and executes the method, false if not.</returns>
        public bool ExecuteByTriggerId(string triggerId, int recordNumber, params object[] arguments)
        {
            return false;
        }

        /// <summary>
        /// Performs form level validation in the tier.
        /// </summary>
        /// <param name="formName">The FQN of the form being validated.</param>
        /// <param name="validateType">The type of form validation.</param>
        /// <returns>True if no validation errors were found, false if they were.</returns>
        public bool FormValidationByFormName(string formName, FormValidationType validateType = FormValidationType.Ok)
        {
            // Form checks run against the primary tier set in Initialize.
            return T8100FormValidation.FormValidationByFormName(formName, _primaryTier);
        }

        /// <summary>
        /// Gets the enabled state by UIID.
        /// </summary>
        /// <param name="uiid">The field UIID.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <returns>True if the field should be enabled, false if not.</returns>
        public bool GetEnabledStatebyUIID(string uiid, int recordNumber = 1)
        {
            return T8100FieldEnabled.GetEnabledStateByUIID(_primaryTier, uiid, recordNumber);
        }

        /// <summary>
        /// Initializes the tier validator
        /// </summary>
        /// <param name="tier">the primary tier</param>
        /// <param name="delegateTier">the delegate tier to assist with validation</param>
        /// <param name="validator">the primary tier's validator</param>
        public void Initialize(ITier tier, ITier delegateTier, IValidator validator)
        {
            // Only the primary tier and validator are kept; the delegate tier is ignored.
            this._primaryTier = tier;
            this._validator = validator;
        }

        public void Initialize(ITier tier, ITier delegateTier, ITier secondaryDelegateTier, IValidator validator)
        {
            // This overload also ignores both delegate tiers.
            this._primaryTier = tier;
            this._validator = validator;
        }

        /// <summary>
        /// Checks to see if a specific form is /editable/ in the current tier.
        /// Some tiers require that forms can only be viewed.
        /// Note that this is a dialog just before switching to another tier.
        /// </summary>
        /// <param name="formName">The FQN of the form.</param>
        /// <returns>True if the form is to be opened/viewed, False if a message dialog was shown to the user that the selected form is permited to be opened, somehow.</returns>
        public bool PermissionToOpenFormByFormName(string formName)
        {
            return true; // not in use
        }

        /// <summary>
        /// Used by ToolManager to validate open files in conjunction with preflash validation.
        /// Not in use.
        /// </summary>
        public IEnumerable<ValidationResult> RunFinalValidation()
        {
            // Throws rather than returning an empty result, so any caller must not invoke it for
            // this tier.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Used by ToolManager to validate open file prior to communications with radio.
        /// Not in use.
        /// </summary>
        /// <param name="targetProvider">The provider data of the target radio.</param>
        /// <param name="targetRadioInfo">Some data of the target radio.</param>
        public IEnumerable<ValidationResult> RunPreProgramValidation(IProviderReader<IPartitionReader> targetProvider, IRadioInfo targetRadioInfo)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Used by ToolManager to ensure the removal of any tier associated features that are lingering.
        /// Not in use.
        /// </summary>
        /// <param name="radioInfo">The radio info.</param>
        /// <returns>List of features to remove.</returns>
        public IEnumerable<Garteno.XpaPublicInterface.IFeature> GetRequiredFeatures(IRadioInfo radioInfo)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Validates a field by UIID.
        /// </summary>
        /// <param name="uiid">The field UIID.</param>
        /// <param name="value">The field value to validate.</param>
        /// <param name="recordNumber">The field record number</param>
        /// <returns>True if validation passed, false if not.</returns>
        public bool ValidatingByUIID(string uiid, object value, int recordNumber)
        {
            return T8100FieldValidation.ValidatingByUIID(uiid, value, recordNumber, _primaryTier);
        }

        /// <summary>
        /// After the field is validated successfully this is called to allow the tier to do something productive
        /// </summary>
        /// <param name="uiid">the ui ID of the item</param>
        /// <param name="oldValue">the field's old value</param>
        /// <param name="recordNumber">the record number</param>
        public void FieldValidated(string uiid, object oldValue, int recordNumber)
        {
        }

        /// <summary>
        /// Determines if a field should have exit focus fire.
        /// </summary>
        /// <param name="uiid">The UIID of the field exiting focus.</param>
        /// <param name="value">The field's value.</param>
        /// <param name="recordNumber">The field's record number.</param>
        /// <returns>True if focus should fire, false if not.</returns>
        public bool ExitFocusByUIID(string uiid, object value, int recordNumber)
        {
            return true;
        }

        public IValidator Validator
        {
            get { return _validator; }
            set { _validator = value; }
        }

        /// <summary>
        /// A value of -1 means the grid has no row limit.
        /// </summary>
        public int HowManyRowsCanBeAddedToGrid(string gridId)
        {
            // no specific limit
            return -1;
        }

        public void AddSideEffect(Action action)
        {
            // _validator is only set by Initialize or the Validator setter, so one of those must
            // run first.
            _validator.AddSideEffect(action);
        }

        public IEnumerable<string> GetHiddenColumns(string gridId)
        {
            // no hidden columns in 8100
            return Enumerable.Empty<string>();
        }
    }
}
