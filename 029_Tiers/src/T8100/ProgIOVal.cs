/*
 * Validates edits to a radio's programmable digital I/O pin grid, its RTS/CTS flow-control pin
 * choices and its audio tap points, and writes the dependent fields when an edit is accepted. Each
 * public method takes the tier, reads and writes fields of tier.CurrentProvider by record number,
 * reports problems through tier.Messenger and returns false to reject the edit. Digital I/O record
 * numbers are 1-based and map to ProgIODefinitions.Pins at index recordNr - 1. The pin records'
 * action, direction and label are shared with the IOPRTS and IOPCTS fields, whose record 1 holds
 * the chosen flow-control pin id. Both the direction and action validators and ValidateCTSRTS
 * write these fields. ValidateProgIOForm checks the four audio tap records together.
 */
using System;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using TerminalSupportSoftwareResources.Properties;
using Types;
using XpaCore;

namespace Tiers.T8100
{
	/// <summary>
	/// Holds no state of its own; everything it reads or changes lives in the provider of the tier
	/// passed to each method.
	/// </summary>
	internal static class ProgIOVal
	{
		/// <summary>
		/// ValidateDigitalIODirection
		/// </summary>
		public static bool ValidateDigitalIODirection(ITier tier, string uiid, string value, int recordNr)
		{
			/////////////////// Set default return value
			bool result = false;
			// Accepts or rejects a new direction for record recordNr and, when accepted, resets
			// the fields that depend on direction. If value equals the stored direction, nothing
			// is checked or changed and true is returned. Otherwise the method counts how many
			// dependent fields hold a value that would be lost. With none, defaults are written at
			// once. With one or more, the fields are cleared, and the user is prompted first only
			// when an action is assigned. After the mirror check, cancelling that prompt is the
			// only path that returns false.
			string message = string.Empty;
			bool actionChange = false;
			bool activeStateClear = false;
			bool activeStateInput = false;
			bool debounceTimeInput = false;
			bool mirroredToClear = false;
			bool signalTypeOutput = false;
			bool labelClear = false;
			int numberChanges = 0;
			int ii = 0;
			string message1 = string.Empty;
			IMessenger messenger = null;
			NotifyResult notifyResult = NotifyResult.Cancel;
			string actionKey = string.Empty;
			/////////////////// Initialise default return value
			result = true;

			IProvider provider = tier.CurrentProvider;
			messenger = tier.Messenger;

			// The stored direction is still the old one here; value is written to the uiid field
			// only inside the recordNr == 1 branches below.
			if (provider.get_Field("DigitalIODirection").get_ValueString(recordNr) != value)
			{
				// The old action is captured before any reset, so that FieldValidated and the
				// action-parameter resets further down still see what was assigned.
				string strAction = provider.get_Field("1108.Action").get_ValueString(recordNr);
				if (provider.get_Field("DigitalIODirection").get_ValueString(recordNr) == Resources.Info_Output)
				{
					// Leaving Output is refused while any record, this one included, names this
					// pin as its mirror target; the message names that record's pin.
					for (ii = 1; ii <= provider.get_Field("DigitalIOPin").RecordCount; ii++)
					{
						if (provider.get_Field("DigitalIOPin").get_ValueString(recordNr) == provider.get_Field("DigitalIOMirroredTo").get_ValueString(ii))
						{
							message1 = Resources.AnotherPinIsCurrentlyMirroredToThisOutputPinToChangeThisPinsDirectionSetTheMirroredToPropertyOf_Tk1_;
							messenger.Notify(message1, NotifyStyle.OKOnly, provider.get_Field("DigitalIOPin").get_ValueString(ii));
							return false;
						}
					}
				}

				// Each flag below marks one dependent field, and numberChanges counts only those
				// holding a value that would be lost. Example: going from Output to Input with no
				// action, an empty debounce and mirror, and a set signal type gives numberChanges
				// = 1, from the signal type alone.
				message = Resources.ChangingTheDirectionWillCauseOneOrMoreFieldsToBeSetBackToTheirDefaultValuesDoYouWishToContinue;
				if (provider.get_Field("1108.Action").get_ValueString(recordNr) != Resources.Info_NoAction)
				{
					actionChange = true;
					numberChanges++;
				}
				// An empty value clears the direction, so an existing active state has to go and
				// counts as a loss.
				if (string.IsNullOrEmpty(value) && !string.IsNullOrEmpty(provider.get_Field("DigitalIOActiveState").get_ValueString(recordNr)))
				{
					activeStateClear = true;
					numberChanges++;
				}
				// A pin gaining a direction with no active state is given a default; this is not a
				// loss and is not counted.
				if (!string.IsNullOrEmpty(value) && string.IsNullOrEmpty(provider.get_Field("DigitalIOActiveState").get_ValueString(recordNr)))
				{
					activeStateInput = true;
				}
				// Debounce matters when either the old or the new direction is Input. It is always
				// rewritten, but it is counted only when it currently holds a value.
				if (provider.get_Field("DigitalIODirection").get_ValueString(recordNr) == Resources.Info_Input || value == Resources.Info_Input)
				{
					if (!string.IsNullOrEmpty(provider.get_Field("DigitalIODebounceTime").get_ValueString(recordNr)))
					{
						numberChanges++;
					}
					debounceTimeInput = true;
				}
				if (!string.IsNullOrEmpty(provider.get_Field("DigitalIOMirroredTo").get_ValueString(recordNr)))
				{
					mirroredToClear = true;
					numberChanges++;
				}
				// Signal type follows the same rule when either side is Output.
				if (provider.get_Field("DigitalIODirection").get_ValueString(recordNr) == Resources.Info_Output || value == Resources.Info_Output)
				{
					if (!string.IsNullOrEmpty(provider.get_Field("DigitalIOSignalType").get_ValueString(recordNr)))
					{
						numberChanges++;
					}
					signalTypeOutput = true;
				}
				// Clearing the direction also sets the label back to its default at the end of the
				// method, and this counts as a loss.
				if (string.IsNullOrEmpty(value))
				{
					numberChanges++;
					labelClear = true;
				}
				// This condition holds only when numberChanges is 0: nothing is lost, so defaults
				// are written without asking. Example: going from Input to Output with no action,
				// an empty debounce, mirror and signal type, and an empty active state clears the
				// debounce. It sets the signal type to Latching for a function-key status action,
				// or to empty otherwise. It also sets the active state to Low.
				if (numberChanges <= 1 && numberChanges != 1)
				{
					if (debounceTimeInput)
					{
						if (value == Resources.Info_Input)
						{
							// Input gets a debounce of "10"; any other new direction gets an empty
							// debounce.
							provider.get_Field("DigitalIODebounceTime").set_ValueString(recordNr, "10");
							if (recordNr == 1)
							{
								provider.get_Field(uiid).set_ValueString(recordNr, value);
							}
						}
						else
						{
							provider.get_Field("DigitalIODebounceTime").set_ValueString(recordNr, string.Empty);
							if (recordNr == 1)
							{
								provider.get_Field(uiid).set_ValueString(recordNr, value);
							}
						}
					}
					if (signalTypeOutput)
					{
						if (value == Resources.Info_Output)
						{
							// An Output pin whose action is a function-key status action gets a
							// Latching signal type; any other action leaves it empty.
							if (Common.ProgIOBase.IsFunctionKeyStatusAction(provider.get_Field("1108.Action").get_ValueString(recordNr)))
							{
								provider.get_Field("DigitalIOSignalType").set_ValueString(recordNr, Resources.Latching);
							}
							else
							{
								provider.get_Field("DigitalIOSignalType").set_ValueString(recordNr, string.Empty);
							}
							if (recordNr == 1)
							{
								provider.get_Field(uiid).set_ValueString(recordNr, value);
							}
						}
						else
						{
							provider.get_Field("DigitalIOSignalType").set_ValueString(recordNr, string.Empty);
							if (recordNr == 1)
							{
								provider.get_Field(uiid).set_ValueString(recordNr, value);
							}
						}
					}
					// activeStateInput is applied only in this zero-change branch; the branch
					// below never sets Low.
					if (activeStateInput)
					{
						provider.get_Field("DigitalIOActiveState").set_ValueString(recordNr, Resources.Low);
						if (recordNr == 1)
						{
							provider.get_Field(uiid).set_ValueString(recordNr, value);
						}
					}
				}
				// With at least one loss, the prompt appears only when an action is assigned;
				// losses of other fields are accepted without asking by forcing OK.
				if (numberChanges >= 1)
				{
					if (actionChange)
					{
						notifyResult = messenger.Notify(message, NotifyStyle.OkCancel);
					}
					else
					{
						notifyResult = NotifyResult.OK;
					}
					if (notifyResult == NotifyResult.OK)
					{
						if (actionChange)
						{
							// The action is reset to no-action, and then FieldValidated is called
							// for DigitalIOAction with the old action string.
							provider.get_Field("1108.Action").set_ValueString(recordNr, Resources.Info_NoAction);
							tier.Validator.FieldValidated("DigitalIOAction", strAction, recordNr);

							// No field has been written with value yet in this branch, so this
							// tests the old direction. An old Input pin that carried RTS_CONTROL
							// sets IOPRTS record 1 to 0, and an old Output pin with CTS_CONTROL
							// does the same for IOPCTS.
							if (provider.get_Field("DigitalIODirection").get_ValueString(recordNr) == Resources.Info_Input)
							{
								actionKey = provider.ProgIODefinitions.GetDigitalIOActionKey(strAction, true);
								if (actionKey == "RTS_CONTROL")
								{
									provider.get_Field("IOPRTS").set_ValueLong(1, 0);
								}
							}
							else if (provider.get_Field("DigitalIODirection").get_ValueString(recordNr) == Resources.Info_Output)
							{
								actionKey = provider.ProgIODefinitions.GetDigitalIOActionKey(strAction, false);
								if (actionKey == "CTS_CONTROL")
								{
									provider.get_Field("IOPCTS").set_ValueLong(1, 0);
								}
							}
						}
						if (activeStateClear)
						{
							provider.get_Field("DigitalIOActiveState").set_ValueString(recordNr, string.Empty);
						}
						// Here debounce gets its default for the new direction, but signal type
						// ends up empty for Output and non-Output alike, unlike the zero-change
						// branch.
						if (debounceTimeInput)
						{
							if (value == Resources.Info_Input)
							{
								provider.get_Field("DigitalIODebounceTime").set_ValueString(recordNr, "10");
								if (recordNr == 1)
								{
									provider.get_Field(uiid).set_ValueString(recordNr, value);
								}
							}
							else
							{
								provider.get_Field("DigitalIODebounceTime").set_ValueString(recordNr, string.Empty);
								if (recordNr == 1)
								{
									provider.get_Field(uiid).set_ValueString(recordNr, value);
								}
							}
						}
						if (mirroredToClear)
						{
							provider.get_Field("DigitalIOMirroredTo").set_ValueString(recordNr, string.Empty);
							if (recordNr == 1)
							{
								provider.get_Field(uiid).set_ValueString(recordNr, value);
							}
						}
						if (signalTypeOutput)
						{
							if (value == Resources.Info_Output)
							{
								provider.get_Field("DigitalIOSignalType").set_ValueString(recordNr, string.Empty);
								if (recordNr == 1)
								{
									provider.get_Field(uiid).set_ValueString(recordNr, value);
								}
							}
							else
							{
								provider.get_Field("DigitalIOSignalType").set_ValueString(recordNr, string.Empty);
								if (recordNr == 1)
								{
									provider.get_Field(uiid).set_ValueString(recordNr, value);
								}
							}
						}
					}
					else
					{
						// Cancel leaves every field untouched and rejects the edit.
						result = false;
					}
				}
				// Runs after any accepted change, including the zero-change path, using the key of
				// the old action looked up as an input action. GOTO_HOME_CHANNEL and
				// PRESET_CHANNEL copy the zone id and channel number from record 1 of the channel
				// fields. The other listed keys reset their parameter field to its default, and
				// keys not listed change nothing.
				if (result)
				{
					actionKey = provider.ProgIODefinitions.GetDigitalIOActionKey(strAction, true);
					switch (actionKey)
					{
						case "SEND_EMERGENCY_CALL":
							provider.get_Field("ActionParamEmergencyMode").ResetToDefault(recordNr);
							break;
						case "TOGGLE_MUTE_EXTERNAL_AUDIO_INPUT":
							provider.get_Field("ActionParamToggleMuteExternalAudio").ResetToDefault(recordNr);
							break;
						case "MUTE_AUDIO_OUTPUT_PATH":
							provider.get_Field("ActionParamMuteAudioOutput").ResetToDefault(recordNr);
							break;
						case "UNMUTE_AUDIO_OUTPUT_PATH":
							provider.get_Field("ActionParamUnMuteAudioOutput").ResetToDefault(recordNr);
							break;
						case "GOTO_HOME_CHANNEL":
							provider.get_Field("DSDBM_HOME_ZONE_ID").set_ValueLong(recordNr, provider.get_Field("ChannelZoneID").get_ValueLong(1));
							provider.get_Field("DSDBM_HOME_CHANNEL_NR").set_ValueLong(recordNr, provider.get_Field("DSDBM_CHANNEL_CHANNEL_NUMBER").get_ValueLong(1));
							break;
						case "PRESET_CHANNEL":
							provider.get_Field("DSDBM_PRESET_ZONE_ID").set_ValueLong(recordNr, provider.get_Field("ChannelZoneID").get_ValueLong(1));
							provider.get_Field("DSDBM_PRESET_CHANNEL_NR").set_ValueLong(recordNr, provider.get_Field("DSDBM_CHANNEL_CHANNEL_NUMBER").get_ValueLong(1));
							break;
					}
				}
			}
			// labelClear is set only while a direction change with an empty value is being
			// processed, so the label reset needs both that and acceptance.
			if (labelClear & result)
			{
				provider.get_Field("DigitalIOLabel").set_ValueString(recordNr, provider.get_Field("DigitalIOLabel").get_DefaultRecordValue(recordNr));
			}
			
			return result;
		}

