namespace Tiers.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Garteno.DataSchema;
    using Garteno.DataSchema.Torso;
    using Garteno.Utilities;
    using Tiers.T8200;
    using TerminalSupportSoftwareResources;
    using TerminalSupportSoftwareResources.Properties;
    using Types;
    using Types.Vector;
    using XpaCore;

    /// <summary>
    /// This is the shared ProgIO feature module. It maps between digital IO entries and the raw
    /// GPIO parameters, checks pins and BCD events before saving, and holds conversion handlers for
    /// moving between database versions.
    /// </summary>
    public abstract class ProgIOBase : IFeatureModule
    {
        /// <summary>
        /// Defines the input actions which support multiple assignments.
        /// </summary>
        private static readonly uiprio_inputTriggeredActions_t[] _supportedMultipleInputActions = { uiprio_inputTriggeredActions_t.IPIO_NO_ACTION, uiprio_inputTriggeredActions_t.IPIO_HOME_CHANNEL, uiprio_inputTriggeredActions_t.IPIO_PRESET_CHANNEL, uiprio_inputTriggeredActions_t.IPIO_CHANNEL_PRESET_CALL, uiprio_inputTriggeredActions_t.IPIO_NETWORK_PRESET_CALL };

        /// <summary>
        /// Initialises the feature module.
        /// </summary>
        /// <param name="tierHooks">The hooks into the host, which can be used to register the feature module's services.</param>
        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterGetItemConfigurationHandler((Garteno.DataSchema.dsdbm_items_main)ItemId.dsdbm_items_main.PROG_IO, GetItemConfiguration);

            // Field Enable/Disable Handlers
            tierHooks.RegisterFieldEnableHandler("DigitalIOAction", GetEnabledStateByUIID);
            tierHooks.RegisterFieldEnableHandler("DigitalIOActiveState", GetEnabledStateByUIID);
            tierHooks.RegisterFieldEnableHandler("DigitalIODebounceTime", GetEnabledStateByUIID);
            tierHooks.RegisterFieldEnableHandler("DigitalIOSignalType", GetEnabledStateByUIID);
            tierHooks.RegisterFieldEnableHandler("DigitalIOMirroredTo", GetEnabledStateByUIID);
            tierHooks.RegisterFieldEnableHandler("DSDBM_DIGIO_OP_MODE", GetEnabledStateByUIID);
            tierHooks.RegisterFieldEnableHandler("DigitalIOLabel", GetEnabledStateByUIID);
            // The external PTT timer and delay fields are enabled only on a record whose pin has
            // that PTT input action.
            tierHooks.RegisterFieldEnableHandler("DSDBM_EXTERNAL_PTT_1_TX_TIMER", (provider, recordNumber) => IsInputActionAssigned(provider, recordNumber, uiprio_inputTriggeredActions_t.IPIO_EXTERN_PTT_1_TX_ON));
            tierHooks.RegisterFieldEnableHandler("DSDBM_EXTERNAL_PTT_2_TX_TIMER", (provider, recordNumber) => IsInputActionAssigned(provider, recordNumber, uiprio_inputTriggeredActions_t.IPIO_EXTERN_PTT_2_TX_ON));
            tierHooks.RegisterFieldEnableHandler("DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY", (provider, recordNumber) => IsInputActionAssigned(provider, recordNumber, uiprio_inputTriggeredActions_t.IPIO_EXTERN_PTT_1_TX_ON));
            tierHooks.RegisterFieldEnableHandler("DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY", (provider, recordNumber) => IsInputActionAssigned(provider, recordNumber, uiprio_inputTriggeredActions_t.IPIO_EXTERN_PTT_2_TX_ON));
            // The RX digital voice delay is enabled only when the pin has that output action.
            tierHooks.RegisterFieldEnableHandler("DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY", (provider, recordNumber) => IsOutputActionAssigned(provider, recordNumber, uiprio_outputTriggerEvents_t.OPIO_RX_DIGITAL_VOICE));

            // Field Validating Handlers
            tierHooks.RegisterFieldValidatingHandler<iogpio_sysLineId_t>("IOPCTS", ValidatePinClear);
            tierHooks.RegisterFieldValidatingHandler<iogpio_sysLineId_t>("IOPRTS", ValidatePinClear);
            // Assigning the geo-fencing output from the action field is refused; see
            // ValidateGeofencingAction.
            tierHooks.RegisterFieldValidatingHandler<string>("DigitalIOAction", (provider, value, recordNumber) => ValidateGeofencingAction(provider, value, recordNumber));


            // Field Validated Handlers
            tierHooks.RegisterFieldValidatedHandler("DigitalIODirection", WarnAboutGpio4IfRequired);
            tierHooks.RegisterFieldValidatedHandler("DigitalIOAction", WarnAboutGpio4IfRequired);

            // Forwards Compatibility Handlers
            tierHooks.RegisterForwardsCompatibility(TierType.TORSO, 240, ForwardsCompatibilityHandlePttDeactivationDelay);
            tierHooks.RegisterForwardsCompatibility(TierType.FASCIA, 206, ForwardsCompatibilityHandlePttDeactivationDelay);

            // Forwards Compatibility Handlers - Emergency Toggle
            tierHooks.RegisterForwardsCompatibility(TierType.TORSO, 248, ForwardsCompatibilitySetEmergencyToggleIfRequired);
            tierHooks.RegisterForwardsCompatibility(TierType.FASCIA, 214, ForwardsCompatibilitySetEmergencyToggleIfRequired);

            // Forwards Compatibility Handlers - ProgIO Presets
            tierHooks.RegisterForwardsCompatibility(TierType.TORSO, 302, ForwardsCompatibilityUpdatePresetParameters);
            tierHooks.RegisterForwardsCompatibility(TierType.FASCIA, 302, ForwardsCompatibilityUpdatePresetParameters);

            // RADIO_IS_MASTER was replaced by RADIO_READY
            tierHooks.RegisterForwardsCompatibility(TierType.SEA, 523, ForwardsCompatibilityClearRadioIsMaster);
            tierHooks.RegisterForwardsCompatibility(TierType.GECKO, 320, ForwardsCompatibilityClearRadioIsMaster);

            // Forwards Compatibility Handlers - ProgIO Reset Presets
            tierHooks.RegisterForwardsCompatibility(TierType.FASCIA, 320, ForwardsCompatibilityUpdateResetPresetParameters);

            // Backwards Compatibility Handlers
            tierHooks.RegisterBackwardsCompatibility(TierType.TORSO, 235, BackwardsCompatibilityHandlePttDeactivationDelay);
            tierHooks.RegisterBackwardsCompatibility(TierType.FASCIA, 201, BackwardsCompatibilityHandlePttDeactivationDelay);

            // Backwards Compatibility Handlers - Emergency Toggle
            tierHooks.RegisterBackwardsCompatibilityDestination(TierType.TORSO, 247, BackwardsCompatibilityCheckEmergencyToggle);
            tierHooks.RegisterBackwardsCompatibilityDestination(TierType.SEA, 522, BackwardsCompatibilityCheckEmergencyToggle);
            tierHooks.RegisterBackwardsCompatibilityDestination(TierType.FASCIA, 213, BackwardsCompatibilityCheckEmergencyToggle);

            // Backwards Compatibility Handlers - ProgIO Actions
            tierHooks.RegisterBackwardsCompatibility(TierType.TORSO, 300, BackwardsCompatibilityCheckForRxDigitalVoice);

            // At version 301, two checks run for each tier, one for the BCD first record and one
            // for multiple actions.
            tierHooks.RegisterBackwardsCompatibility(TierType.TORSO, 301, BackwardsCompatibilityCheckBcdIndexZero);
            tierHooks.RegisterBackwardsCompatibility(TierType.FASCIA, 301, BackwardsCompatibilityCheckBcdIndexZero);
            tierHooks.RegisterBackwardsCompatibility(TierType.TORSO, 301, BackwardsCompatibilityCheckForMultipleActions);
            tierHooks.RegisterBackwardsCompatibility(TierType.FASCIA, 301, BackwardsCompatibilityCheckForMultipleActions);
            tierHooks.RegisterBackwardsCompatibility(TierType.TORSO, 312, BackwardsCompatibilityCheckForGeoFencing);
            tierHooks.RegisterBackwardsCompatibility(TierType.FASCIA, 312, BackwardsCompatibilityCheckForGeoFencing);

            // ProgIO Presets
            tierHooks.RegisterBackwardsCompatibility(TierType.FASCIA, 316, BackwardsCompatibilityHandlePresetParameters);

            //RADIO_READY
            tierHooks.RegisterBackwardsCompatibility(TierType.FASCIA, 461, BackwardsCompatibilityHandleRadioReadyOutputAction);
            tierHooks.RegisterBackwardsCompatibility(TierType.SEA, 461, BackwardsCompatibilityHandleRadioReadyOutputAction);

            // Post Read Processing
            tierHooks.RegisterPostReadProcessing(Types.Handlers.Method.Id<ProgIOBase>(this, (p, provider) => p.PostReadProcessResetGeofencingProgIoToDefault(provider)));
        }

        /// <summary>
        /// Gets the UI configuration for the ProgIO tab pages.
        /// </summary>
        /// <returns>TierItemConfiguration.</returns>
        private TierItemConfiguration GetItemConfiguration()
        {
            var config = new TierItemConfiguration(false);
            config.Add("Action", TierFieldConfiguration.SetUseApplicationLanguage());

            return config;
        }

        /// <summary>
        /// Gets the ID of the specified digital IO action based on the action name.
        /// </summary>
        /// <param name="provider">The source provider.</param>
        /// <param name="actionName">Name of the specified action.</param>
        /// <returns>Action ID.</returns>
        public virtual int GetDigitalIOActionId(IProvider provider, string actionName)
        {
            return provider.ProgIODefinitions.GetDigitalIOActionId(actionName);
        }

        /// <summary>
        /// Gets the name of an output line action based on its actionId.
        /// </summary>
        /// <param name="provider">The information provider containing the control line actions.</param>
        /// <param name="actionId">The action id to get the name of.</param>
        /// <returns>The name of the specified action.</returns>
        public virtual string GetDigitalIOActionName(IProvider provider, uiprio_inputTriggeredActions_t actionId)
        {
            // The flag true selects the input action list, and false selects output.
            return provider.ProgIODefinitions.GetDigitalIOActionName((byte)actionId, true);
        }

        /// <summary>
        /// Gets the name of an input line action based on its actionId.
        /// </summary>
        /// <param name="provider">The information provider containing the control line actions.</param>
        /// <param name="actionId">The action id to get the name of.</param>
        /// <returns>The name of the specified action.</returns>
        public virtual string GetDigitalIOActionName(IProvider provider, uiprio_outputTriggerEvents_t actionId)
        {
            return provider.ProgIODefinitions.GetDigitalIOActionName((byte)actionId, false);
        }

        /// <summary>
        /// Sets the deactivation value for action.
        /// </summary>
        /// <param name="provider">The source information provider.</param>
        /// <param name="actionId">The action identifier.</param>
        /// <returns>Deactivation state for the action.</returns>
        public virtual bool SetDigitalIODeactivationValue(IProvider provider, uiprio_inputTriggeredActions_t actionId)
        {
            return provider.ProgIODefinitions.GetDigitalIODeactivationStateByActionId((byte)actionId, true);
        }

        /// <summary>
        /// Gets the operating mode as a string.
        /// </summary>
        /// <param name="provider">The source information provider.</param>
        /// <param name="mode">The mode to convert.</param>
        /// <returns>Operating mode as a string</returns>
        public string ModeString(IProvider provider, rdclcm_uiOpMode_t mode)
        {
            // This turns the mode into the enum text of the op-mode field.
            return provider.Torso().DSDBM_DIGITAL_IO_ENTRIES.DSDBM_DIGIO_OP_MODE.GetEnumString((int)mode);
        }

        /// <summary>
        /// Updates the ProgIO records when PCAPPS_SEND_CHANNEL_PRESET_CALL is removed.
        /// </summary>
        /// <param name="destProvider">The destination information provider.</param>
        public void RemoveSendChannelPresetCall(IProvider destProvider)
        {
            // Reset any providers that were assigned the removed action back to default.
            IDbItem progIO = destProvider.Items[ItemId.dsdbm_items_main.PROG_IO];
            // This selects records whose activation or deactivation action has raw value 3, and
            // skips records in oem mode. The selected records go back to the defaults for
            // direction, active state, debounce, mode and label.
            var presetCalls = progIO.RecordNumbers.Where(recordNumber => progIO.Fields["DigitalIOInputActivationAction"].ValueLong(recordNumber) == 3 || progIO.Fields["DigitalIOInputDeactivationAction"].ValueLong(recordNumber) == 3).Where(recordNumber => !(progIO.Fields["DSDBM_MPT_GPIO_OP_MODE"].ValueLong(recordNumber) == (long)rdclcm_uiOpMode_t.oem));

            foreach (int recordNumber in presetCalls)
            {
                // Defaults come per record because each pin can have its own default.
                progIO.Fields["DigitalIOInputDirection"].ValueLong(recordNumber, Convert.ToInt32(progIO.Fields["DigitalIOInputDirection"].DefaultRecordValue(recordNumber)));
                progIO.Fields["DigitalIOInputActiveState"].ValueLong(recordNumber, Convert.ToInt32(progIO.Fields["DigitalIOInputActiveState"].DefaultRecordValue(recordNumber)));
                progIO.Fields["DigitalIOInputDebounceTime"].ValueLong(recordNumber, Convert.ToInt32(progIO.Fields["DigitalIOInputDebounceTime"].DefaultRecordValue(recordNumber)));
                progIO.Fields["DSDBM_MPT_GPIO_OP_MODE"].ValueLong(recordNumber, Convert.ToInt32(progIO.Fields["DSDBM_MPT_GPIO_OP_MODE"].DefaultRecordValue(recordNumber)));
                progIO.Fields["DigitalIOInputLabel"].ValueString(recordNumber, progIO.Fields["DigitalIOInputLabel"].DefaultRecordValue(recordNumber));
            }
        }

        /// <summary>
        /// Sets the ProgIO action parameters.
        /// </summary>
        /// <param name="provider">The source information provider.</param>
        public void GetActionParameters(IProvider provider)
        {
            DSDBM_PROG_DIG_IO ios = provider.Torso().DSDBM_PROG_DIG_IO;
            DSDBM_DIGITAL_IO_ENTRIES entries = provider.Torso().DSDBM_DIGITAL_IO_ENTRIES;

            // PRESET_MAX_VALUE (65535) represents no value, so this does not break with dynamic presets
            int maxParameterValue = (int)ios.DSDBM_GPIO_ACTIVATION_PARAMETER1.Max;

            foreach (DSDBM_PROG_DIG_IORow io in ios)
            {
                DSDBM_DIGITAL_IO_ENTRIESRow entry = entries[io.RecordNumber];

                // Only input pins map activation parameters into the entry fields. Output pins
                // take their value from the matching row in DSDBM_PROG_DIG_OUT.
                if (io.DSDBM_GPIO_DIRECTION == iogpio_assignation_t.DPIO_INPUT)
                {
                    switch (io.DSDBM_GPIO_ACTION_ON_ACTIVATED)
                    {
                        ////    //// IPIO_SET_PREF_ZONE no longer supported
                        ////    //// IPIO_SET_PREF_CHANNEL no longer supported
                        ////    //// IPIO_CYCLE_CHANNEL_FORWARD no longer supported
                        ////    //// IPIO_CYCLE_CHANNEL_BACKWARD no longer supported

                        case uiprio_inputTriggeredActions_t.IPIO_PRESET_CHANNEL:
                            SetZoneChannel(provider, io.DSDBM_GPIO_ACTIVATION_PARAMETER1, maxParameterValue,
                                io.RecordNumber, entries.DSDBM_PRESET_ZONE_ID, entries.DSDBM_PRESET_CHANNEL_NR,
                                entries.DSDBM_PRESET_CHANNEL_ID);
                            break;

                        case uiprio_inputTriggeredActions_t.IPIO_HOME_CHANNEL:
                            SetZoneChannel(provider, io.DSDBM_GPIO_ACTIVATION_PARAMETER1, maxParameterValue,
                                io.RecordNumber, entries.DSDBM_HOME_ZONE_ID, entries.DSDBM_HOME_CHANNEL_NR,
                                entries.DSDBM_HOME_CHANNEL_ID);
                            break;

                        case uiprio_inputTriggeredActions_t.IPIO_MANUAL_MODE_CHANNEL:
                            SetZoneChannel(provider, io.DSDBM_GPIO_ACTIVATION_PARAMETER1, maxParameterValue,
                                io.RecordNumber, entries.DSDBM_MANUAL_MODE_ZONE_ID, entries.DSDBM_MANUAL_MODE_CHANNEL_NR,
                                entries.DSDBM_MANUAL_MODE_CHANNEL_ID);
                            break;

                        ////    //// IPIO_PAGE_CHANNEL and IPIO_UNPAGE_CHANNEL do not impose a dsdbm update.  Database data is managed by the cps itself.
                        ////    //// IPIO_SCAN_CHANNEL_ENABLE and IPIO_SCAN_CHANNEL_DISABLE do not impose a dsdbm update.  Database data is managed by the cps itself.
                        ////    //// IPIO_CHANNEL_GROUP_ENABLE and IPIO_CHANNEL_GROUP_DISABLE do not impose a dsdbm update.  Database data is managed by the cps itself.
                        ////    //// IPIO_CYCLE_SCAN_FORWARD and IPIO_CYCLE_SCAN_BACK do not impose a dsdbm update.  Database data is managed by the cps itself.

                        case uiprio_inputTriggeredActions_t.IPIO_EMERGENCY_MODE:
                            entry.DSDBM_EMERGENCY_MODE = (rdifem_emergencyRequestType_t)io.DSDBM_GPIO_ACTIVATION_PARAMETER1;

                            // Each optional column is checked for null before use, because older
                            // database versions do not have these fields.
                            if (entries.DSDBM_EMERGENCY_MODE_TOGGLE != null)
                            {
                                entry.DSDBM_EMERGENCY_MODE_TOGGLE = (dsdbm_enable_t)io.DSDBM_GPIO_DEACTIVATION_PARAMETER1;
                            }

                            break;

                        ////   //// IPIO_FORCE_UNMUTE and IPIO_FORCE_MUTE actions no longer supported (VHD2207)

                        case uiprio_inputTriggeredActions_t.IPIO_UNMUTE_AUDIO_OUTPUT:

                            entry.DSDBM_UN_MUTE_AUDIO_OUTPUT = (pscmpa_audioSinkTypes_t)io.DSDBM_GPIO_ACTIVATION_PARAMETER1;
                            break;

                        case uiprio_inputTriggeredActions_t.IPIO_MUTE_AUDIO_OUTPUT:

                            entry.DSDBM_MUTE_AUDIO_OUTPUT = (pscmpa_audioSinkTypes_t)io.DSDBM_GPIO_ACTIVATION_PARAMETER1;
                            break;

                        case uiprio_inputTriggeredActions_t.IPIO_REQUEST_ACTIVATE_MUTE_VAD:

                            entry.DSDBM_TOGGLE_MUTE_EXTERNAL_AUDIO = (pcapps_toggleMuteExternalAudio_t)io.DSDBM_GPIO_ACTIVATION_PARAMETER1;
                            break;

                        case uiprio_inputTriggeredActions_t.IPIO_CHANNEL_PRESET_CALL:
                            entry.DSDBM_CHANNEL_PRESET_CALL_NR = GetDynamicPresetValue(provider,
                                io.DSDBM_GPIO_ACTIVATION_PARAMETER1, maxParameterValue);

                            if (entries.DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION != null)
                            {
                                entry.DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION = GetDynamicPresetValue(provider,
                                    io.DSDBM_GPIO_DEACTIVATION_PARAMETER1, maxParameterValue);
                            }

                            break;

                        case uiprio_inputTriggeredActions_t.IPIO_NETWORK_PRESET_CALL:
                            entry.DSDBM_NETWORK_PRESET_CALL_NR = GetDynamicPresetValue(provider,
                                io.DSDBM_GPIO_ACTIVATION_PARAMETER1, maxParameterValue);

                            if (entries.DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION != null)
                            {
                                entry.DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION = GetDynamicPresetValue(provider,
                                    io.DSDBM_GPIO_DEACTIVATION_PARAMETER1, maxParameterValue);
                            }

                            break;

                        case uiprio_inputTriggeredActions_t.IPIO_EXTERN_PTT_1_TX_ON:

                            if (entries.DSDBM_EXTERNAL_PTT_1_TX_TIMER != null)
                            {
                                entry.DSDBM_EXTERNAL_PTT_1_TX_TIMER = io.DSDBM_GPIO_ACTIVATION_PARAMETER1;
                            }

                            if (entries.DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY != null)
                            {
                                entry.DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY = io.DSDBM_GPIO_DEACTIVATION_PARAMETER1;
                            }

                            break;

                        case uiprio_inputTriggeredActions_t.IPIO_EXTERN_PTT_2_TX_ON:

                            if (entries.DSDBM_EXTERNAL_PTT_2_TX_TIMER != null)
                            {
                                entry.DSDBM_EXTERNAL_PTT_2_TX_TIMER = io.DSDBM_GPIO_ACTIVATION_PARAMETER1;
                            }

                            if (entries.DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY != null)
                            {
                                entry.DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY = io.DSDBM_GPIO_DEACTIVATION_PARAMETER1;
                            }

                            break;
                    }
                }
                else if (io.DSDBM_GPIO_DIRECTION == iogpio_assignation_t.DPIO_OUTPUT)
                {
                    // Only the first event row whose line matches this pin's system line is used;
                    // the outer break stops the search there. Only RX digital voice carries a
                    // parameter back into the entry.
                    foreach (DSDBM_PROG_DIG_OUTRow outputEvent in provider.Torso().DSDBM_PROG_DIG_OUT)
                    {
                        if (outputEvent.DSDBM_GPO_LINE_ID == io.DSDBM_GPIO_SYS_LINE_ID)
                        {
                            switch (outputEvent.DSDBM_GPO_EVENT_ID)
                            {
                                // This value is no longer the default.  Default is now zero
                                case uiprio_outputTriggerEvents_t.OPIO_RX_DIGITAL_VOICE:
                                    entry.DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY = io.DSDBM_GPIO_DEACTIVATION_PARAMETER1;
                                    break;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Converts from the value saved in torso/fascia to the new value based on the installed tier type.
        /// </summary>
        /// <param name="provider">The source information provider.</param>
        /// <param name="parameterValue">The value found in ProgIO parameter 1 (Activation or Deactivation).</param>
        /// <param name="maxParameterValue">The maximum value that the ProgIO parameter a.</param>
        /// <returns>The value to save in the database.</returns>
        private static int GetDynamicPresetValue(IProvider provider, int parameterValue, int maxParameterValue)
        {
            // Radios that are 8200 or 9100 do not use dynamic presets and store the raw parameter
            // unchanged. This must stay the exact inverse of SetDynamicPresetValue, or presets
            // will shift on every read and write cycle.
            if (!SupportsDynamicPresets(provider))
            {
                return parameterValue;
            }

            // The parameter maximum (65535) means no preset. For example, stored 65535 becomes 0,
            // and stored 5 becomes 6. There is no check for an upper bound here;
            // FinalValidatePresets catches values above the number of presets.
            if (parameterValue == maxParameterValue)
            {
                // Map 65535 to 0 (No Preset)
                return 0;
            }
            else
            {
                // Map 1-19 to 2-20 (the first preset will then be 2)
                return parameterValue + 1;
            }
        }

        /// <summary>
        /// Converts from the value using the installed tier type to the new value ready to save in Torso/Fascia.
        /// </summary>
        /// <param name="provider">The source information provider.</param>
        /// <param name="presetValue">The value set by the user from the resource file.</param>
        /// <param name="maxParameterValue">The maximum value that the ProgIO parameter a.</param>
        /// <returns>The value to save in the database.</returns>
        private static int SetDynamicPresetValue(IProvider provider, int presetValue, int maxParameterValue)
        {
            // This is the inverse of GetDynamicPresetValue. For example, 0 becomes 65535 and 6
            // becomes 5. A UI value of 1 would become 0, which GetDynamicPresetValue reads back as
            // 1, so the usable range starts at 2.
            if (!SupportsDynamicPresets(provider))
            {
                return presetValue;
            }

            if (presetValue == 0)
            {
                // Map 0 (No Preset) to 65535
                return maxParameterValue;
            }
            else
            {
                // Map 2-20 to 1-19
                return presetValue - 1;
            }
        }

        /// <summary>
        /// Gets the channel/zone for a specified cib record.
        /// </summary>
        /// <param name="provider">The source information provider.</param>
        /// <param name="parameterValue">The value found in ProgIO parameter 1 (Activation or Deactivation).</param>
        /// <param name="maxParameterValue">The maximum value that the ProgIO parameter a.</param>
        /// <param name="recordNumber">The IO record number.</param>
        /// <param name="zoneField">The ProgIO zone field.</param>
        /// <param name="channelNumberField">The ProgIO channel number field.</param>
        /// <param name="channelIdField">The ProgIO channel identifier field.</param>
        private static void SetZoneChannel(IProvider provider, int parameterValue, int maxParameterValue, int recordNumber,
            IDbField zoneField, IDbField channelNumberField, IDbField channelIdField)
        {
            int zoneLabelId = 0;
            int channelId = 0;
            int channelNumber = 0;

            //// If the parameter1 value doesn't equal the max value, a cib record was defined
            if (parameterValue != maxParameterValue)
            {
                // Parameter 1 holds a zero-based CIB record, so the record read is parameter + 1.
                // For example, parameter 0 refers to DSDBM_CHANNEL_IN_ZONE record 1. When the
                // parameter equals the maximum, all three fields are written as 0.
                var cibRec = provider.Torso().DSDBM_CHANNEL_IN_ZONE[parameterValue + 1];

                channelId = cibRec.DSDBM_CIB_CHANNEL_ID;
                channelNumber = cibRec.DSDBM_CIB_CHANNEL_NUMBER;
                zoneLabelId = cibRec.DSDBM_CIB_ZONE_LABEL_REF;
            }

            channelIdField.ValueLong(recordNumber, channelId);
            channelNumberField.ValueLong(recordNumber, channelNumber);
            zoneField.ValueLong(recordNumber, zoneLabelId);
        }

        /// <summary>
        /// Sets the ProgIO action parameters.
        /// </summary>
        /// <param name="provider">The source information provider.</param>
        public void SetActionParameters(IProvider provider)
        {
            TierSupport support = provider.Support();
            DSDBM_PROG_DIG_IO ios = provider.Torso().DSDBM_PROG_DIG_IO;
            DSDBM_DIGITAL_IO_ENTRIES entries = provider.Torso().DSDBM_DIGITAL_IO_ENTRIES;

            // PRESET_MAX_VALUE (65535) represents no value, so this does not break with dynamic presets
            int maxParameterValue = (int)ios.DSDBM_GPIO_ACTIVATION_PARAMETER1.Max;

            foreach (DSDBM_DIGITAL_IO_ENTRIESRow entry in entries)
            {
                DSDBM_PROG_DIG_IORow io = ios[entry.RecordNumber];
                uiprio_inputTriggeredActions_t actionOnActivated = GetAction<uiprio_inputTriggeredActions_t>(provider, io, iogpio_assignation_t.DPIO_INPUT, entry);
                uiprio_outputTriggerEvents_t actionOnDeactivated = GetAction<uiprio_outputTriggerEvents_t>(provider, io, iogpio_assignation_t.DPIO_OUTPUT, entry);
                // A value of -1 means the action did not produce a value for that parameter. The
                // row's existing parameter is then left unchanged at the bottom of the loop.
                int parameterValue = -1, deactivationValue = -1;
                int zoneId, channelNr;

                switch (actionOnActivated)
                {
                    ////    //// IPIO_SET_PREF_ZONE no longer supported
                    ////    //// IPIO_SET_PREF_CHANNEL no longer supported
                    ////    //// IPIO_CYCLE_CHANNEL_FORWARD no longer supported
                    ////    //// IPIO_CYCLE_CHANNEL_BACKWARD no longer supported

                    case uiprio_inputTriggeredActions_t.IPIO_PRESET_CHANNEL:
                        zoneId = entry.DSDBM_PRESET_ZONE_ID;
                        channelNr = entry.DSDBM_PRESET_CHANNEL_NR;

                        parameterValue = support.CibTable.FindCibRecord(provider, zoneId, channelNr);
                        break;

                    case uiprio_inputTriggeredActions_t.IPIO_HOME_CHANNEL:
                        zoneId = entry.DSDBM_HOME_ZONE_ID;
                        channelNr = entry.DSDBM_HOME_CHANNEL_NR;

                        parameterValue = support.CibTable.FindCibRecord(provider, zoneId, channelNr);
                        break;

                    case uiprio_inputTriggeredActions_t.IPIO_MANUAL_MODE_CHANNEL:
                        zoneId = entry.DSDBM_MANUAL_MODE_ZONE_ID;
                        channelNr = entry.DSDBM_MANUAL_MODE_CHANNEL_NR;

                        // Manual mode is optional. If blank, simply set the parameter value to the max
                        parameterValue = zoneId == 0 ? (int)ios.DSDBM_GPIO_ACTIVATION_PARAMETER1.Max : support.CibTable.FindCibRecord(provider, zoneId, channelNr);
                        break;

                    ////    //// IPIO_PAGE_CHANNEL and IPIO_UNPAGE_CHANNEL do not impose a dsdbm update.  Database data is managed by the cps itself.
                    ////    //// IPIO_SCAN_CHANNEL_ENABLE and IPIO_SCAN_CHANNEL_DISABLE do not impose a dsdbm update.  Database data is managed by the cps itself.
                    ////    //// IPIO_CHANNEL_GROUP_ENABLE and IPIO_CHANNEL_GROUP_DISABLE do not impose a dsdbm update.  Database data is managed by the cps itself.
                    ////    //// IPIO_CYCLE_SCAN_FORWARD and IPIO_CYCLE_SCAN_BACK do not impose a dsdbm update.  Database data is managed by the cps itself.

                    case uiprio_inputTriggeredActions_t.IPIO_EMERGENCY_MODE:
                        parameterValue = (int)entry.DSDBM_EMERGENCY_MODE;

                        if (entries.DSDBM_EMERGENCY_MODE_TOGGLE != null)
                        {
                            deactivationValue = (int)entry.DSDBM_EMERGENCY_MODE_TOGGLE;
                        }

                        break;

                    ////   //// IPIO_FORCE_UNMUTE and IPIO_FORCE_MUTE actions no longer supported (VHD2207)

                    case uiprio_inputTriggeredActions_t.IPIO_UNMUTE_AUDIO_OUTPUT:
                        parameterValue = (int)entry.DSDBM_UN_MUTE_AUDIO_OUTPUT;
                        break;

                    case uiprio_inputTriggeredActions_t.IPIO_MUTE_AUDIO_OUTPUT:
                        parameterValue = (int)entry.DSDBM_MUTE_AUDIO_OUTPUT;
                        break;

                    case uiprio_inputTriggeredActions_t.IPIO_REQUEST_ACTIVATE_MUTE_VAD:
                        parameterValue = (int)entry.DSDBM_TOGGLE_MUTE_EXTERNAL_AUDIO;
                        break;

                    case uiprio_inputTriggeredActions_t.IPIO_CHANNEL_PRESET_CALL:
                        parameterValue = SetDynamicPresetValue(provider, entry.DSDBM_CHANNEL_PRESET_CALL_NR, maxParameterValue);

                        if (entries.DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION != null)
                        {
                            deactivationValue = SetDynamicPresetValue(provider, entry.DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION, maxParameterValue);
                        }

                        break;

                    case uiprio_inputTriggeredActions_t.IPIO_NETWORK_PRESET_CALL:
                        parameterValue = SetDynamicPresetValue(provider, entry.DSDBM_NETWORK_PRESET_CALL_NR, maxParameterValue);

                        if (entries.DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION != null)
                        {
                            deactivationValue = SetDynamicPresetValue(provider, entry.DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION, maxParameterValue);
                        }

                        break;

                    case uiprio_inputTriggeredActions_t.IPIO_EXTERN_PTT_1_TX_ON:

                        if (entries.DSDBM_EXTERNAL_PTT_1_TX_TIMER != null)
                        {
                            parameterValue = entry.DSDBM_EXTERNAL_PTT_1_TX_TIMER;
                        }

                        if (entries.DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY != null)
                        {
                            deactivationValue = entry.DSDBM_EXTERNAL_PTT_1_TX_DEACT_DELAY;
                        }

                        break;

                    case uiprio_inputTriggeredActions_t.IPIO_EXTERN_PTT_2_TX_ON:

                        if (entries.DSDBM_EXTERNAL_PTT_2_TX_TIMER != null)
                        {
                            parameterValue = entry.DSDBM_EXTERNAL_PTT_2_TX_TIMER;
                        }

                        if (entries.DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY != null)
                        {
                            deactivationValue = entry.DSDBM_EXTERNAL_PTT_2_TX_DEACT_DELAY;
                        }

                        break;
                }

                switch (actionOnDeactivated)
                {
                    // This value is no longer the default.  Default is now zero
                    case uiprio_outputTriggerEvents_t.OPIO_RX_DIGITAL_VOICE:
                        deactivationValue = entry.DSDBM_RX_DIGITAL_VOICE_DEACT_DELAY;
                        break;
                }

                // The last bit of this condition is to ensure newly created ProgIOs are using correct default deactivation values.
                if (deactivationValue == -1 && io.DSDBM_GPIO_DIRECTION == iogpio_assignation_t.DPIO_INPUT &&
                    SetDigitalIODeactivationValue(provider, actionOnActivated))
                {
                    deactivationValue = parameterValue;
                }

                if (parameterValue != -1)
                {
                    io.DSDBM_GPIO_ACTIVATION_PARAMETER1 = parameterValue;
                }

                if (deactivationValue != -1)
                {
                    io.DSDBM_GPIO_DEACTIVATION_PARAMETER1 = deactivationValue;
                }
            }
        }

        /// <summary>
        /// Gets the action.
        /// </summary>
        /// <typeparam name="T">Action type.</typeparam>
        /// <param name="provider">The provider.</param>
        /// <param name="inputRow">The input row.</param>
        /// <param name="direction">The io direction.</param>
        /// <param name="defsRow">The DIO definitions row.</param>
        /// <returns>Action.</returns>
        private T GetAction<T>(IProvider provider, DSDBM_PROG_DIG_IORow inputRow, iogpio_assignation_t direction, DSDBM_DIGITAL_IO_ENTRIESRow defsRow)
        {
            // For a pin in the other direction this returns enum value 0, so an output pin's
            // activation action matches no case in the first switch, and an input pin's event
            // matches no case in the second.
            if (inputRow.DSDBM_GPIO_DIRECTION != direction)
                return (T)Enum.ToObject(typeof(T), 0);

            return (T)Enum.ToObject(typeof(T), GetDigitalIOActionId(provider, defsRow.DSDBM_ACTION));
        }

        /// <summary>
        /// Returns if the provider supports dynamic presets.
        /// </summary>
        /// <param name="provider">The source information provider.</param>
        /// <returns>True if dynamic presets are supported, otherwise false.</returns>
        protected static bool SupportsDynamicPresets(IProvider provider)
        {
            return !TierTypeProperties.Is8200(provider) && !TierTypeProperties.Is9100(provider);
        }

        /// <summary>
        /// Generates the BCD Events and sets random BCD statuses to be chosen from when firmware is generated.
        /// </summary>
        /// <param name="tier">The active tier.</param>
        /// <returns>Success or failure.</returns>
        public bool GenerateBCDEvents(ITier tier)
        {
            IDbItem cibItem = tier.CurrentProvider.Items[ItemId.dsdbm_items_main.CIB];
            IDbItem bcdItem = tier.CurrentProvider.Items[ItemId.dsdbm_items_main.BCD_EVENT_TABLE];

            // BCD index zero is a value of zero. This backwards compatibility is to protect against
            // any assumptions made by the firmware that BCD index one should refer to record one
            int backwardsCompatibilityOffset = bcdItem.RecordCount > 31 ? 1 : 0;

            // Each record's index is rewritten here, which overwrites any index already stored.
            for (int bcdRecord = 1; bcdRecord <= bcdItem.RecordCount; bcdRecord++)
            {
                bcdItem.Fields["DSDBM_BCD_INDEX"].ValueLong(bcdRecord, bcdRecord - backwardsCompatibilityOffset);
                int cibRecord = bcdItem.Fields["DSDBM_BCD_RECORD_NUMBER"].ValueLong(bcdRecord);

                switch ((uiprio_bcdIndexType_t)bcdItem.Fields["DSDBM_BCD_INDEX_TYPE"].ValueLong(bcdRecord))
                {
                    case uiprio_bcdIndexType_t.BCD_CIB_RECORD:
                        // DSDBM_BCD_RECORD_NUMBER holds a zero-based CIB record, so it is moved up
                        // by one before reading the one-based CIB item. For example, stored 0
                        // reads CIB record 1. SetBCDEvents writes the value back through
                        // FindCibRec.
                        cibRecord++;
                        bcdItem.Fields["DSDBM_BCD_ZONE"].ValueString(bcdRecord, cibItem.Fields["CibChannelBlockRec"].ValueLong(cibRecord).ToString());
                        bcdItem.Fields["DSDBM_BCD_CHANNEL"].ValueString(bcdRecord, cibItem.Fields["DSDBM_CIB_CHANNEL_NUMBER"].ValueLong(cibRecord).ToString());
                        break;
                    case uiprio_bcdIndexType_t.BCD_STATUS:
                        // For status events, the record-number field holds the status value
                        // itself, shown as text.
                        bcdItem.Fields["DSDBM_BCD_STATUS"].ValueString(bcdRecord, cibRecord.ToString());
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Updates the BCD Events to be sent across to firmware.
        /// </summary>
        /// <param name="tier">The active tier.</param>
        /// <returns>Success or failure.</returns>
        public bool SetBCDEvents(ITier tier)
        {
            IDbItem bcdItem = tier.CurrentProvider.Items[ItemId.dsdbm_items_main.BCD_EVENT_TABLE];

            // Sort the rows back to their original position
            bcdItem.SortValuesByField(new[] { "DSDBM_BCD_INDEX" });

            for (int record = 1; record <= bcdItem.RecordCount; record++)
            {
                switch ((uiprio_bcdIndexType_t)bcdItem.Fields["DSDBM_BCD_INDEX_TYPE"].ValueLong(record))
                {
                    case uiprio_bcdIndexType_t.BCD_CIB_RECORD:
                        // The zone and channel strings must parse as integers.
                        // FormValidateBcdEvents rejects empty strings before saving, and
                        // Convert.ToInt32 throws on other text.
                        bcdItem.Fields["DSDBM_BCD_RECORD_NUMBER"].ValueLong(record,
                            tier.Support().CibTable.FindCibRec(tier,
                            Convert.ToInt32(bcdItem.Fields["DSDBM_BCD_ZONE"].ValueString(record)),
                            Convert.ToInt32(bcdItem.Fields["DSDBM_BCD_CHANNEL"].ValueString(record))));
                        break;
                    case uiprio_bcdIndexType_t.BCD_STATUS:
                        // Status text is converted straight back into the record-number field;
                        // this mirrors GenerateBCDEvents.
                        bcdItem.Fields["DSDBM_BCD_RECORD_NUMBER"].ValueLong(record,
                            Convert.ToInt32(bcdItem.Fields["DSDBM_BCD_STATUS"].ValueString(record)));
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Validates the BCD indices.
        /// </summary>
        /// <param name="tier">The active tier.</param>
        /// <returns>Validated value.</returns>
        public bool FormValidateBcdEvents(ITier tier)
        {
            bool confirmSave = false;
            var zoneChannels = new VString();
            var statuses = new VLong();

            // The capacity of 31 only presizes the lists; more records still get added.
            zoneChannels.Capacity = 31;
            statuses.Capacity = 31;

            IDbItem bcdItem = tier.CurrentProvider.Items[ItemId.dsdbm_items_main.BCD_EVENT_TABLE];
            for (int bcdRecord = 1; bcdRecord <= bcdItem.RecordCount; bcdRecord++)
            {
                switch ((uiprio_bcdIndexType_t)bcdItem.Fields["DSDBM_BCD_INDEX_TYPE"].ValueLong(bcdRecord))
                {
                    case uiprio_bcdIndexType_t.BCD_CIB_RECORD:
                        var zone = bcdItem.Fields["DSDBM_BCD_ZONE"].ValueString(bcdRecord);
                        var channel = bcdItem.Fields["DSDBM_BCD_CHANNEL"].ValueString(bcdRecord);

                        // Validation stops at the first record with an empty zone or channel and
                        // warns, giving that record's number.
                        if (string.IsNullOrEmpty(zone) || string.IsNullOrEmpty(channel))
                        {
                            tier.Messenger.Notify(
                                Resources.PleaseSelectAZoneAndChannelForBcdEvent_Tk0_,
                                NotifyStyle.Warning, Convert.ToString(bcdRecord));
                            return false;
                        }

                        var zoneChannel = zone + ":" + channel;
                        // Duplicates do not fail on their own. They set confirmSave, and the user
                        // is asked once after all records have been checked.
                        if (zoneChannels.IndexOf(zoneChannel) != -1)
                        {
                            confirmSave = true;
                        }
                        else
                        {
                            zoneChannels.Add(zoneChannel);
                        }

                        break;

                    case uiprio_bcdIndexType_t.BCD_STATUS:
                        var status = bcdItem.Fields["DSDBM_BCD_STATUS"].ValueString(bcdRecord);

                        if (string.IsNullOrEmpty(status))
                        {
                            tier.Messenger.Notify(
                                Resources.PleaseSelectAStatusForBcdEvent_Tk0_,
                                NotifyStyle.Warning, Convert.ToString(bcdRecord));
                            return false;
                        }

                        // Only the first empty status stops the save. Non-empty status text must
                        // parse as an integer, or Convert.ToInt32 throws.
                        var statusInt = Convert.ToInt32(status);
                        if (statuses.IndexOf(statusInt) != -1)
                        {
                            confirmSave = true;
                        }
                        else
                        {
                            statuses.Add(statusInt);
                        }

                        break;
                }
            }

            if (confirmSave)
            {
                // The save is refused only when the answer is No; Yes and Cancel both let it
                // continue.
                if (tier.Messenger.Notify(Resources.MultipleBcdEventsAreSetToSelectTheSameStatusOrZoneAndChannelDoYouWishToContinue, NotifyStyle.YesNoCancel) == NotifyResult.No)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Get's the various string related to Transmit Activation actions.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="index">The index.</param>
        /// <param name="ptt">Set for on ptt.</param>
        /// <param name="pttOnAudio">Set for ptt on audio.</param>
        private void GetPttErrorStrings(ITier tier, int index, out string ptt, out string pttOnAudio)
        {
            // Index 1 is the microphone PTT, 2 is external PTT 1, and 3 is external PTT 2. On
            // portables, 3 is the programmable PTT for both strings. Any other index gives empty
            // strings.
            switch (index)
            {
                case 1:
                    ptt = TerminalSupportSoftwareResources.Properties.Resources.Ptt;
                    pttOnAudio = TerminalSupportSoftwareResources.Properties.Resources.MicPtt;
                    break;

                case 2:
                    ptt = TerminalSupportSoftwareResources.Properties.Resources.ExternalPtt1;
                    pttOnAudio = TerminalSupportSoftwareResources.Properties.Resources.Eptt1;
                    break;

                case 3:
                    ptt = TerminalSupportSoftwareResources.Properties.Resources.ExternalPtt2;
                    pttOnAudio = TerminalSupportSoftwareResources.Properties.Resources.Eptt2;

                    if (TierTypeProperties.IsPortable(tier))
                    {
                        ptt = TerminalSupportSoftwareResources.Properties.Resources.ProgrammablePtt;
                        pttOnAudio = TerminalSupportSoftwareResources.Properties.Resources.ProgrammablePtt;
                    }

                    break;

                default:
                    ptt = string.Empty;
                    pttOnAudio = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// Checks if the Emergency Request ProgIO action is being used
        /// </summary>
        /// <param name="provider">the provider.</param>
        /// <returns>The Emergency Request Action.</returns>
        internal static string GetEmergencyModeAction(IProvider provider)
        {
            return provider.ProgIODefinitions.GetDigitalIOActionName((byte)uiprio_inputTriggeredActions_t.IPIO_EMERGENCY_MODE, true);
        }

        /// <summary>
        /// Checks if a given action is a Function Key Status
        /// </summary>
        /// <param name="action">the action.</param>
        /// <returns>true if yes, else false.</returns>
        internal static bool IsFunctionKeyStatusAction(string action)
        {
            if (action == Resources.F1KeyStatus ||
                action == Resources.F2KeyStatus ||
                action == Resources.F3KeyStatus ||
                action == Resources.F4KeyStatus ||
                action == Resources.F5KeyStatus ||
                action == Resources.F6KeyStatus)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks if the specified ProgIO action supports multiple pins being assigned to it for the specified direction.
        /// </summary>
        /// <param name="provider">the provider.</param>
        /// <param name="actionId">The ProgIO action ID.</param>
        /// <param name="direction">The I/O direction.</param>
        /// <returns>True if the action supports multiple pins for the specified direction, otherwise false.</returns>
        internal static bool SupportsMultiplePins(IProvider provider, int actionId, string direction)
        {
            if (TierTypeProperties.Is8200(provider) || TierTypeProperties.Is9100(provider))
            {
                // For 8200 and 9100 radios, only action 0 can be shared by several pins in either
                // direction.
                return actionId == 0;
            }

            // The direction is compared with the localised input text, so a value in any other
            // language or spelling is handled as an output.
            if (!(direction == Resources.Info_Input))
            {
                return actionId == 0;
            }

            // Input actions can be shared only if they are listed in
            // _supportedMultipleInputActions.
            return _supportedMultipleInputActions.Contains((uiprio_inputTriggeredActions_t)actionId);
        }

        /// <summary>
        /// Handles changing a channel number in the ProgIO and BCD items.
        /// </summary>
        /// <param name="tier">The specified tier.</param>
        /// <param name="zoneId">Zone ID belonging to channel.</param>
        /// <param name="oldChannelNumber">Old channel number.</param>
        /// <param name="newChannelNumber">New channel number.</param>
        public void OnChangeChannelNumber(ITier tier, int zoneId, int oldChannelNumber, int newChannelNumber)
        {
            int[] bcdRecords = null;
            IDbItem bcdItem = tier.CurrentProvider.Items[ItemId.dsdbm_items_main.BCD_EVENT_TABLE];

            // Only BCD rows of CIB type that match the zone and old channel are updated; status
            // rows with the same numbers are left alone.
            if (bcdItem.FindMatches(new[] { "DSDBM_BCD_ZONE", "DSDBM_BCD_CHANNEL", "DSDBM_BCD_INDEX_TYPE" },
                new object[] { zoneId, oldChannelNumber, uiprio_bcdIndexType_t.BCD_CIB_RECORD },
                ref bcdRecords))
            {
                bcdItem.UpdateRecordsString("DSDBM_BCD_CHANNEL", bcdRecords, newChannelNumber.ToString());
            }

            DSDBM_DIGITAL_IO_ENTRIES entries = tier.CurrentProvider.Torso().DSDBM_DIGITAL_IO_ENTRIES;
            foreach (DSDBM_DIGITAL_IO_ENTRIESRow entry in entries)
            {
                if (entry.DSDBM_HOME_ZONE_ID == zoneId &&
                    entry.DSDBM_HOME_CHANNEL_NR == oldChannelNumber)
                {
                    entry.DSDBM_HOME_CHANNEL_NR = newChannelNumber;
                }

                if (entry.DSDBM_PRESET_ZONE_ID == zoneId &&
                    entry.DSDBM_PRESET_CHANNEL_NR == oldChannelNumber)
                {
                    entry.DSDBM_PRESET_CHANNEL_NR = newChannelNumber;
                }

                // The manual mode column may not exist in the database, so it is checked for null
                // before its values are compared.
                if (entries.DSDBM_MANUAL_MODE_ZONE_ID != null &&
                    entry.DSDBM_MANUAL_MODE_ZONE_ID == zoneId &&
                    entry.DSDBM_MANUAL_MODE_CHANNEL_NR == oldChannelNumber)
                {
                    entry.DSDBM_MANUAL_MODE_CHANNEL_NR = newChannelNumber;
                }
            }
        }

        /// <summary>
        /// Performs any final validation that is common across all tiers.
        /// </summary>
        /// <param name="tier">The specified tier.</param>
        /// <returns>Result.</returns>
        public IEnumerable<ValidationResult> FinalValidation(ITier tier)
        {
            return new List<ValidationResult>
            {
                FinalValidateAudio(tier),
                FinalValidateVOXAndEPTT2(tier),
                FinalValidatePresets(tier.CurrentProvider)
            };
        }

        /// <summary>
        /// Performs the final audio validation of ProgIO considering the function key setting.
        /// </summary>
        /// <param name="tier">The specified tier.</param>
        /// <returns>Result.</returns>
        public ValidationResult FinalValidateAudio(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            // This checks TX activation records 1 to RecordCount-1. For each one it reads AVC
            // fields with the number as a suffix, and ProgIO record recNum+1. For example, recNum
            // 1 reads PTTTransmissionType1 and AudioIOTapIn record 2.
            int recCount = provider.Items[ItemId.dsdbm_items_main.TX_ACTIVATION].RecordCount - 1;

            for (int recNum = 1; recNum <= recCount; recNum++)
            {
                // Check if PTT options are set to none but PTT Activation is selected
                if (provider.Items[ItemId.dsdbm_items_main.AVC].Fields["PTTTransmissionType" + recNum.ToString()].ValueLong(1) != 0 &&
                    provider.Items[ItemId.dsdbm_items_main.AVC].Fields["MicSelect" + recNum.ToString()].ValueLong(1) == 0 &&
                    provider.Items[ItemId.dsdbm_items_main.PROG_IO].Fields["AudioIOTapIn"].ValueLong(recNum + 1) == 0)
                {
                    string ptt, pttOnAudio;
                    this.GetPttErrorStrings(tier, recNum, out ptt, out pttOnAudio);
                    return Result.Failure(TerminalSupportSoftwareResources.Properties.Resources.The_Tk0_AudioSourceIsSetToAudioTapInButTheProgrammableIo_Tk1_TapInIsSetToNoneYouMustChangeTheSetting, ptt, pttOnAudio);
                }

                // Second case: transmission type 1 with a microphone selected, but a tap-in is
                // also set. This mismatch fails with the string arguments swapped compared with
                // the first case.
                if (provider.Items[ItemId.dsdbm_items_main.AVC].Fields["PTTTransmissionType" + recNum.ToString()].ValueLong(1) == 1 &&
                   provider.Items[ItemId.dsdbm_items_main.AVC].Fields["MicSelect" + recNum.ToString()].ValueLong(1) != 0 &&
                   provider.Items[ItemId.dsdbm_items_main.PROG_IO].Fields["AudioIOTapIn"].ValueLong(recNum + 1) != 0)
                {
                    string ptt, pttOnAudio;
                    this.GetPttErrorStrings(tier, recNum, out ptt, out pttOnAudio);
                    return Result.Failure(TerminalSupportSoftwareResources.Properties.Resources.TapInAudioSourceMismatch, pttOnAudio, ptt);
                }
            }

            return Result.Success();
        }

        /// <summary>
        /// Performs the final preset validation is the ProgIO action to set the preset call is also assigned.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <returns>Validation result.</returns>
        public ValidationResult FinalValidatePresets(IProvider provider)
        {
            // Radios that are 8200 or 9100 have no dynamic presets, so nothing is checked for
            // them.
            if (!SupportsDynamicPresets(provider))
            {
                return Result.Success();
            }

            DSDBM_DIGITAL_IO_ENTRIES digitalIO = provider.Torso().DSDBM_DIGITAL_IO_ENTRIES;

            if (!PresetAssignmentValid(provider, digitalIO,
                (r) => r.DSDBM_CHANNEL_PRESET_CALL_NR,
                (r) => r.DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION, pcapps_functionKey_t.PCAPPS_SEND_CHANNEL_PRESET_CALL, uiprio_inputTriggeredActions_t.IPIO_CHANNEL_PRESET_CALL) ||
                !PresetAssignmentValid(provider, digitalIO,
                (r) => r.DSDBM_NETWORK_PRESET_CALL_NR,
                (r) => r.DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION, pcapps_functionKey_t.PCAPPS_SEND_NETWORK_PRESET_CALL, uiprio_inputTriggeredActions_t.IPIO_NETWORK_PRESET_CALL))
            {
                return Result.Failure(Resources.ProgIOPresetCallAssignedToPresetThatDoesNotExist);
            }

            return Result.Success();
        }

        /// <summary>
        /// Validates that the number of presets assigned exists in the CPS.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="digitalIO">The digital Io table.</param>
        /// <param name="getActivationValue">Function to get the action on activation.</param>
        /// <param name="getDeactivationValue">Function to get the deactivation on activation.</param>
        /// <param name="action">What function key does preset affect.</param>
        /// <param name="progIOAction">What progIO action it is.</param>
        /// <returns>Whether the preset assignment is valid.</returns>
        private bool PresetAssignmentValid(IProvider provider, DSDBM_DIGITAL_IO_ENTRIES digitalIO, Func<DSDBM_DIGITAL_IO_ENTRIESRow, int> getActivationValue,
            Func<DSDBM_DIGITAL_IO_ENTRIESRow, int> getDeactivationValue, pcapps_functionKey_t action, uiprio_inputTriggeredActions_t progIOAction)
        {
            foreach (var item in digitalIO)
            {
                // Only pins in oem or cam mode with the given preset action are checked. A pin in
                // another mode is ignored even if it has the action.
                if (IsInputActionAssigned(provider, item, rdclcm_uiOpMode_t.oem, progIOAction) ||
                    IsInputActionAssigned(provider, item, rdclcm_uiOpMode_t.cam, progIOAction))
                {
                    int activationValue = getActivationValue(item);
                    int deactivationValue = getDeactivationValue(item);
                    int numPresets = provider.Support().KeySettings.GetMaximumPresetNumber(provider, action);

                    // A pin fails when either value exceeds the highest preset for the function
                    // key, or when both are 0 (no preset). For example, with 5 presets, activation
                    // 6 fails, and activation 3 with deactivation 0 passes.
                    if (activationValue > numPresets || deactivationValue > numPresets ||
                        (activationValue == 0 && deactivationValue == 0))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Clears the ProgIO config for the specified pin.
        /// </summary>
        /// <param name="provider">The source provider.</param>
        /// <param name="pin">The pin to resetToDefault.</param>
        protected void ClearPin(IProvider provider, iogpio_sysLineId_t pin)
        {
            // The pin's digital IO entry row is reset to its defaults.
            provider.Torso().DSDBM_DIGITAL_IO_ENTRIES[pin].ResetToDefault();
        }

        /// <summary>
        /// Returns the enabled state of the field based on its <c>UIID</c>.
        /// </summary>
        /// <param name="provider">The source information provider.</param>
        /// <param name="uiid">The unique ID of the field being tested.</param>
        /// <param name="recordNumber">The record number of the field being tested.</param>
        /// <returns>True if the field is enabled, false if disabled.</returns>
        public virtual bool GetEnabledStateByUIID(IProvider provider, string uiid, int recordNumber)
        {
            // The UIID is compared without regard to case. Any UIID not listed here throws, so
            // every field registered with this handler in Initialize needs a case.
            switch (uiid.ToUpperInvariant())
            {
                case "DIGITALIOACTIVESTATE":
                case "DIGITALIOLABEL":
                    // Active state and label depend only on PA use. The other fields are also
                    // locked while the pin carries the geo-fencing output.
                    return !this.IsPASpeakerAssigned(provider, recordNumber);
                case "DIGITALIOACTION":
                case "DIGITALIODEBOUNCETIME":
                case "DIGITALIOSIGNALTYPE":
                case "DIGITALIOMIRROREDTO":
                case "DSDBM_DIGIO_OP_MODE":
                    return !this.IsPASpeakerAssigned(provider, recordNumber) &&
                        !this.IsGeoFencingAssigned(provider, recordNumber);
                default:
                    throw new ArgumentOutOfRangeException("uiid");
            }
        }

        /// <summary>
        /// Determines if the target pin is currently used for PA speaker.
        /// </summary>
        /// <param name="provider">The source provider.</param>
        /// <param name="recordNumber">The record number of the pin to test.</param>
        /// <returns>True if the coloured PA features are enabled and the pin is assigned</returns>
        private bool IsPASpeakerAssigned(IProvider provider, int recordNumber)
        {
            if (provider.Support().PASpeaker.IsPASpeakerEnabled(provider))
            {
                // PA speaker uses GPIO1 and GPIO7, and adjustable PA uses GPIO3 to GPIO5. A pin is
                // reported as used only while its feature is enabled.
                if (recordNumber == iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO1.ToRecordNumber() || recordNumber == iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO7.ToRecordNumber())
                {
                    return true;
                }
            }

            if (provider.Support().PASpeaker.IsAdjustablePAEnabled(provider))
            {
                if (recordNumber == iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO3.ToRecordNumber() ||
                    recordNumber == iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO4.ToRecordNumber() ||
                    recordNumber == iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO5.ToRecordNumber())
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determines if the target pin is currently used for geo-fencing.
        /// </summary>
        /// <param name="provider">The source provider.</param>
        /// <param name="recordNumber">The record number of the pin to test.</param>
        /// <param name="mode">The mode.</param>
        /// <returns>True if the coloured geo-fencing feature is enabled and the pin is assigned</returns>
        private bool IsGeoFencingAssigned(IProvider provider, int recordNumber, rdclcm_uiOpMode_t? mode = null)
        {
            // The direction passed is Resources.Output. Mode null matches the pin in any operating
            // mode.
            return this.IsActionAssigned(
                provider,
                provider.Torso().DSDBM_DIGITAL_IO_ENTRIES[recordNumber],
                Resources.Output,
                mode,
                (int)uiprio_outputTriggerEvents_t.OPIO_GEO_FENCING);
        }

        /// <summary>
        /// Determines if the pin returned is clear based on the provided input.
        /// </summary>
        /// <param name="provider">The source provider.</param>
        /// <param name="recordNumber">The record number of the pin to test.</param>
        /// <param name="checkPASpeaker">Check PA feature if pin is assigned for this feature.</param>
        /// <param name="checkGeoFencing">Check geo-fencing feature if pin is assigned for this feature.</param>
        /// <returns>ValidationResult indicating whether the pin is clear or not. ErrorMessage will contain the name of the control that the pin is assigned for if the pin is unclear.</returns>
        internal ValidationResult IsPinClear(IProvider provider, int recordNumber, bool checkPASpeaker = true, bool checkGeoFencing = true)
        {
            if (checkPASpeaker && IsPASpeakerAssigned(provider, recordNumber))
            {
                return ValidationResult.Failure(Resources.PaSpeaker);
            }
            // Geo-fencing is checked second, so a pin used by both features reports PA speaker.
            if (checkGeoFencing) { 
                if (this.IsGeoFencingAssigned(provider, recordNumber))
                {
                    return ValidationResult.Failure(Resources.FormName_usrctlGeoFencing);
                }
            }

            return ValidationResult.Success();
        }

        /// <summary>
        /// Updates the configuration related to geo-fencing being assigned to a pin.
        /// </summary>
        /// <param name="provider">The source provider.</param>
        /// <param name="line">The line being assigned geo-fencing.</param>
        public virtual void OnGeoFencingSet(IProvider provider, iogpio_sysLineId_t line)
        {
            string action = this.GetDigitalIOActionName(provider, uiprio_outputTriggerEvents_t.OPIO_GEO_FENCING);
            // The geo-fencing output is set in oem mode, active low, with empty signal type and
            // debounce.
            this.SetPinParameters(provider, line, rdclcm_uiOpMode_t.oem, Resources.Output, Resources.Low, "", "", action, "");
        }

        /// <summary>
        /// Updates the configuration related the expected state for a pin to be following geo-fencing being cleared on it.
        /// </summary>
        /// <param name="provider">The source provider.</param>
        /// <param name="line">The line being cleared of geo-fencing.</param>
        public virtual void OnGeoFencingCleared(IProvider provider, iogpio_sysLineId_t line)
        {
            this.ClearPin(provider, line);
        }

        /// <summary>
        /// Method to check if the PA Speaker enabling is valid.
        /// </summary>
        /// <param name="tier">The active tier.</param>
        /// <returns>true if it is/false is it's not.</returns>
        public virtual bool ValidateEnablePASpeaker(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;

            // Non-DMR radios need only GPIO1 and GPIO7; DMR also needs GPIO3 to GPIO5.
            iogpio_sysLineId_t[] paSpeakerPins =
            {
                iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO1,
                iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO7
            };

            if (TierTypeProperties.IsDmr(tier))
            {
                paSpeakerPins = paSpeakerPins.Concat(new[]
                {
                    iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO3,
                    iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO4,
                    iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO5
                }).ToArray<iogpio_sysLineId_t>();
            }

            DSDBM_DIGITAL_IO_ENTRIES digitalIOEntries = provider.Torso().DSDBM_DIGITAL_IO_ENTRIES;
            // PA use is not checked here, so only pins already taken by geo-fencing block
            // enabling.
            IEnumerable<iogpio_sysLineId_t> paPinsInUse = paSpeakerPins.Where(p => !this.IsPinClear(provider, p.ToRecordNumber(), false, true).Successful);

            if (paPinsInUse.Any())
            {
                IEnumerable<string> pins = paPinsInUse.Select(p => digitalIOEntries[p.ToRecordNumber()].DSDBM_PIN);
                tier.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.RequiredIoPinsUsedClearPins_, NotifyStyle.Warning, string.Join(Environment.NewLine, pins));
                return false;
            }

            // This is just a courtesy warning.
            if (PinHasAction(digitalIOEntries, iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO1) ||
                PinHasAction(digitalIOEntries, iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO7))
            {
                string text = Resources.TheProgrammableIoPinsIop_Gpio1Iop_Gpio7RequiredToEnableThePaSpeakerAreNotFreeDoYouWishToOverrideTheC;
                if (tier.Messenger.Notify(text, NotifyStyle.YesNo) != NotifyResult.Yes)
                {
                    return false;
                }
            }

            StringBuilder message = new StringBuilder();
            message.AppendFormat(Resources.PaSpeakerRequiresAnOptionsBoardToBeInstalledInTheRadio, Environment.NewLine);
            IDbItem audioItem = provider.Items[ItemId.dsdbm_items_main.PROG_IO_MISC];

            if (TierTypeProperties.Is9100(tier))
            {
                // On 9100 mobiles, enabling the PA speaker forces internal options audio to
                // variable level. The informational message says so.
                if (TierTypeProperties.IsMobile(tier) && audioItem.Fields["DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL"].ValueLong(1) == 0)
                {
                    message.AppendLine();
                    message.Append(Resources.InternalOptionsAudioForcedOn);
                    audioItem.Fields["DSDBM_FORCE_INTERNAL_OPTIONS_AUDIO_TO_VARIABLE_LEVEL"].ValueLong(1, (long)dsdbm_enable_t.On);
                }
            }

            tier.Messenger.Notify(message.ToString(), NotifyStyle.Information);
            return true;
        }

        /// <summary>
        /// Method to perform actions when PA Speaker is enabled.
        /// </summary>
        /// <param name="provider">The provider.</param>
        public virtual void OnPASpeakerEnabled(IProvider provider)
        {
            // Any CTS or RTS set on GPIO1 or GPIO7 is cleared first, so those lines are not
            // claimed twice once the pins are set up for the speaker.
            this.ClearCTSRTSConfig(provider);

            // Configure DSDBM
            this.SetPinParameters(
                provider,
                iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO1,
                rdclcm_uiOpMode_t.oem,
                Resources.Output,
                Resources.Low,
                NotTranslated.Speaker,
                Resources.Latching);

            this.SetPinParameters(
                provider,
                iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO7,
                rdclcm_uiOpMode_t.oem,
                Resources.Output,
                Resources.High,
                NotTranslated.Speaker);

            // Listen-in is turned off while the PA speaker is on. OnPASpeakerDisabled resets it to
            // its default.
            provider.Head().DSDBM_SPECS[1].DSDBM_LISTEN_IN_ENABLED = dsdbm_enable_t.Off;
        }

        /// <summary>
        /// Sets up a pin.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="pin">The pin.</param>
        /// <param name="mode">The mode.</param>
        /// <param name="direction">The direction.</param>
        /// <param name="activeState">The active state.</param>
        /// <param name="label">The label.</param>
        /// <param name="signalType">The signal type.</param>
        /// <param name="action">The action.</param>
        /// <param name="debounce">The debounce.</param>
        public virtual void SetPinParameters(IProvider provider, iogpio_sysLineId_t pin, rdclcm_uiOpMode_t mode, string direction, string activeState, string label = "", string signalType = "", string action = "", string debounce = "")
        {
            // The pin is reset to defaults first, so fields not named here end up with their
            // default value. An empty label or action keeps that default. Signal type and debounce
            // are always written, even when they are empty strings.
            this.ClearPin(provider, pin);
            DSDBM_DIGITAL_IO_ENTRIESRow row = provider.Torso().DSDBM_DIGITAL_IO_ENTRIES[pin];
            row.DSDBM_DIRECTION = direction;
            if (!string.IsNullOrEmpty(label))
            {
                row.DSDBM_LABEL = label;
            }
            row.DSDBM_ACTIVE_STATE = activeState;
            row.DSDBM_SIGNAL_TYPE = signalType;
            row.DSDBM_DIGIO_OP_MODE = mode;
            if (!string.IsNullOrEmpty(action))
            {
                row.DSDBM_ACTION = action;
            }

            row.DSDBM_DEBOUNCE_TIME = debounce;
        }

        /// <summary>
        /// Method to perform additional actions when the PA speaker is disabled.
        /// </summary>
        /// <param name="provider">The provider.</param>
        public virtual void OnPASpeakerDisabled(IProvider provider)
        {
            this.ClearPin(provider, iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO1);
            this.ClearPin(provider, iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO7);
            // The listen-in field is reset by its qualified name, not by the DSDBM_SPECS row used
            // when it was switched off.
            provider.Field("34.DSDBM_LISTEN_IN_ENABLED").ResetToDefault();
        }

        /// <summary>
        /// Clears the CTS and RTS configuration.
        /// </summary>
        /// <param name="provider">The provider.</param>
        private void ClearCTSRTSConfig(IProvider provider)
        {
            IDbItem pcionSettings = provider.Items[ItemId.dsdbm_items_main.PROG_IO_MISC];
            pcapps_iopcts_t cts = (pcapps_iopcts_t)pcionSettings.Fields["IOPCTS"].ValueLong(1);
            pcapps_ioprts_t rts = (pcapps_ioprts_t)pcionSettings.Fields["IOPRTS"].ValueLong(1);

            // Only GPIO1 and GPIO7 are released; CTS or RTS on other lines stay as they are.
            if (cts == pcapps_iopcts_t.PCAPPS_GPIO1 || cts == pcapps_iopcts_t.PCAPPS_GPIO7)
            {
                pcionSettings.Fields["IOPCTS"].ValueLong(1, (long)pcapps_iopcts_t.PCAPPS_IOPCTS_NONE);
            }

            if (rts == pcapps_ioprts_t.PCAPPS_IOPRTS_GPIO1 || rts == pcapps_ioprts_t.PCAPPS_IOPRTS_GPIO7)
            {
                pcionSettings.Fields["IOPRTS"].ValueLong(1, (long)pcapps_ioprts_t.PCAPPS_IOPRTS_NONE);
            }
        }

        public virtual void ClearPASpeakerAction(IProvider provider)
        {
            int recordNumber = iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO1.ToRecordNumber();
            // The speaker action is written by display name, and only GPIO1 carries it.
            provider.Items[ItemId.dsdbm_items_main.PROG_IO].Fields["Action"].ValueString(recordNumber, Resources.NoAction);
        }

        /// <summary>
        /// Determines if the target pin is able to be set based on the feature settings above.
        /// </summary>
        /// <param name="provider">The source provider.</param>
        /// <param name="recordNumber">The record number of the pin to be tested.</param>
        /// <returns>True if the pin can be set, otherwise false.</returns>
        public virtual bool ValidatePinClear(IProvider provider, int recordNumber)
        {
            ValidationResult result = this.IsPinClear(provider, recordNumber);
            if (!result.Successful)
            {
                provider.Messenger.Notify(
                    Resources.ThisIoPinIsUsedBy_DisableThatFeature,
                    NotifyStyle.Warning,
                    result.ErrorMessage);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines if the target pin is able to be set based on the feature settings above.
        /// </summary>
        /// <param name="provider">The source provider.</param>
        /// <param name="sysLineValue">The line to test.</param>
        /// <returns>True if the pin can be set, otherwise false.</returns>
        public virtual bool ValidatePinClear(IProvider provider, iogpio_sysLineId_t sysLineValue)
        {
            // A system line of 0 means no pin is selected, and that is always accepted.
            if (sysLineValue == 0)
            {
                return true;
            }

            return this.ValidatePinClear(provider, sysLineValue.ToRecordNumber());
        }

        /// <summary>
        /// Method to perform additional actions when the adjustable PA speaker is disabled.
        /// </summary>
        /// <param name="provider">The provider.</param>
        public virtual void OnAdjustablePADisabled(IProvider provider)
        {
            this.ClearPin(provider, iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO3);
            this.ClearPin(provider, iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO4);
            this.ClearPin(provider, iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO5);
        }

        /// <summary>
        /// Method to perform actions when Adjustable PA is enabled.
        /// </summary>
        /// <param name="provider">The provider.</param>
        public virtual void OnAdjustablePAEnabled(IProvider provider)
        {
            this.SetPinParameters(
                provider,
                iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO3,
                rdclcm_uiOpMode_t.oem,
                Resources.Output,
                Resources.Low,
                NotTranslated.Speaker);

            // update DSDBM settings
            this.SetPinParameters(
                provider,
                iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO4,
                rdclcm_uiOpMode_t.oem,
                Resources.Output,
                Resources.High,
                NotTranslated.Speaker);

            this.SetPinParameters(
                provider,
                iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO5,
                rdclcm_uiOpMode_t.oem,
                Resources.Output,
                Resources.High,
                NotTranslated.Speaker);
        }

        /// <summary>
        /// Method to perform association of PA Speaker with a function key.
        /// </summary>
        /// <param name="provider">The Provider.</param>
        /// <param name="functionKeyId">The function key value.</param>
        public virtual void ConfigurePASpeakerAction(IProvider provider, rdclcm_uiRequestSource_t functionKeyId)
        {
            int recordNumber = iogpio_sysLineId_t.DPIO_SYS_OPT_GPIO1.ToRecordNumber();

            string actionName;
            switch (functionKeyId)
            {
                case rdclcm_uiRequestSource_t.TERM_F1KEY_INDEXID: actionName = Resources.F1KeyStatus; break;
                case rdclcm_uiRequestSource_t.TERM_F2KEY_INDEXID: actionName = Resources.F2KeyStatus; break;
                case rdclcm_uiRequestSource_t.TERM_F3KEY_INDEXID: actionName = Resources.F3KeyStatus; break;
                case rdclcm_uiRequestSource_t.TERM_F4KEY_INDEXID: actionName = Resources.F4KeyStatus; break;
                case rdclcm_uiRequestSource_t.TERM_F5KEY_INDEXID: actionName = Resources.F5KeyStatus; break;
                case rdclcm_uiRequestSource_t.TERM_F6KEY_INDEXID: actionName = Resources.F6KeyStatus; break;
                // Only F1 to F6 map to a key-status action; any other source throws.
                default: throw new ArgumentOutOfRangeException("functionKeyId");
            }

            provider.Items[ItemId.dsdbm_items_main.PROG_IO].Fields["Action"].ValueString(recordNumber, actionName);
        }

        private void WarnAboutGpio4IfRequired(ITier tier, int recordNumber)
        {
            // The GPIO4 input notice is not shown for 9100 radios.
            if (TierTypeProperties.Is9100(tier))
            {
                return;
            }

            DSDBM_DIGITAL_IO_ENTRIESRow row = tier.CurrentProvider.Torso().DSDBM_DIGITAL_IO_ENTRIES[recordNumber];
            // The notice shows only for the auxiliary GPIO4 pin when it is set as input. It is for
            // information and does not block the change.
            if (row.DSDBM_DIRECTION == Resources.Input && row.RecordNumber == iogpio_sysLineId_t.DPIO_SYS_AUX_GPIO4.ToRecordNumber())
            {
                tier.Messenger.Notify(Resources.Gpio4MayOnlyWorkAsOutput, NotifyStyle.Information);
            }
        }

        /// <summary>
        /// Determines if the provided current geo-fencing action is able to be set.
        /// </summary>
        /// <param name="provider">The source provider.</param>
        /// <param name="action">The action being tested.</param>
        /// <param name="recordNumber">The record number of the entry being tested.</param>
        /// <returns>True if the action is valid, otherwise false.</returns>
        private bool ValidateGeofencingAction(IProvider provider, string action, int recordNumber)
        {
            int actionId = this.GetDigitalIOActionId(provider, action);
            string inputActionName = provider.Torso().DSDBM_GEO_FENCING_ACTIONS.DSDBM_GEO_FENCING_ACTION.GetEnumString(17);
            // The geo-fencing output cannot be chosen directly on a pin; it is set from the
            // geo-fencing form through OnGeoFencingSet. The value is looked up by name, so any
            // direction whose action ID matches is refused.
            if (actionId == (int)uiprio_outputTriggerEvents_t.OPIO_GEO_FENCING)
            {
                provider.Messenger.Notify(
                    Resources.Tk0_ActionCanOnlyBeSetByConfiguringThe_Tk1_ActionInThe_Tk2_Form,
                    NotifyStyle.Warning,
                    action,
                    inputActionName,
                    Resources.FormName_usrctlGeoFencing);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines if the target pin contains an action.
        /// </summary>
        /// <param name="digitaIOEntries">The digital IO entry table.</param>
        /// /// <param name="pin">The IO pin.</param>
        /// <returns>True if the target pin contains an action, otherwise false.</returns>
        public bool PinHasAction(DSDBM_DIGITAL_IO_ENTRIES digitaIOEntries, iogpio_sysLineId_t pin)
        {
            // This compares the action with the localised "no action" text.
            return digitaIOEntries[pin.ToRecordNumber()].DSDBM_ACTION != Resources.NoAction;
        }

        /// <summary>
        /// Retrieves the pin string and behaviour of the speicified pin.
        /// </summary>
        /// <param name="provider">The source provider.</param>
        /// <param name="pin">The specified pin.</param>
        /// <returns>Tuple.</returns>
        public (iogpio_assignation_t direction, string pin, int actionId, string actionName) GetPinDetails(IProvider provider, iogpio_sysLineId_t pin)
        {
            var rowEntry = provider.Torso().DSDBM_DIGITAL_IO_ENTRIES[pin.ToRecordNumber()];
            var actionId = this.GetDigitalIOActionId(provider, rowEntry.DSDBM_ACTION);

            // A direction that is neither input nor output text is reported as DPIO_NONE.
            var direction = iogpio_assignation_t.DPIO_NONE;
            if (rowEntry.DSDBM_DIRECTION == Resources.Input)
            {
                direction = iogpio_assignation_t.DPIO_INPUT;
            }
            else if (rowEntry.DSDBM_DIRECTION == Resources.Output)
            {
                direction = iogpio_assignation_t.DPIO_OUTPUT;
            }

            return (direction, rowEntry.DSDBM_PIN, actionId, rowEntry.DSDBM_ACTION);
        }

        /// <summary>
        /// Performs the final voice operated validation.
        /// </summary>
        /// <param name="tier">The specified tier.</param>
        /// <returns>Result.</returns>
        public ValidationResult FinalValidateVOXAndEPTT2(ITier tier)
        {
            bool extPttTwo = false;
            IProvider provider = tier.CurrentProvider;

            bool voxOn = tier.Support().KeySettings.IsFunctionAssignedToKey(provider, pcapps_functionKey_t.PCAPPS_VOX_ACTIVATION);

            // Is EPTT2 On
            for (int recordNumber = 1; recordNumber <= provider.Items[ItemId.dsdbm_items_main.PROG_IO].RecordCount; recordNumber++)
            {
                // External PTT 2 is found by its localised action name in the ProgIO item, across
                // every record.
                if (provider.Field("1108.Action").ValueString(recordNumber) == TerminalSupportSoftwareResources.Properties.Resources.ExternalPtt2)
                {
                    extPttTwo = true;
                    break;
                }
            }

            // The check fails only when VOX is on a function key and external PTT 2 is on a pin at
            // the same time.
            if (voxOn & extPttTwo)
            {
                return Result.Failure(Resources.YouCannotSelectBothVoxActivationOnFunctionKeyAndExternalPtt2OnProgIoAction);
            }

            return Result.Success();
        }

        /// <summary>
        /// Determines if a specified input action has been assigned.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="inputAction">The input action to test.</param>
        /// <returns>True if specified action has been assigned, otherwise false.</returns>
        public virtual bool IsInputActionAssigned(IProvider provider, uiprio_inputTriggeredActions_t inputAction)
        {
            return this.IsActionAssigned(provider, Resources.Info_Input, null, (int)inputAction);
        }

        /// <summary>
        /// Determines if a specified input action has been assigned.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="mode">The mode to test.</param>
        /// <param name="inputAction">The input action to test.</param>
        /// <returns>True if specified action has been assigned, otherwise false.</returns>
        public virtual bool IsInputActionAssigned(IProvider provider, rdclcm_uiOpMode_t mode, uiprio_inputTriggeredActions_t inputAction)
        {
            return this.IsActionAssigned(provider, Resources.Info_Input, mode, (int)inputAction);
        }

        /// <summary>
        /// Determines if a specified input action has been assigned.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="recordNumber">The index of the record of the item to test.</param>
        /// <param name="inputAction">The input action to test.</param>
        /// <returns>True if specified action has been assigned, otherwise false.</returns>
        public virtual bool IsInputActionAssigned(IProvider provider, int recordNumber, uiprio_inputTriggeredActions_t inputAction)
        {
            return this.IsInputActionAssigned(provider, recordNumber, null, inputAction);
        }

        /// <summary>
        /// Determines if a specified input action has been assigned.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="recordNumber">The index of the record of the item to test.</param>
        /// <param name="mode">The mode to test.</param>
        /// <param name="inputAction">The input action to test.</param>
        /// <returns>True if specified action has been assigned, otherwise false.</returns>
        public virtual bool IsInputActionAssigned(IProvider provider, int recordNumber, rdclcm_uiOpMode_t? mode, uiprio_inputTriggeredActions_t inputAction)
        {
            return this.IsInputActionAssigned(provider, provider.Torso().DSDBM_DIGITAL_IO_ENTRIES[recordNumber], mode, inputAction);
        }

        /// <summary>
        /// Determines if a specified input action has been assigned.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="row">The row of the item to test.</param>
        /// <param name="mode">The mode to test.</param>
        /// <param name="inputAction">The input action to test.</param>
        /// <returns>True if specified action has been assigned, otherwise false.</returns>
        public virtual bool IsInputActionAssigned(IProvider provider, DSDBM_DIGITAL_IO_ENTRIESRow row, rdclcm_uiOpMode_t? mode, uiprio_inputTriggeredActions_t inputAction)
        {
            return this.IsActionAssigned(provider, row, Resources.Info_Input, mode, (int)inputAction);
        }

        /// <summary>
        /// Determines if a specified output action has been assigned.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="outputAction">The output action to test.</param>
        /// <returns>True if specified action has been assigned, otherwise false.</returns>
        public virtual bool IsOutputActionAssigned(IProvider provider, uiprio_outputTriggerEvents_t outputAction)
        {
            return this.IsActionAssigned(provider, Resources.Info_Output, null, (int)outputAction);
        }

        /// <summary>
        /// Determines if a specified output action has been assigned.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="mode">The mode to test.</param>
        /// <param name="outputAction">The output action to test.</param>
        /// <returns>True if specified action has been assigned, otherwise false.</returns>
        public virtual bool IsOutputActionAssigned(IProvider provider, rdclcm_uiOpMode_t mode, uiprio_outputTriggerEvents_t outputAction)
        {
            return this.IsActionAssigned(provider, Resources.Info_Output, mode, (int)outputAction);
        }

        /// <summary>
        /// Determines if a specified output action has been assigned.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="recordNumber">The index of the record of the item to test.</param>
        /// <param name="outputAction">The output action to test.</param>
        /// <returns>True if specified action has been assigned, otherwise false.</returns>
        public virtual bool IsOutputActionAssigned(IProvider provider, int recordNumber, uiprio_outputTriggerEvents_t outputAction)
        {
            return this.IsOutputActionAssigned(provider, recordNumber, null, outputAction);
        }

        /// <summary>
        /// Determines if a specified output action has been assigned.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="recordNumber">The index of the record of the item to test.</param>
        /// <param name="mode">The mode to test.</param>
        /// <param name="outputAction">The output action to test.</param>
        /// <returns>True if specified action has been assigned, otherwise false.</returns>
        public virtual bool IsOutputActionAssigned(IProvider provider, int recordNumber, rdclcm_uiOpMode_t? mode, uiprio_outputTriggerEvents_t outputAction)
        {
            return this.IsOutputActionAssigned(provider, provider.Torso().DSDBM_DIGITAL_IO_ENTRIES[recordNumber], mode, outputAction);
        }

        /// <summary>
        /// Determines if a specified output action has been assigned.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="row">The row of the item to test.</param>
        /// <param name="mode">The mode to test.</param>
        /// <param name="outputAction">The output action to test.</param>
        /// <returns>True if specified action has been assigned, otherwise false.</returns>
        public virtual bool IsOutputActionAssigned(IProvider provider, DSDBM_DIGITAL_IO_ENTRIESRow row, rdclcm_uiOpMode_t? mode, uiprio_outputTriggerEvents_t outputAction)
        {
            return this.IsActionAssigned(provider, row, Resources.Info_Output, mode, (int)outputAction);
        }

        /// <summary>
        /// Determines if a specified action has been assigned.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="direction">The io direction.</param>
        /// <param name="mode">The mode.</param>
        /// <param name="actionToMatch">The action to test.</param>
        /// <returns>true if specified action has been assigned, otherwise false</returns>
        private bool IsActionAssigned(IProvider provider, string direction, rdclcm_uiOpMode_t? mode, int actionToMatch)
        {
            // This is true if any digital IO entry matches.
            return provider.Torso().DSDBM_DIGITAL_IO_ENTRIES.Any(row => this.IsActionAssigned(provider, row, direction, mode, actionToMatch));
        }

        /// <summary>
        /// Determines if a specified action has been assigned.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="row">The row of the item to test.</param>
        /// <param name="direction">The io direction.</param>
        /// <param name="mode">The mode.</param>
        /// <param name="actionToMatch">The action to test.</param>
        /// <returns>true if specified action has been assigned, otherwise false</returns>
        private bool IsActionAssigned(IProvider provider, DSDBM_DIGITAL_IO_ENTRIESRow row, string direction, rdclcm_uiOpMode_t? mode, int actionToMatch)
        {
            // Direction is compared as localised text. A null mode matches any operating mode, and
            // otherwise the mode must match exactly.
            if (row.DSDBM_DIRECTION == direction && (!mode.HasValue || row.DSDBM_DIGIO_OP_MODE == mode))
            {
                return this.GetDigitalIOActionId(provider, row.DSDBM_ACTION) == actionToMatch;
            }

            return false;
        }

        /// <summary>
        /// Gets the zone relationship.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="foreignRecordNumber">The foreign record number.</param>
        /// <returns>Foreign key Relationship.</returns>
        public ForeignKeyRelationship GetBcdZoneRelationship(IProvider provider, int foreignRecordNumber)
        {
            // The index type is read once when the relationship is built. The predicate uses that
            // captured value, not the value at call time.
            int bcdIndexType = provider.Items[ItemId.dsdbm_items_main.BCD_EVENT_TABLE].Fields["DSDBM_BCD_INDEX_TYPE"].ValueLong(foreignRecordNumber);

            // Build a new relationship.
            return new ForeignKeyRelationship(
                ItemId.dsdbm_items_main.ZONE,
                "DSDBM_ZONE_ID",
                "DSDBM_ZONE_LABEL",
                true,
                (providerParam, recordNumber) =>
                    bcdIndexType == (int)uiprio_bcdIndexType_t.BCD_CIB_RECORD);
        }

        /// <summary>
        /// Gets the statuses.
        /// </summary>
        /// <param name="tier">The active tier.</param>
        /// <param name="uiid">The input UIID to check against.</param>
        /// <param name="recordNumber">The current record number.</param>
        /// <param name="comboItems">The result passed back from Framework.</param>
        /// <returns>True on success.</returns>
        public bool GetBcdRecordItems(ITier tier, string uiid, int recordNumber, ComboItems comboItems)
        {
            if (comboItems != null)
            {
                comboItems.Clear();
                // The list always starts with an empty entry. Status rows then get "0" to "99"
                // (100 values), and other UIIDs or types get only the empty entry.
                comboItems.Add(string.Empty);

                uiprio_bcdIndexType_t bcdIndexType = (uiprio_bcdIndexType_t)tier.CurrentProvider.Items[ItemId.dsdbm_items_main.BCD_EVENT_TABLE].Fields["DSDBM_BCD_INDEX_TYPE"].ValueLong(recordNumber);

                if (uiid == "DSDBM_BCD_STATUS" && bcdIndexType == uiprio_bcdIndexType_t.BCD_STATUS)
                {
                    for (int record = 1; record <= 100; record++)
                    {
                        comboItems.Add((record - 1).ToString());
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Forces BCD events to always have at least two records
        /// </summary>
        /// <param name="item">ProgIO BCD Table.</param>
        public void ProcessInvalidBcdRecordCount(IDbItem item)
        {
            // Below the maximum, one record is inserted at position 1. At or above the maximum,
            // and above the minimum, record 1 is deleted instead.
            if (item.RecordCount < item.MaxRecords)
            {
                item.InsertRecord(1, false);
            }
            else if (item.RecordCount > item.MinRecords)
            {
                item.DeleteRecord(1);
            }
        }

        /// <summary>
        /// Bcd the check for BCD index zero.
        /// </summary>
        /// <param name="sourceProvider">The source provider.</param>
        /// <returns>Validated value.</returns>
        private bool BackwardsCompatibilityCheckBcdIndexZero(IProvider sourceProvider)
        {
            DSDBM_BCD_EVENT_TABLE bcdItem = sourceProvider.Torso().DSDBM_BCD_EVENT_TABLE;
            DSDBM_BCD_EVENT_TABLERow bcdRecord = bcdItem.First();
            // Older targets need the first BCD record to have the default index type; otherwise
            // the conversion is refused with a warning naming index 0.
            if (bcdRecord.DSDBM_BCD_INDEX_TYPE != default(uiprio_bcdIndexType_t))
            {
                string field = Extensions.FormJoin("BCD", bcdItem.DSDBM_BCD_INDEX_TYPE.GetFieldLabel());
                string indexZero = field + " 0";
                string indexZeroType = bcdItem.DSDBM_BCD_INDEX_TYPE.GetEnumString(0);
                sourceProvider.Messenger.Notify(Resources._MustBeSetTo_InTheTargetDatabaseVersionPleaseUpdate_, NotifyStyle.Warning, indexZero, indexZeroType);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Backwardses the compatibility handle progio action of set zone and channel.
        /// </summary>
        /// <param name="provider">The source provider.</param>
        /// <returns>Validated value.</returns>
        internal bool BackwardsCompatibilityHandlePresetParameters(IProvider provider)
        {
            var progio = provider.Items[ItemId.dsdbm_items_main.PROG_IO];
            var directionField = progio["DigitalIOInputDirection"];
            var actionField = progio["DigitalIOInputActivationAction"];

            foreach (var record in progio.RecordNumbers)
            {
                var action = (uiprio_inputTriggeredActions_t)actionField.ValueLong(record);
                // Direction value 1 is taken as input here, as in the other ProgIO conversion
                // checks.
                if (directionField.ValueLong(record) == 1)
                {
                    if (action == uiprio_inputTriggeredActions_t.IPIO_CHANNEL_PRESET_CALL || action == uiprio_inputTriggeredActions_t.IPIO_NETWORK_PRESET_CALL)
                    {
                        // The target can only store preset calls with activation 0 and
                        // deactivation 65535. Any other value stops the whole conversion at the
                        // first such record.
                        if (progio["GPIOActivation1"].ValueLong(record) != 0 || progio["GPIODeActivation1"].ValueLong(record) != 65535)
                        {
                            provider.Messenger.Notify(Resources.BackwardsCompatibilityCheckProgIOPresetParameters, NotifyStyle.Warning);
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Forwardses the compatibility update progio action of preset parameters.
        /// </summary>
        /// <param name="provider">The source provider.</param>
        private void ForwardsCompatibilityUpdatePresetParameters(IProvider provider)
        {
            this.ForwardsCompatibilityUpdatePresetParameters(provider, false);
        }

        /// <summary>
        /// Forwardses the compatibility update progio action of reset preset parameters.
        /// </summary>
        /// <param name="provider">The source provider.</param>
        private void ForwardsCompatibilityUpdateResetPresetParameters(IProvider provider)
        {
            this.ForwardsCompatibilityUpdatePresetParameters(provider, true);
        }

        private void PostReadProcessResetGeofencingProgIoToDefault(IProvider provider)
        {
            provider.Torso().DSDBM_DIGITAL_IO_ENTRIES.ForEach(entry =>
            {
                if (this.IsGeoFencingAssigned(provider, entry.RecordNumber, rdclcm_uiOpMode_t.cam))
                {
                    // After a read, cam-mode pins with the geo-fencing output lose their action;
                    // oem-mode pins keep it.
                    entry.DSDBM_ACTION = Resources.NoAction;
                }
            });
        }

        /// <summary>
        /// Forwardses the compatibility update ProgIO action of Preset Parameters.
        /// </summary>
        /// <param name="provider">The source provider.</param>
        /// <param name="resetActivation">Should the activation value be reset to default.</param>
        private void ForwardsCompatibilityUpdatePresetParameters(IProvider provider, bool resetActivation)
        {
            var progio = provider.Items[ItemId.dsdbm_items_main.PROG_IO];
            var directionField = progio["DigitalIOInputDirection"];
            var actionField = progio["DigitalIOInputActivationAction"];
            var deactivationField = progio["GPIODeActivation1"];

            foreach (var record in progio.RecordNumbers)
            {
                var action = (uiprio_inputTriggeredActions_t)actionField.ValueLong(record);

                if (directionField.ValueLong(record) == 1)
                {
                    if (action == uiprio_inputTriggeredActions_t.IPIO_CHANNEL_PRESET_CALL || action == uiprio_inputTriggeredActions_t.IPIO_NETWORK_PRESET_CALL)
                    {
                        // After conversion, preset-call deactivation is set to the field maximum
                        // (no preset). The reset variant also clears activation to 0.
                        deactivationField.ValueDouble(record, deactivationField.Max);

                        if (resetActivation)
                        {
                            progio["GPIOActivation1"].ValueLong(record, 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the masters action with ready.
        /// </summary>
        /// <param name="destProvider">The destination provider.</param>
        private void ForwardsCompatibilityClearRadioIsMaster(IProvider destProvider)
        {
            CommonBackwardsCompatiblity.RemoveActionFromProgIO(destProvider, uiprio_outputTriggerEvents_t.OPIO_MASTER);
        }

        /// <summary>
        /// Bcd_index have less than 31 records.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="sourceProvider">The source provider.</param>
        /// <param name="destProvider">The destination provider.</param>
        /// <returns>Validated value.</returns>
        internal bool BackwardsCompatibilityCheckForMultipleActions(ITier tier, IProvider sourceProvider, IProvider destProvider)
        {
            // Check supported multiple input action support
            var progio = destProvider.Items[ItemId.dsdbm_items_main.PROG_IO];
            var directionField = progio["DigitalIOInputDirection"];
            var actionField = progio["DigitalIOInputActivationAction"];
            // This collects the activation actions of input pins only (direction 1), so output
            // assignments do not count toward duplicates.
            int[] inputActions = progio.RecordNumbers.Where(r => directionField.ValueLong(r) == 1).ToArray().Select(r => actionField.ValueLong(r)).ToArray();

            foreach(var action in _supportedMultipleInputActions)
            {
                // Apart from no action, the actions that the source allows to be shared may appear
                // on only one input pin in the target. The first duplicate stops the conversion.
                if (action != uiprio_inputTriggeredActions_t.IPIO_NO_ACTION && inputActions.Count(v => v == (int)action) > 1)
                {
                    var actionLabel = this.GetDigitalIOActionName(tier.CurrentProvider, action);
                    tier.Messenger.Notify(
                        Resources.ProgIOActionNotSupportedMultiple,
                        NotifyStyle.Warning,
                        actionLabel);

                    return false;
                }
            }

            // Handling the pre-set parameters, which might not be set for multiple actions
            var deactivationField = progio["GPIODeActivation1"];

            foreach (var record in progio.RecordNumbers)
            {
                var action = (uiprio_inputTriggeredActions_t)actionField.ValueLong(record);
                // The inner loop only picks which preset action matched, so each record is changed
                // at most once.
                foreach (var presetAction in new[] { uiprio_inputTriggeredActions_t.IPIO_CHANNEL_PRESET_CALL, uiprio_inputTriggeredActions_t.IPIO_NETWORK_PRESET_CALL })
                {
                    if (directionField.ValueLong(record) == 1 && action == presetAction)
                    {
                        // Preset-call deactivation must still hold the field maximum (no preset)
                        // and is then stored as 0 for the target. Any other value is refused.
                        if (deactivationField.ValueLong(record) != deactivationField.Max)
                        {
                            var localLabel = tier.Messenger.GetFieldLabel(MapToDeactivationField(presetAction));
                            var deactivationLabel = Extensions.FormJoin(Resources.DeactivationParameters, localLabel);
                            tier.Messenger.Notify(Resources._OnlySupportsTheDefaultValueOf_InTheTargetDatabaseVersion_Multiple,
                                NotifyStyle.Warning, deactivationLabel, Resources.None);

                            return false;
                        }
                        else
                        {
                            deactivationField.ValueLong(record, 0);
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Maps to deactivation field.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns>Editable field.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">action.</exception>
        private string MapToDeactivationField(uiprio_inputTriggeredActions_t action)
        {
            switch (action)
            {
                case uiprio_inputTriggeredActions_t.IPIO_CHANNEL_PRESET_CALL:
                    return "DSDBM_CHANNEL_PRESET_CALL_NR_DEACTIVATION";
                case uiprio_inputTriggeredActions_t.IPIO_NETWORK_PRESET_CALL:
                    return "DSDBM_NETWORK_PRESET_CALL_NR_DEACTIVATION";
                default:
                    // Only the two preset-call actions have a deactivation field; any other action
                    // throws.
                    throw new ArgumentOutOfRangeException("action");
            }
        }

        /// <summary>
        /// Preparations to transfer to portable.
        /// </summary>
        /// <param name="provider">The provider.</param>
        public virtual void PrepareTransferToPortable(IProvider provider)
        {
            // Both ProgIO tables are rebuilt before transfer to a portable.
            provider.Torso().DSDBM_PROG_DIG_IO.DbItem.RebuildItem();
            provider.Torso().DSDBM_PROG_DIG_OUT.DbItem.RebuildItem();
        }

        /// <summary>
        /// Mirrored output not supported in the target.
        /// </summary>
        /// <param name="sourceProvider">The source provider.</param>
        /// <returns>Validated value.</returns>
        internal virtual bool BackwardCompatabilityForMirroredOutput(IProvider sourceProvider)
        {
            var progIo = sourceProvider.Items[ItemId.dsdbm_items_main.PROG_IO];
            var directionField = progIo.Fields["DigitalIOInputMirroredTo"];
            var mirroringField = progIo.Fields["DigitalIOInputDirection"];

            foreach (int i in progIo.RecordNumbers)
            {
                // The conversion is refused when any record has a non-zero
                // DigitalIOInputMirroredTo and DigitalIOInputDirection equal to 2.
                if (directionField.ValueLong(i) != 0 && mirroringField.ValueLong(i) == 2)
                {
                    sourceProvider.Messenger.Notify(Resources.TargetVersionDoesntSupportMirroredOutput, NotifyStyle.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Backwardses the compatabiliy ensure audio tap in type not set.
        /// </summary>
        /// <param name="sourceProvider">The source provider.</param>
        /// <param name="tapInType">Type of the tap in.</param>
        /// <returns>Validated value.</returns>
        public virtual bool BackwardsCompatabilityEnsureAudioTapInTypeNotSet(IProvider sourceProvider, cpcmac_audioTapType_t tapInType)
        {
            IDbField audioIOTapInTypeField = sourceProvider.Items[ItemId.dsdbm_items_main.PROG_IO_MISC]["AudioIOTapInType"];
            foreach (var record in audioIOTapInTypeField.RecordNumbers)
            {
                // This refuses the conversion when any record uses the given tap-in type, naming
                // that type in the warning.
                if (audioIOTapInTypeField.ValueLong(record) == (int)tapInType)
                {
                    string tapInTypeName = audioIOTapInTypeField.GetEnumString((int)tapInType);
                    sourceProvider.Messenger.Notify(Resources.AudioIOTapInTypeNotSupportedInTargetDB,
                        NotifyStyle.Warning,
                        tapInTypeName);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Gets the digital io active state identifier.
        /// </summary>
        /// <param name="activeState">State of the active.</param>
        /// <returns>Identifier.</returns>
        public static int GetDigitalIOActiveStateId(string activeState)
        {
            // Text other than Low or High maps to NONE, which is the schema default.
            if (activeState == Resources.Low)
                return (int)iogpio_polarity_t.LOW;

            if (activeState == Resources.High)
                return (int)iogpio_polarity_t.HIGH;

            // Source: DEFAULT.fragment
            return (int)iogpio_polarity_t.NONE;
        }

        /// <summary>
        /// Gets the state of the digital io active.
        /// </summary>
        /// <param name="activeState">State of the active.</param>
        /// <returns>Name.</returns>
        public static string GetDigitalIOActiveStateName(iogpio_polarity_t activeState)
        {
            // NONE and any other polarity map to an empty string.
            if (activeState == iogpio_polarity_t.LOW)
                return Resources.Low;

            if (activeState == iogpio_polarity_t.HIGH)
                return Resources.High;

            return string.Empty;
        }

        /// <summary>
        /// Determines whether [is tap point RX path] [the specified tap type identifier].
        /// </summary>
        /// <param name="tapTypeId">The tap type identifier.</param>
        /// <returns>Is rx path.</returns>
        public static bool TapPointRxPath(int tapTypeId)
        {
            // This reports whether a tap point is on the receive path. Unknown IDs return false
            // and are treated as transmit side by the unmute combos.
            switch (tapTypeId)
            {
                case (int)pscpro_audioPathProgId_t.CPCMAC_A_SITE_MIC_PATH:
                    return false;

                case (int)pscpro_audioPathProgId_t.CPCMAC_MIC_GAIN_AUDIO:
                    return true;

                case (int)pscpro_audioPathProgId_t.CPCMAC_MIC_INPUT_SPLIT:
                    return true;

                case (int)pscpro_audioPathProgId_t.CPCMAC_AUDIO_PRE_MUTE:
                    return true;

                case (int)pscpro_audioPathProgId_t.CPCMAC_PA_AUDIO_IP_LEVEL_ADJUST_PROG:
                    return true;

                case (int)pscpro_audioPathProgId_t.CPCMAC_AUDIO_PATH_B:
                    return true;

                case (int)pscpro_audioPathProgId_t.CPCMAC_D_SITE_SPEAKER_PATH:
                    return false;

                case (int)pscpro_audioPathProgId_t.CPCMAC_REMOTE_AUDIO_PATH:
                    return false;

                case (int)pscpro_audioPathProgId_t.CPCMAC_TX_AUD_SELECTOR:
                    return false;

                case (int)pscpro_audioPathProgId_t.CPCMAC_AUDIO_TX_PRE_MUTE:
                    return false;

                case (int)pscpro_audioPathProgId_t.CPCMAC_SPARE2:
                    return false;

                case (int)pscpro_audioPathProgId_t.CPCMAC_SPARE3:
                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Gets the audio IO tap type identifier.
        /// </summary>
        /// <param name="tapType">Type of the tap.</param>
        /// <returns>Id.</returns>
        public static int GetAudioIOTapTypeId(string tapType)
        {
            // Text that is not recognised, including A bypass in, maps to A bypass in, which is
            // the schema default.
            if (tapType == Resources.BCombine)
            {
                return (int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_B_COMBINE;
            }

            if (tapType == Resources.CBypassOut)
            {
                return (int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_C_BYPASS_OUT;
            }

            if (tapType == Resources.DSplit)
            {
                return (int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_D_SPLIT;
            }

            if (tapType == Resources.ESplice)
            {
                return (int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE;
            }

            if (tapType == Resources.HCombine0Db)
            {
                return (int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_H_COMBINE_0_DB;
            }

            // Source: DEFAULT.XPAfragment
            return (int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_A_BYPASS_IN;
        }

        /// <summary>
        /// Gets the name of the audio IO tap type.
        /// </summary>
        /// <param name="tapType">Type of the tap.</param>
        /// <returns>Name.</returns>
        public static string GetAudioIOTapTypeName(int tapType)
        {
            // IDs not listed here, including the 32-bit formatting value, give an empty name.
            switch (tapType)
            {
                case (int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_A_BYPASS_IN:
                    return Resources.ABypassIn;

                case (int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_B_COMBINE:
                    return Resources.BCombine;

                case (int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_C_BYPASS_OUT:
                    return Resources.CBypassOut;

                case (int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_D_SPLIT:
                    return Resources.DSplit;

                case (int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE:
                    return Resources.ESplice;

                case (int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_H_COMBINE_0_DB:
                    return Resources.HCombine0Db;

                // [Skipping value 'CPCMAC_AUDIO_TAP_FORCE_32BIT' since it is used for formatting the database]
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets the name of the unmute rx declare condition.
        /// </summary>
        /// <param name="unmuteCondition">The unmute condition.</param>
        /// <returns>Name.</returns>
        public static string GetUnmuteConditionName(int unmuteCondition)
        {
            // -1 and any other ID not listed give an empty string, and the combo methods use that
            // as a blank entry.
            switch (unmuteCondition)
            {
                case (int)pscmpa_rxDeclareConditions_t.RXDECL_OP_ON_PTT:
                    return Resources.OnPtt;

                case (int)pscmpa_rxDeclareConditions_t.RXDECL_IP_BUSY_DETECT:
                    return Resources.BusyDetect;

                case (int)pscmpa_rxDeclareConditions_t.RXDECL_IP_BUSY_DETECT_SUBAUDIO:
                    return Resources.BusyDetectSubaud;

                case (int)pscmpa_rxDeclareConditions_t.RXDECL_IP_RX_MUTE_OPEN:
                    return Resources.RxMuteOpen;

                case (int)pscmpa_rxDeclareConditions_t.RXDECL_IP_EXCEPT_ON_PTT:
                    return Resources.ExceptOnPtt;

                case (int)pscmpa_rxDeclareConditions_t.RXDECL_IP_CONTINUOUS_INV:
                    return Resources.Inactive;

                case (int)pscmpa_rxDeclareConditions_t.RXDECL_IP_ALWAYS:
                    return Resources.DataUnmuted;

                case (int)pscmpa_rxDeclareConditions_t.RXDECL_OP_STREAM_FILTER_ON:
                    return Resources.SpeakerUnmuted;
            }

            return string.Empty;
        }

        /// <summary>
        /// Gets the unmute condition identifier.
        /// </summary>
        /// <param name="unmuteCondition">The unmute condition.</param>
        /// <returns>Id.</returns>
        public static int GetUnmuteConditionId(string unmuteCondition)
        {
            // Empty text gives -1, and unknown text falls back to on PTT.
            if (string.IsNullOrEmpty(unmuteCondition))
            {
                return -1;
            }

            if (unmuteCondition == Resources.BusyDetect)
            {
                return (int)pscmpa_rxDeclareConditions_t.RXDECL_IP_BUSY_DETECT;
            }

            if (unmuteCondition == Resources.BusyDetectSubaud)
            {
                return (int)pscmpa_rxDeclareConditions_t.RXDECL_IP_BUSY_DETECT_SUBAUDIO;
            }

            if (unmuteCondition == Resources.RxMuteOpen)
            {
                return (int)pscmpa_rxDeclareConditions_t.RXDECL_IP_RX_MUTE_OPEN;
            }

            if (unmuteCondition == Resources.ExceptOnPtt)
            {
                return (int)pscmpa_rxDeclareConditions_t.RXDECL_IP_EXCEPT_ON_PTT;
            }

            if (unmuteCondition == Resources.Inactive)
            {
                return (int)pscmpa_rxDeclareConditions_t.RXDECL_IP_CONTINUOUS_INV;
            }

            if (unmuteCondition == Resources.DataUnmuted)
            {
                return (int)pscmpa_rxDeclareConditions_t.RXDECL_IP_ALWAYS;
            }

            if (unmuteCondition == Resources.SpeakerUnmuted)
            {
                return (int)pscmpa_rxDeclareConditions_t.RXDECL_OP_STREAM_FILTER_ON;
            }

            // MPTT_RXDECL_OP_ON_PTT
            return (int)pscmpa_rxDeclareConditions_t.RXDECL_OP_ON_PTT;
        }

        /// <summary>
        /// Gets the programmable IO audio tap in type combo.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <param name="comboItems">The combo items.</param>
        public static void GetProgIOAudioTapInTypeCombo(IProvider provider, int recordNumber, ComboItems comboItems)
        {
            comboItems.Clear();
            // H combine 0 dB is offered only on DMR or P25 phase 2 radios, and only for mic input
            // split and D site speaker path.
            bool isDMROrP25Phase2 = TierTypeProperties.IsDmr(provider) || TierTypeProperties.IsP25Phase2(provider);

            // An unrecognised tap point leaves the combo empty.
            switch (provider.Field("59.AudioIOTapIn").ValueLong(recordNumber))
            {
                case (int)pscpro_audioPathProgId_t.CPCMAC_A_SITE_MIC_PATH:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_A_BYPASS_IN));
                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_AUDIO_PRE_MUTE:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE));
                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_MIC_GAIN_AUDIO:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_A_BYPASS_IN));
                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_MIC_INPUT_SPLIT:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_A_BYPASS_IN));
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_B_COMBINE));
                    if (isDMROrP25Phase2)
                    {
                        comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_H_COMBINE_0_DB));
                    }

                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_PA_AUDIO_IP_LEVEL_ADJUST_PROG:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_A_BYPASS_IN));
                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_AUDIO_PATH_B:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_A_BYPASS_IN));
                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_D_SITE_SPEAKER_PATH:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_A_BYPASS_IN));
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_B_COMBINE));
                    if (isDMROrP25Phase2)
                    {
                        comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_H_COMBINE_0_DB));
                    }

                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_REMOTE_AUDIO_PATH:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_A_BYPASS_IN));
                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_TX_AUD_SELECTOR:                    // no break;
                case (int)pscpro_audioPathProgId_t.CPCMAC_AUDIO_TX_PRE_MUTE:                  // no break;
                case (int)pscpro_audioPathProgId_t.CPCMAC_SPARE2:                             // no break;
                case (int)pscpro_audioPathProgId_t.CPCMAC_SPARE3:                             // no break;
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE));
                    break;
            }
        }

        /// <summary>
        /// Gets the programmable IO audio tap out type combo.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <param name="comboItems">The combo items.</param>
        public static void GetProgIOAudioTapOutTypeCombo(IProvider provider, int recordNumber, ComboItems comboItems)
        {
            comboItems.Clear();

            switch (provider.Field("59.AudioIOTapOut").ValueLong(recordNumber))
            {
                case (int)pscpro_audioPathProgId_t.CPCMAC_A_SITE_MIC_PATH:

                    // For A site mic path, tap-out record 1 offers only D split; other records
                    // offer only C bypass out.
                    if (recordNumber == 1)
                    {
                        comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_D_SPLIT));
                    }
                    else
                    {
                        comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_C_BYPASS_OUT));
                    }

                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_AUDIO_PRE_MUTE:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_C_BYPASS_OUT));
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_D_SPLIT));
                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_MIC_GAIN_AUDIO:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_C_BYPASS_OUT));
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_D_SPLIT));

                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_MIC_INPUT_SPLIT:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_C_BYPASS_OUT));
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_D_SPLIT));

                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_PA_AUDIO_IP_LEVEL_ADJUST_PROG:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_C_BYPASS_OUT));
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_D_SPLIT));
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE));

                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_AUDIO_PATH_B:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_C_BYPASS_OUT));
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_D_SPLIT));

                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_D_SITE_SPEAKER_PATH:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_C_BYPASS_OUT));
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_D_SPLIT));

                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_REMOTE_AUDIO_PATH:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_C_BYPASS_OUT));
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_D_SPLIT));

                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_TX_AUD_SELECTOR:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE));
                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_AUDIO_TX_PRE_MUTE:
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_C_BYPASS_OUT));
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_D_SPLIT));
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE));

                    break;

                case (int)pscpro_audioPathProgId_t.CPCMAC_SPARE2:                 // no break;
                case (int)pscpro_audioPathProgId_t.CPCMAC_SPARE3:                 // no break;
                    comboItems.Add(ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE));
                    break;
            }
        }

        /// <summary>
        /// Gets the programmable IO audio tap in unmute combo.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <param name="comboItems">The combo items.</param>
        public static void GetProgIOAudioTapInUnmuteCombo(IProvider provider, int recordNumber, ComboItems comboItems)
        {
            comboItems.Clear();

            if (string.IsNullOrEmpty(provider.Field("59.TapInType").ValueString(recordNumber)))
            {
                // With no tap-in type chosen, the only entry is blank.
                comboItems.Add(ProgIOBase.GetUnmuteConditionName(-1));
                return;
            }

            // Tap types other than E splice are checked first; E splice is handled in the last two
            // branches. The conditions do not overlap, so at most one branch adds entries.
            if (ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE) != provider.Field("59.TapInType").ValueString(recordNumber) &&
                !ProgIOBase.TapPointRxPath(provider.Field("59.AudioIOTapIn").ValueLong(recordNumber)))
            {
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_OP_ON_PTT));
                return;
            }

            if (ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE) != provider.Field("59.TapInType").ValueString(recordNumber) &&
                ProgIOBase.TapPointRxPath(provider.Field("59.AudioIOTapIn").ValueLong(recordNumber)))
            {
                if (provider.Field("59.AudioIOTapIn").ValueLong(recordNumber) == (int)pscpro_audioPathProgId_t.CPCMAC_AUDIO_PRE_MUTE)
                {
                    // On this branch, record 1 offers the four input declare conditions, and other
                    // records offer only on PTT.
                    if (recordNumber == 1)
                    {
                        comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_BUSY_DETECT));
                        comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_BUSY_DETECT_SUBAUDIO));
                        comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_RX_MUTE_OPEN));
                        comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_EXCEPT_ON_PTT));
                        return;
                    }

                    comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_OP_ON_PTT));
                    return;
                }

                // Other receive-path tap points with a non-splice type get only a blank entry.
                comboItems.Add(ProgIOBase.GetUnmuteConditionName(-1));
                return;
            }

            if (ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE) == provider.Field("59.TapInType").ValueString(recordNumber) &&
                ProgIOBase.TapPointRxPath(provider.Field("59.AudioIOTapIn").ValueLong(recordNumber)))
            {
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_BUSY_DETECT));
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_BUSY_DETECT_SUBAUDIO));
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_RX_MUTE_OPEN));
                return;
            }

            if (ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE) == provider.Field("59.TapInType").ValueString(recordNumber) &&
                !ProgIOBase.TapPointRxPath(provider.Field("59.AudioIOTapIn").ValueLong(recordNumber)))
            {
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_OP_ON_PTT));
            }
        }

        /// <summary>
        /// Gets the programmable IO audio tap out unmute combo.
        /// </summary>
        /// <param name="provider">The provider.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <param name="comboItems">The combo items.</param>
        public static void GetProgIOAudioTapOutUnmuteCombo(IProvider provider, int recordNumber, ComboItems comboItems)
        {
            comboItems.Clear();

            if (string.IsNullOrEmpty(provider.Field("59.TapOutType").ValueString(recordNumber)))
            {
                comboItems.Add(ProgIOBase.GetUnmuteConditionName(-1));
                return;
            }

            if (ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE) != provider.Field("59.TapOutType").ValueString(recordNumber) &&
                !ProgIOBase.TapPointRxPath(provider.Field("59.AudioIOTapOut").ValueLong(recordNumber)))
            {
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_OP_ON_PTT));
                return;
            }

            // This branch is tested before the general receive-path branch, so that tap point also
            // gets the stream-filter condition.
            if (ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE) != provider.Field("59.TapOutType").ValueString(recordNumber) &&
                ProgIOBase.TapPointRxPath(provider.Field("59.AudioIOTapOut").ValueLong(recordNumber)) &&
                provider.Field("59.AudioIOTapOut").ValueLong(recordNumber) == (int)pscpro_audioPathProgId_t.CPCMAC_AUDIO_PRE_MUTE)
            {
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_BUSY_DETECT));
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_BUSY_DETECT_SUBAUDIO));
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_RX_MUTE_OPEN));
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_EXCEPT_ON_PTT));
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_OP_STREAM_FILTER_ON));
                return;
            }

            if (ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE) != provider.Field("59.TapOutType").ValueString(recordNumber) &&
                ProgIOBase.TapPointRxPath(provider.Field("59.AudioIOTapOut").ValueLong(recordNumber)))
            {
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_BUSY_DETECT));
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_BUSY_DETECT_SUBAUDIO));
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_RX_MUTE_OPEN));
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_EXCEPT_ON_PTT));
                return;
            }

            if (ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE) == provider.Field("59.TapOutType").ValueString(recordNumber) &&
                ProgIOBase.TapPointRxPath(provider.Field("59.AudioIOTapOut").ValueLong(recordNumber)))
            {
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_BUSY_DETECT));
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_BUSY_DETECT_SUBAUDIO));
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_IP_RX_MUTE_OPEN));
                return;
            }

            if (ProgIOBase.GetAudioIOTapTypeName((int)cpcmac_audioTapType_t.CPCMAC_AUDIO_TAP_E_SPLICE) == provider.Field("59.TapOutType").ValueString(recordNumber) &&
                !ProgIOBase.TapPointRxPath(provider.Field("59.AudioIOTapOut").ValueLong(recordNumber)))
            {
                comboItems.Add(ProgIOBase.GetUnmuteConditionName((int)pscmpa_rxDeclareConditions_t.RXDECL_OP_ON_PTT));
            }
        }

        /// <summary>
        /// Rebuilds the audio Source Tap configuration item.
        /// </summary>
        /// <param name="sourceProvider">The source provider.</param>
        /// <param name="destProvider">The destination provider.</param>
        public virtual void RebuildAudioSrcTapConfigItem(IProvider sourceProvider, IProvider destProvider)
        {
            DSDBM_AUDIO_SRC_TAP_CONFIG sourceAudioSrcTapConfig = sourceProvider.Torso().DSDBM_AUDIO_SRC_TAP_CONFIG;

            DSDBM_AUDIO_SRC_TAP_CONFIG destAudioSrcTapConfig = destProvider.Torso().DSDBM_AUDIO_SRC_TAP_CONFIG;
            // The destination item is rebuilt first, so records not copied below keep their
            // rebuilt defaults.
            destAudioSrcTapConfig.DbItem.RebuildItem(true);

            foreach (DSDBM_AUDIO_SRC_TAP_CONFIGRow sourceAudioSrcTapConfigRow in sourceAudioSrcTapConfig)
            {
                // Only non-zero PA mic sources are copied, and each goes to the same record number
                // in the destination.
                if (sourceAudioSrcTapConfigRow.DSDBM_PA_MIC_SRC != 0)
                {
                    destAudioSrcTapConfig.DSDBM_PA_MIC_SRC.ValueLong(sourceAudioSrcTapConfigRow.RecordNumber, (int)sourceAudioSrcTapConfigRow.DSDBM_PA_MIC_SRC);
                }
            }
        }

        public virtual void BackwardsCompatibilityHandlePttDeactivationDelay(IProvider sourceProvider, IProvider destinationProvider)
        {
            foreach (DSDBM_PROG_DIG_IORow ioPin in destinationProvider.Torso().DSDBM_PROG_DIG_IO)
            {
                if (ioPin.DSDBM_GPIO_ACTION_ON_ACTIVATED == uiprio_inputTriggeredActions_t.IPIO_EXTERN_PTT_1_TX_ON ||
                    ioPin.DSDBM_GPIO_ACTION_ON_ACTIVATED == uiprio_inputTriggeredActions_t.IPIO_EXTERN_PTT_2_TX_ON)
                {
                    // Older versions keep one parameter for the external PTT timer, so
                    // deactivation takes the activation value.
                    ioPin.DSDBM_GPIO_DEACTIVATION_PARAMETER1 = ioPin.DSDBM_GPIO_ACTIVATION_PARAMETER1;
                }
            }
        }

        public virtual void ForwardsCompatibilityHandlePttDeactivationDelay(IProvider provider)
        {
            foreach (DSDBM_PROG_DIG_IORow ioPin in provider.Torso().DSDBM_PROG_DIG_IO)
            {
                if (ioPin.DSDBM_GPIO_ACTION_ON_ACTIVATED == uiprio_inputTriggeredActions_t.IPIO_EXTERN_PTT_1_TX_ON || 
                    ioPin.DSDBM_GPIO_ACTION_ON_ACTIVATED == uiprio_inputTriggeredActions_t.IPIO_EXTERN_PTT_2_TX_ON)
                {
                    // Newer versions have a separate deactivation delay for external PTT, which
                    // starts at 0.
                    ioPin.DSDBM_GPIO_DEACTIVATION_PARAMETER1 = 0;
                }
            }
        }

        /// <summary>
        /// Ensures toggle actions are only there if required.
        /// </summary>
        /// <param name="destProvider">The destination provider.</param>
        /// <returns>Whether it was successful or not.</returns>
        internal bool BackwardsCompatibilityCheckEmergencyToggle(IProvider destProvider)
        {
            foreach (DSDBM_PROG_DIG_IORow ioPin in destProvider.Torso().DSDBM_PROG_DIG_IO)
            {
                if (ioPin.DSDBM_GPIO_ACTION_ON_ACTIVATED == uiprio_inputTriggeredActions_t.IPIO_EMERGENCY_MODE)
                {
                    // Targets other than 9100 always have the emergency toggle enabled, so a pin
                    // with the toggle off (0) stops the conversion.
                    if (!TierTypeProperties.Is9100(destProvider) && ioPin.DSDBM_GPIO_DEACTIVATION_PARAMETER1 == 0)
                    {
                        var emergencyToggleLabel = destProvider.Messenger.GetFieldLabel("DSDBM_EMERGENCY_MODE_TOGGLE");
                        destProvider.Messenger.Notify(Resources._AlwaysEnabledInTheTargetDatabaseVersionPleaseCheck_,
                            NotifyStyle.Warning,
                            Extensions.FormJoin(Resources.FormName_usrctlProgIO, emergencyToggleLabel));
                        return false;
                    }

                    // Remove action if 9100, because it won't have the toggle.
                    ioPin.DSDBM_GPIO_ACTION_ON_DEACTIVATED = uiprio_inputTriggeredActions_t.IPIO_NO_ACTION;
                    ioPin.DSDBM_GPIO_DEACTIVATION_PARAMETER1 = 0;
                }
            }

            return true;
        }

        /// <summary>
        /// Forwardses the compatibility set emergency toggle if required.
        /// </summary>
        /// <param name="provider">The source provider.</param>
        private void ForwardsCompatibilitySetEmergencyToggleIfRequired(IProvider provider)
        {
            foreach (DSDBM_PROG_DIG_IORow ioPin in provider.Torso().DSDBM_PROG_DIG_IO)
            {
                if (ioPin.DSDBM_GPIO_ACTION_ON_ACTIVATED == uiprio_inputTriggeredActions_t.IPIO_EMERGENCY_MODE)
                {
                    // When emergency mode is converted forward, the toggle is set to 1.
                    ioPin.DSDBM_GPIO_DEACTIVATION_PARAMETER1 = 1;
                }
            }
        }

        /// <summary>
        /// Bcd the check for rx digital voice.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <returns>Validated value.</returns>
        private bool BackwardsCompatibilityCheckForRxDigitalVoice(ITier tier)
        {
            return tier.Support().BackwardsCompatibility.ValidateProgIOActionNotSet(tier.CurrentProvider, uiprio_outputTriggerEvents_t.OPIO_RX_DIGITAL_VOICE);
        }

        /// <summary>
        /// Bcd the check for geo fencing.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <returns>Validated value.</returns>
        private bool BackwardsCompatibilityCheckForGeoFencing(ITier tier)
        {
            return tier.Support().BackwardsCompatibility.ValidateProgIOActionNotSet(tier.CurrentProvider, uiprio_outputTriggerEvents_t.OPIO_GEO_FENCING);
        }

        /// <summary>
        /// Validates if an unsupported action has been set for an older version database.
        /// </summary>
        /// <param name="tier">The current tier.</param>
        /// <returns>whether the action has been set.</returns>
        private bool BackwardsCompatibilityHandleRadioReadyOutputAction(ITier tier)
        {
            return tier.Support().BackwardsCompatibility.ValidateProgIOActionNotSet(tier.CurrentProvider, uiprio_outputTriggerEvents_t.OPIO_RADIO_READY);
        }
    }
}