		/// <summary>
		/// ValidateDigitalIOActiveState
		/// </summary>
		public static bool ValidateDigitalIOActiveState(ITier tier, string value, int recordNumber)
		{
			// Rejects active states that the assigned action and pin do not allow. The
			// PowerSenseIgnition action may not be Low. The emergency-mode action must be High on
			// IOP_GPIO7 and Low on AUX_GPI2. Any other action or pin accepts any value. A
			// non-empty strMessage is shown and returns false.
			string strMessage = null;

			string actionValue = tier.CurrentProvider.Items[1108].Fields["Action"].get_ValueString(recordNumber);
			string strPin = tier.CurrentProvider.Items[1108].Fields["Pin"].get_ValueString(recordNumber);
			if (actionValue == Resources.PowerSenseIgnition)
			{
				if (value == Resources.Low)
				{
					strMessage = Resources.TheActiveStateOfThePowerSenseIgnitionIoPinCannotBeLow;
				}
			}
			else if (actionValue == Common.ProgIOBase.GetEmergencyModeAction(tier.CurrentProvider))
			{
				if (strPin == "IOP_GPIO7" && value != Resources.High)
				{
					strMessage = Resources.TheActiveStateOfTheEnterEmergencyModeActionWhenAssignedToIoPinIop_Gpio7MustBeHigh;
				}
				if (strPin == "AUX_GPI2" && value != Resources.Low)
				{
					strMessage = Resources.TheActiveStateOfTheEnterEmergencyModeActionWhenAssignedToIoPinAux_Gpi2MustBeLow;
				}
			}

			if (!string.IsNullOrEmpty(strMessage))
			{
				tier.Messenger.Notify(strMessage, NotifyStyle.OKOnly);
				return false;
			}

			return true;
		}

		/// <summary>
		/// ValidateDigitalIOAction
		/// </summary>
		public static bool ValidateDigitalIOAction(ITier tier, string value, int recordNr)
		{
			// Set default return value
			string strMessage = string.Empty;
			// Accepts or rejects action value for record recordNr, writes it into the typed
			// DSDBM_DIGITAL_IO_ENTRIES row and adjusts dependent fields. Edits are rejected only
			// for pin-restricted actions and for an action that another compatible pin already
			// holds. The BCD and hardware-link messages are warnings that still let the edit
			// through. Checks run in this order: pin restrictions, the TX-inhibit count, the
			// duplicate scan and the pin warnings, followed by the writes.
			IProvider provider = tier.CurrentProvider;
			IMessenger messenger = tier.Messenger;
			ProgrammableIODefinitions progIoDefinitions = provider.ProgIODefinitions;
			DSDBM_DIGITAL_IO_ENTRIES digiIoEntriesTable = provider.Torso().DSDBM_DIGITAL_IO_ENTRIES;
			DSDBM_DIGITAL_IO_ENTRIESRow digiIoEntriesRow = digiIoEntriesTable[recordNr];
			string actionKey = string.Empty;
			rdclcm_uiOpMode_t currentOpMode = rdclcm_uiOpMode_t.RDCLCM_OP_NONE;
			rdclcm_uiOpMode_t compareOpMode = rdclcm_uiOpMode_t.RDCLCM_OP_NONE;
			// When the table has no op-mode column, currentOpMode stays NONE, and since a NONE
			// side matches any mode, every row then competes with every other.
			bool isIoEntriesOpModeAvailable = digiIoEntriesTable.DSDBM_DIGIO_OP_MODE != null;
			// Record numbers are 1-based while Pins is 0-based, hence recordNr - 1 here and in
			// every Pins lookup below.
			string pinName = progIoDefinitions.Pins[recordNr - 1].Name;

			if (isIoEntriesOpModeAvailable)
			{
				currentOpMode = digiIoEntriesRow.DSDBM_DIGIO_OP_MODE;
			}
			else
			{
				currentOpMode = rdclcm_uiOpMode_t.RDCLCM_OP_NONE;
			}

			// Special Action checks
			if (value == Common.ProgIOBase.GetEmergencyModeAction(provider))
			{
				// The emergency-mode action forces the active state that
				// ValidateDigitalIOActiveState requires for these two pins. On a P25 tier, any
				// other pin is accepted with its active state left alone.
				if (pinName == "AUX_GPI2")
				{
					digiIoEntriesRow.DSDBM_ACTIVE_STATE = Resources.Low;
				}
				else if (pinName == "IOP_GPIO7")
				{
					digiIoEntriesRow.DSDBM_ACTIVE_STATE = Resources.High;
				}
				else if (!TierTypeProperties.IsP25(tier))
				{
					// Check that, if the user attempts to select Enter Emergency Mode for an invalid pin, it is not allowed
					messenger.Notify(Resources.EnterEmergencyModeCanOnlyBeSetToSomePins, NotifyStyle.OKOnly);
					return false;
				}
			}
			else if (value == Resources.PowerSenseIgnition)
			{
				// PowerSenseIgnition is allowed only on AUX_GPI3 and IOP_GPIO7, and it forces
				// High.
				if (pinName == "AUX_GPI3" || pinName == "IOP_GPIO7")
				{
					digiIoEntriesRow.DSDBM_ACTIVE_STATE = Resources.High;
				}
				else
				{
					// Check that, if the user attempts to select PowerSenseIgnition for an invalid pin, it is not allowed
					messenger.Notify(Resources.PowerSenseIgnitionCanOnlyBeSetToSomePins, NotifyStyle.OKOnly);
					return false;
				}
			}

			// The old action is kept for the BCD and RTS/CTS transitions below, before the row is
			// overwritten.
			string prevActionValue = digiIoEntriesRow.DSDBM_ACTION;
			bool prevIsBcd = false;
			bool newIsBcd = false;
			bool bcdSet = false;
			int checkIopCtsCount = 0;

			// Check if action only supports one of this action per radio/model
			actionKey = progIoDefinitions.GetDigitalIOActionKey(value, true);
			// For TX inhibit, this counts other rows already holding it on the same interface name
			// as this pin, with a compatible op mode (equal, or either side NONE).
			if (actionKey == "TOGGLE_TX_INHIBIT")
			{
				foreach (DSDBM_DIGITAL_IO_ENTRIESRow row in digiIoEntriesTable)
				{
					// Exclude previous value to the action
					if (recordNr != row.RecordNumber)
					{
						// Start : Check for TX Inhibit clash
						actionKey = progIoDefinitions.GetDigitalIOActionKey(row.DSDBM_ACTION, true);
						if (isIoEntriesOpModeAvailable)
						{
							compareOpMode = row.DSDBM_DIGIO_OP_MODE;
						}

						if (currentOpMode == compareOpMode || currentOpMode == rdclcm_uiOpMode_t.RDCLCM_OP_NONE || compareOpMode == rdclcm_uiOpMode_t.RDCLCM_OP_NONE)
						{
							if ((actionKey == "TOGGLE_TX_INHIBIT")
								&& progIoDefinitions.Pins[recordNr - 1].InterfaceName == progIoDefinitions.Pins[row.RecordNumber - 1].InterfaceName)
							{
								checkIopCtsCount++;
							}
						}
						// End : Check for TX Inhibit clash
					}
				}
			}

			// Duplicate scan: another record with the same action and a compatible op mode blocks
			// the edit, unless SupportsMultiplePins allows the action for that record's direction.
			// For TX inhibit on AUX or IOP with a same-interface holder counted above, that result
			// stands; in every other TX-inhibit case the restriction is lifted.
			if (value != Resources.Info_NoAction)
			{
				// Find current action setting if it exists for any other pin
				foreach (DSDBM_DIGITAL_IO_ENTRIESRow row in digiIoEntriesTable)
				{
					if (row.DSDBM_ACTION == value && recordNr != row.RecordNumber)
					{
						if (isIoEntriesOpModeAvailable)
						{
							compareOpMode = row.DSDBM_DIGIO_OP_MODE;
						}

						if (currentOpMode == compareOpMode || currentOpMode == rdclcm_uiOpMode_t.RDCLCM_OP_NONE || compareOpMode == rdclcm_uiOpMode_t.RDCLCM_OP_NONE)
						{
							string prevDirection = row.DSDBM_DIRECTION;
							int actionId = tier.CurrentProvider.ProgIODefinitions.GetDigitalIOActionId(value);
							bool restrictSamePinCheck = !Common.ProgIOBase.SupportsMultiplePins(provider, actionId, prevDirection);

							// Start : Check for TX Inhibit clash
							actionKey = progIoDefinitions.GetDigitalIOActionKey(value, true);
							if (actionKey == "TOGGLE_TX_INHIBIT")
							{
								if (progIoDefinitions.Pins[recordNr - 1].InterfaceName == "AUX" && checkIopCtsCount > 0)
								{
									strMessage = Resources.Tk0_IsAlreadySetTo_Tk1_OnlyOne_Tk2_PinCanBeSetToThisActionForAux;
								}
								else if (progIoDefinitions.Pins[recordNr - 1].InterfaceName == "IOP" && checkIopCtsCount > 0)
								{
									strMessage = Resources.Tk0_IsAlreadySetTo_Tk1_OnlyOne_Tk2_PinCanBeSetToThisActionForIop;
								}
								else
								{
									restrictSamePinCheck = false;
								}
							}
							else
							{
								strMessage = Resources.Tk0_IsAlreadySetTo_Tk1_OnlyOne_Tk2_PinCanBeSetToThisAction;
							}
							// End : Check for TX Inhibit clash

							if (restrictSamePinCheck)
							{
								//Display the notification and return false
								messenger.Notify(strMessage, NotifyStyle.OKOnly, row.DSDBM_PIN, value, prevDirection);
								return false;
							}
						}
					}

					// The BCD check runs on each row, including this record's own, until a match
					// is found. A new BCD_INPUT_0 looks for any BCD action, and BCD_INPUT_1 to 4
					// look for BCD_INPUT_0. A match on another interface only warns; a match on
					// the same interface ends the search silently. Example: BCD_INPUT_2 on an IOP
					// pin while an AUX pin holds BCD_INPUT_0 shows the warning naming both actions
					// and interfaces.
					if (!bcdSet)
					{
						actionKey = progIoDefinitions.GetDigitalIOActionKey(value, true);
						// If new value is a BCD
						if (actionKey == "BCD_INPUT_0" ||
							actionKey == "BCD_INPUT_1" ||
							actionKey == "BCD_INPUT_2" ||
							actionKey == "BCD_INPUT_3" ||
							actionKey == "BCD_INPUT_4")
						{
							// Check for any existing BCDs
							if (actionKey == "BCD_INPUT_0")
							{
								actionKey = progIoDefinitions.GetDigitalIOActionKey(row.DSDBM_ACTION, true);
								if (actionKey == "BCD_INPUT_0" ||
									actionKey == "BCD_INPUT_1" ||
									actionKey == "BCD_INPUT_2" ||
									actionKey == "BCD_INPUT_3" ||
									actionKey == "BCD_INPUT_4")
								{
									bcdSet = true;
								}
							}
							else
							{
								actionKey = progIoDefinitions.GetDigitalIOActionKey(row.DSDBM_ACTION, true);
								if (actionKey == "BCD_INPUT_0")
								{
									bcdSet = true;
								}
							}

							// If we have found a BCD
							string interfaceName = progIoDefinitions.Pins[row.RecordNumber - 1].InterfaceName;
							if (bcdSet && progIoDefinitions.Pins[recordNr - 1].InterfaceName != interfaceName)
							{
								strMessage = Resources.Tk0_IsOnThe_Tk1_Interface_Tk2_WillBeOnThe_Tk3_Interface;
								messenger.Notify(strMessage, NotifyStyle.OKOnly, row.DSDBM_ACTION, interfaceName, value, progIoDefinitions.Pins[recordNr - 1].InterfaceName);
							}
						}
					}
				}
			}

			// The AUX_GPI3, IOP_GPIO7 and AUX_GPI2 blocks each show a hardware-link warning chosen
			// by the new action key, and none of them rejects the edit.
			if (progIoDefinitions.Pins[recordNr - 1].Name == "AUX_GPI3")
			{
				actionKey = progIoDefinitions.GetDigitalIOActionKey(value, true);
				if (actionKey == "IGNITION_STATE")
				{
					strMessage = Resources.ToSelectPowerSenseIgnitionForAux_Gpi3TheHardwareLinkLk2MustBeFittedDefaultFactoryConfiguration;
				}
				else if (actionKey != "NO_ACTION")
				{
					strMessage = Resources.ToSelectAnActionOtherThanPowerSenseIgnitionForAux_Gpi3TheHardwareLinkLk2MustBeRemoved;
				}
				messenger.Notify(strMessage, NotifyStyle.OKOnly | NotifyStyle.Warning);
			}

			if (progIoDefinitions.Pins[recordNr - 1].Name == "IOP_GPIO7")
			{
				actionKey = progIoDefinitions.GetDigitalIOActionKey(value, true);
				if (actionKey == "IGNITION_STATE")
				{
					strMessage = Resources.ToSelectPowerSenseIgnitionForIop_Gpi07TheHardwareLinkLk4MustBeFitted;
				}
				else
				{
					strMessage = Resources.ToSelectAnActionOtherThanPowerSenseIgnitionForIop_Gpi07TheHardwareLinkLk4MustBeRemovedDefaultFactory;
				}
				messenger.Notify(strMessage, NotifyStyle.OKOnly | NotifyStyle.Warning);
			}

			if (progIoDefinitions.Pins[recordNr - 1].Name == "AUX_GPI2")
			{
				actionKey = progIoDefinitions.GetDigitalIOActionKey(value, true);
				if (actionKey == "SEND_EMERGENCY_CALL")
				{
					strMessage = Resources.ToSetTheRadioToEnterEmergencyModeFromAPoweredOffStateTheHardwareLinkLk3MustBeFittedDefaultFactoryCon;
				}
				else
				{
					strMessage = Resources.ToSelectAnActionOtherThanEmergencyModeForAux_Gpi2TheHardwareLinkLk3MustBeRemoved;
				}
				messenger.Notify(strMessage, NotifyStyle.OKOnly | NotifyStyle.Warning);
			}

			// The toggle-sleep-mode action on CH_GPIO1 forces a Low active state.
			if (progIoDefinitions.Pins[recordNr - 1].Name == "CH_GPIO1")
			{
				actionKey = progIoDefinitions.GetDigitalIOActionKey(value, true);
				if (actionKey == "TOGGLE_SLEEP_MODE")
				{
					digiIoEntriesRow.DSDBM_ACTIVE_STATE = Resources.Low;
				}
			}

			// Direction comes from the row, so both the old and the new action keys are looked up
			// for this pin's current direction.
			bool isInput = digiIoEntriesRow.DSDBM_DIRECTION == Resources.Info_Input;
			string prevActionKey = progIoDefinitions.GetDigitalIOActionKey(prevActionValue, isInput);
			if (prevActionKey == "BCD_INPUT_0" ||
				prevActionKey == "BCD_INPUT_1" ||
				prevActionKey == "BCD_INPUT_2" ||
				prevActionKey == "BCD_INPUT_3" ||
				prevActionKey == "BCD_INPUT_4")
			{
				prevIsBcd = true;
			}
			string newActionKey = progIoDefinitions.GetDigitalIOActionKey(value, isInput);
			if (newActionKey == "BCD_INPUT_0" ||
				newActionKey == "BCD_INPUT_1" ||
				newActionKey == "BCD_INPUT_2" ||
				newActionKey == "BCD_INPUT_3" ||
				newActionKey == "BCD_INPUT_4")
			{
				newIsBcd = true;
			}
			// Moving into or out of the BCD group resets debounce to "10"; staying inside or
			// outside it keeps the current debounce.
			if (prevIsBcd == false && newIsBcd == true)
			{
				digiIoEntriesRow.DSDBM_DEBOUNCE_TIME = "10";
			}
			else if (prevIsBcd == true && newIsBcd == false)
			{
				digiIoEntriesRow.DSDBM_DEBOUNCE_TIME = "10";
			}
			// The action is written here, before the signal-type and RTS/CTS handling that
			// follows.
			digiIoEntriesRow.DSDBM_ACTION = value;

			// An Output pin with a function-key status action keeps a signal type that is already
			// set. In every other case, the signal type takes the first key that the
			// DigitalIOSignalType combo offers for this record.
			if (digiIoEntriesRow.DSDBM_DIRECTION == Resources.Info_Output &&
				Common.ProgIOBase.IsFunctionKeyStatusAction(value))
			{
				// Set the Signal Type to Latching as it is cannot be "" in this case
				if (string.IsNullOrEmpty(digiIoEntriesRow.DSDBM_SIGNAL_TYPE))
				{
					digiIoEntriesRow.DSDBM_SIGNAL_TYPE = Resources.Latching;
				}
			}
			else
			{
				ComboItems comboItems = new ComboItems();
				tier.ProviderOwner.GetComboItemsByUIID(provider, "DigitalIOSignalType", recordNr, comboItems);
				digiIoEntriesRow.DSDBM_SIGNAL_TYPE = comboItems[0].Key;
			}
			// If direction is input
			if (isInput)
			{
				// Input pins: leaving RTS_CONTROL sets IOPRTS record 1 to 0 and restores the
				// default label, while taking it stores this pin's id there and labels the pin
				// "RTS".
				if (prevActionKey == "RTS_CONTROL")
				{
					provider.get_Field("IOPRTS").set_ValueLong(1, 0);
					provider.get_Field("DigitalIOLabel").set_ValueString(recordNr, provider.get_Field("DigitalIOLabel").get_DefaultRecordValue(recordNr));
				}
				else if (newActionKey == "RTS_CONTROL")
				{
					provider.get_Field("IOPRTS").set_ValueLong(1, progIoDefinitions.GetDigitalIOPinId(provider.get_Field("DigitalIOPin").get_ValueString(recordNr)));
					provider.get_Field("DigitalIOLabel").set_ValueString(recordNr, "RTS");
				}
			}
			//If the direction is output        
			else if (provider.get_Field("DigitalIODirection").get_ValueString(recordNr) == Resources.Info_Output)
			{
				// Output pins follow the same rule for CTS_CONTROL and IOPCTS; this branch reads
				// the direction from the provider field rather than the row.
				if (prevActionKey == "CTS_CONTROL")
				{
					provider.get_Field("IOPCTS").set_ValueLong(1, 0);
					provider.get_Field("DigitalIOLabel").set_ValueString(recordNr, provider.get_Field("DigitalIOLabel").get_DefaultRecordValue(recordNr));
				}
				else if (newActionKey == "CTS_CONTROL")
				{
					provider.get_Field("IOPCTS").set_ValueLong(1, progIoDefinitions.GetDigitalIOPinId(provider.get_Field("DigitalIOPin").get_ValueString(recordNr)));
					provider.get_Field("DigitalIOLabel").set_ValueString(recordNr, "CTS");
				}
			}
			return true;
		}

		/// <summary>
		/// ValidateDigitalIOMirroredTo
		/// </summary>
		public static bool ValidateDigitalIOMirroredTo(ITier tier, string value, int recordNr)
		{
			// Rejects a non-empty mirror target that another record already uses, so at most one
			// pin mirrors to a given output pin. An empty value is always accepted. The scan
			// covers records 1 to the DigitalIOPin record count and skips recordNr.
			bool result = false;
			int ii = 0;
			string message = string.Empty;

			// Initialise default return value
			result = true;

			IProvider provider = tier.CurrentProvider;
			if (!(string.IsNullOrEmpty(value)))
			{
				for (ii = 1; ii <= provider.get_Field("DigitalIOPin").RecordCount; ii++)
				{
					if (provider.get_Field("DigitalIOMirroredTo").get_ValueString(ii) == value && recordNr != ii)
					{
						message = Resources.ThePin_Tk0_IsAlreadySetToMirrorThePin_Tk1_OnlyOnePinCanMirrorToAnOutputPin;
						tier.Messenger.Notify(message, NotifyStyle.OKOnly, provider.get_Field("DigitalIOPin").get_ValueString(ii), value.ToString());
						return false;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// ValidateCTSRTS
		/// </summary>
		public static bool ValidateCTSRTS(ITier tier, string uiid, byte value, int recordNr)
		{
			// Set default return value
			bool result = false;
			// Handles a new RTS or CTS flow-control pin chosen by id in value, where 0 means no
			// pin. It rejects re-selecting the current pin and choosing a pin whose record already
			// has an action. It then frees the previously chosen pin's record and configures the
			// new one. It never writes the uiid field itself.
			string pin = string.Empty;
			int ii = 0;
			string message = string.Empty;

			// Initialise default return value
			result = true;
			IProvider provider = tier.CurrentProvider;
			var progIoDefinitions = provider.ProgIODefinitions;
			string action = string.Empty;
			byte oldPTTPTCLine = 0;

			// Grid-row lookups below treat a returned row of 0 as not found.
			pin = progIoDefinitions.GetDigitalIOPinName(value);
			if (value != 0)
			{
				if (uiid == "IOPRTS")
				{
					if (value == provider.get_Field("IOPRTS").get_ValueLong(recordNr))
					{
						message = Resources.RtsFlowControlIsAlreadySetTo_Tk0_PleaseSelectAnotherPin;
						tier.Messenger.Notify(message, NotifyStyle.OKOnly, pin);
						return false;
					}
				}
				else if ((uiid == "IOPCTS") && (value == provider.get_Field("IOPCTS").get_ValueLong(recordNr)))
				{
					message = Resources.CtsFlowControlIsAlreadySetTo_Tk0_PleaseSelectAnotherPin;
					tier.Messenger.Notify(message, NotifyStyle.OKOnly, pin);
					return false;
				}
			}

			// Check that the pin is not already in use by another function
			// Find the pin row
			ii = progIoDefinitions.GetDigitalIOGridRow(pin);
			// When value gives no grid row, the pin currently stored in record 1 of uiid is used
			// instead, so that its action can be read.
			if (ii == 0)
			{
				// If we are removing an existing PTT action, find the PTT pin
				pin = progIoDefinitions.GetDigitalIOPinName(Convert.ToByte(provider.get_Field(uiid).get_ValueLong(1)));
				ii = progIoDefinitions.GetDigitalIOGridRow(pin);
			}

			action = provider.get_Field("1108.Action").get_ValueString(ii);
			// Only a nonzero choice can be refused here; clearing the selection with 0 always gets
			// past this check.
			if ((action != Resources.Info_NoAction) && (value != 0))
			{
				message = Resources.ThePin_Tk0_IsAlreadyAssignedToTheAction_Tk1_;
				tier.Messenger.Notify(message, NotifyStyle.OKOnly, pin, action);
				return false;
			}

			// Remove any assigned CTS/RTS actions
			oldPTTPTCLine = Convert.ToByte(provider.get_Field(uiid).get_ValueLong(1));
			if (oldPTTPTCLine != 0)
			{
				ii = progIoDefinitions.GetDigitalIOGridRow(progIoDefinitions.GetDigitalIOPinName(oldPTTPTCLine));
				var digitalIOTable = provider.Items[1108];

				digitalIOTable.Fields["Direction"].set_ValueString(ii, string.Empty);
				digitalIOTable.Fields["Label"].set_ValueString(ii, digitalIOTable.Fields["Label"].get_DefaultRecordValue(ii));
				digitalIOTable.Fields["Action"].set_ValueString(ii, Resources.Info_NoAction);
				digitalIOTable.Fields["ActiveState"].set_ValueString(ii, string.Empty);
				digitalIOTable.Fields["DebounceTime"].set_ValueString(ii, string.Empty);
				digitalIOTable.Fields["SignalType"].set_ValueString(ii, string.Empty);
			}

			// Set the new CTS/RTS action
			ii = progIoDefinitions.GetDigitalIOGridRow(progIoDefinitions.GetDigitalIOPinName(value));
			// A new RTS pin becomes an Input with label "RTS" and the RTS_CONTROL action. A CTS
			// pin becomes an Output with label "CTS", the CTS_CONTROL action and a Momentary
			// signal type. Both get a Low active state and no mirror target. Example: moving RTS
			// from pin id 3 to 5 first clears the record of pin 3, then fills the record of pin 5.
			if (ii != 0)
			{
				// Set RTS control configuration
				if (uiid == "IOPRTS")
				{
					var digitalIOTable = provider.Items[1108];
					digitalIOTable.Fields["Direction"].set_ValueString(ii, Resources.Info_Input);
					digitalIOTable.Fields["Label"].set_ValueString(ii, "RTS");
					digitalIOTable.Fields["Action"].set_ValueString(ii, progIoDefinitions.GetDigitalIOActionNameByKey("RTS_CONTROL", true));
					digitalIOTable.Fields["DebounceTime"].set_ValueString(ii, string.Empty); // Input only
					digitalIOTable.Fields["SignalType"].set_ValueString(ii, string.Empty); // Output only
				}
				// Set CTS control configuration
				else if (uiid == "IOPCTS")
				{
					var digitalIOTable = provider.Items[1108];
					digitalIOTable.Fields["Direction"].set_ValueString(ii, Resources.Info_Output);
					digitalIOTable.Fields["Label"].set_ValueString(ii, "CTS");
					digitalIOTable.Fields["Action"].set_ValueString(ii, progIoDefinitions.GetDigitalIOActionNameByKey("CTS_CONTROL", false));
					digitalIOTable.Fields["DebounceTime"].set_ValueString(ii, string.Empty); // Input only
					digitalIOTable.Fields["SignalType"].set_ValueString(ii, Resources.Momentary);
				}

				provider.get_Field("DigitalIOActiveState").set_ValueString(ii, Resources.Low);
				provider.get_Field("DigitalIOMirroredTo").set_ValueString(ii, string.Empty);
			}
			return result;
		}

		/// <summary>
		/// ValidateAudioTap
		/// </summary>
		public static bool ValidateAudioTap(ITier tier, string uiid, int value, int recordNumber)
		{
			// Validates a new tap-in or tap-out point for tap record recordNumber, then resets
			// that record's type and unmute condition to the first combo choices. Record 1 accepts
			// only points 0, 1, 2, 4, 5, 7 and 10. Records 2 to 4 refuse points 1, 2, 4, 5 and 7.
			// Any other record is not restricted. An unknown uiid falls through and returns true
			// without writing.
			ComboItems comboItem = new ComboItems();
			string strMessage = string.Empty;
			IProvider provider = tier.CurrentProvider;
			// The list starts with one empty entry and is reused, without being reset, for every
			// lookup in this method.
			comboItem.Add(string.Empty);

			switch (uiid)
			{
				case "AudioIOTapIn":
					if (recordNumber != 1)
					{
						if (recordNumber == 2 || recordNumber == 3 || recordNumber == 4)
						{
							switch (value)
							{
								case 1:
								case 2:
								case 4:
								case 5:
								case 7:
									strMessage = Resources.YouMayNotChooseTapInPointR7Here;
									tier.Messenger.Notify(strMessage, NotifyStyle.OKOnly);
									return false;
							}
						}
					}
					else
					{
						if (!(value == 0 || value == 1 || value == 2 || value == 4 || value == 5 || value == 7 || value == 10))
						{
							strMessage = Resources.YouMayOnlyChooseTapInPointsR7AndR10Here;
							tier.Messenger.Notify(strMessage, NotifyStyle.OKOnly);
							return false;
						}
					}
					
					if (recordNumber > 1 && value != 0)
					{
						provider.get_Field("AudioIOTapIn").set_ValueLong(recordNumber, value);
					}
					provider.get_Field("AudioIOTapIn").set_ValueLong(recordNumber, value);
					// The tap-in type is written before the unmute-condition lookup, so that
					// lookup runs with the new type already stored.
					tier.ProviderOwner.GetComboItemsByUIID(provider, "TapInType", recordNumber, comboItem);
					provider.get_Field("TapInType").set_ValueString(recordNumber, comboItem[0].Key);
					tier.ProviderOwner.GetComboItemsByUIID(provider, "TapInUnmuteCondition", recordNumber, comboItem);
					provider.get_Field("TapInUnmuteCondition").set_ValueString(recordNumber, comboItem[0].Key);
					break;

				case "AudioIOTapOut":
					if (recordNumber == 1)
					{
						if (!(value == 0 || value == 1 || value == 2 || value == 4 || value == 5 || value == 7 || value == 10))
						{
							strMessage = Resources.YouMayNotChooseTapInPointsT3AndT4Here;
							tier.Messenger.Notify(strMessage, NotifyStyle.OKOnly);
							return false;
						}
					}
					else if (recordNumber == 2 || recordNumber == 3 || recordNumber == 4)
					{
						switch (value)
						{
							case 1:
							case 2:
							case 4:
							case 5:
							case 7:
								strMessage = Resources.YouMayOnlyChooseTapInPointsT3T4AndR10Here;
								tier.Messenger.Notify(strMessage, NotifyStyle.OKOnly);
								return false;

						}
					}

					provider.get_Field("AudioIOTapOut").set_ValueLong(recordNumber, value);
					tier.ProviderOwner.GetComboItemsByUIID(provider, "TapOutType", recordNumber, comboItem);

					// Point 0 takes combo item 0; points 1, 2, 3, 4, 5, 7 and 10 take item 1; any
					// other point takes item 0. Example: record 2 with point 3 passes the check
					// above and gets item 1.
					if (value == 0)
					{
						provider.get_Field("TapOutType").set_ValueString(recordNumber, comboItem[0].Key);
					}
					
					else if (value == 1 || value == 2 || value == 3 || value == 4 || value == 5 || value == 7 || value == 10)
					{
						provider.get_Field("TapOutType").set_ValueString(recordNumber, comboItem[1].Key);
					}
					else
					{
						provider.get_Field("TapOutType").set_ValueString(recordNumber, comboItem[0].Key);
					}

					tier.ProviderOwner.GetComboItemsByUIID(provider, "TapOutUnmuteCondition", recordNumber, comboItem);
					provider.get_Field("TapOutUnmuteCondition").set_ValueString(recordNumber, comboItem[0].Key);
					break;
			}
			return true;
		}

		/// <summary>
		/// ValidateAudioTapType
		/// </summary>
		public static bool ValidateAudioTapType(ITier tier, string uiid, int recordNumber)
		{
			// Changing a tap type resets the same record's matching unmute condition to the first
			// combo choice; any other uiid is accepted with no change.
			ComboItems comboItem = new ComboItems();
			IProvider provider = tier.CurrentProvider;
			comboItem.Add(string.Empty);

			switch (uiid)
			{
				case "TapInType":
					tier.ProviderOwner.GetComboItemsByUIID(provider, "TapInUnmuteCondition", recordNumber, comboItem);
					provider.get_Field("TapInUnmuteCondition").set_ValueString(recordNumber, comboItem[0].Key);
					break;
				
				case "TapOutType":
					tier.ProviderOwner.GetComboItemsByUIID(provider, "TapOutUnmuteCondition", recordNumber, comboItem);
					provider.get_Field("TapOutUnmuteCondition").set_ValueString(recordNumber, comboItem[0].Key);
					break;
				default:
					return true;
			}
			return true;
		}

		/// <summary>
		/// Form-level check over the four audio tap records of item 59. A splice on either side
		/// needs a splice on the other side with equal tap-in and tap-out points. A tap-in splice
		/// also needs matching unmute conditions. Any failure shows one combined message and
		/// returns false.
		/// </summary>
		public static bool ValidateProgIOForm(ITier tier)
		{
			/////////////////// Set default return value
			bool formValid = false;
			int ii = 0;
			string strMessage = string.Empty;

			/////////////////// Initialise default return value
			formValid = true;

			// Get the current audio tap settings
			IDbItem audioIO = tier.CurrentProvider.Items[59];

			// Once a failure is found, the pairing check is skipped for later records, but the
			// unmute check still runs. Example: record 3 with both types set to splice, tap-in 5
			// and tap-out 7 fails.
			for (ii = 1; ii <= 4; ii++)
			{
				// If one tap type is a splice,
				if (formValid)
				{

					if (audioIO.Fields["TapInType"].get_ValueString(ii) == Common.ProgIOBase.GetAudioIOTapTypeName(4))
					{
						// ensure that the other for that turn is also a splice, with the same tap in point.
						if (audioIO.Fields["TapOutType"].get_ValueString(ii) != Common.ProgIOBase.GetAudioIOTapTypeName(4) ||
							audioIO.Fields["AudioIOTapIn"].get_ValueLong(ii) !=
							audioIO.Fields["AudioIOTapOut"].get_ValueLong(ii))
						{
							formValid = false;
						}
					}
					
					else if (audioIO.Fields["TapOutType"].get_ValueString(ii) == Common.ProgIOBase.GetAudioIOTapTypeName(4))
					{
						// ensure that the other for that turn is also a splice, with the same tap in point.
						if (audioIO.Fields["TapInType"].get_ValueString(ii) != Common.ProgIOBase.GetAudioIOTapTypeName(4) ||
							audioIO.Fields["AudioIOTapIn"].get_ValueLong(ii) != audioIO.Fields["AudioIOTapOut"].get_ValueLong(ii))
						{
							formValid = false;
						}
					}
				}

				// If there is a splice, the tap in and out conditions need to match.
				if (audioIO.Fields["TapInType"].get_ValueString(ii) == Common.ProgIOBase.GetAudioIOTapTypeName(4))
				{
					// The unmute check keys only on TapInType; a tap-out splice without a tap-in
					// splice has already failed the pairing check.
					if (audioIO.Fields["TapInUnmuteCondition"].get_ValueString(ii) != audioIO.Fields["TapOutUnmuteCondition"].get_ValueString(ii))
					{
						formValid = false;
					}
				}
			}

			if (!formValid)
			{
				strMessage = Resources.IfATapTypeIsSetToSpliceThenTheCorrespondingInOrOutTapTypeMustBeSpliceBothTapPointsMustAlsoBeIdentica;
				tier.Messenger.Notify(strMessage, NotifyStyle.OKOnly);
			}
			return formValid;
		}
	}
}
