/*
 * Supplies tier-specific rules for the Data partition's fields. Initialize registers an enable
 * handler, a reset-on-disable rule and a backwards-compatibility check with the tier hooks. The
 * public validators and change handlers read a field record through the current provider. Several
 * of them ask a yes/no question through the tier's messenger and, on Yes or when prompting is
 * turned off, reset or rewrite dependent fields. A false or failure return tells the caller to
 * reject the change. IsExtendedAddressAvailable calls the virtual IsSdmEnabled, so an override
 * also changes what the registered enable handler reports.
 */
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.Common;
using Types;
using XpaCore;
using Result = Types.Result;
using static Garteno.DataSchema.EnumExtensions;

namespace Tiers.T8200
{
	/// <summary>
	/// Tier custom logic for the Data partition.
	/// </summary>
	public class Data : IFeatureModule
	{
		/// <inheritdoc />
		public void Initialize(ITierHooks tierHooks)
		{
			// Tell the framework that we will be providing information on whether the extended SDM address
			// (in the GPS partition) should be enabled or not.
			tierHooks.RegisterFieldEnableHandler("DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS", IsExtendedAddressAvailable);

			// If the extended sdm address is available for edit, it should revert to the default value if it becomes
			// disabled.
			tierHooks.ResetIfDisabled("DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS", "DataSDMOptionsEnabled", "GPSSDMCompatibility");

			// Tell the framework about the CPS backwards compatibility check, which should produce an error if the software version of the
			// tier is lower than the minimum software compatibility Id of the extended sdm address
			tierHooks.RegisterBackwardsCompatibility(TierType.DataPartition, 312, BackwardsCompatibilityCheckExtendedSdmAddress);
		}

		/// <summary>
		/// Enable handler for the extended address: true only when SDM options are enabled and the
		/// GPS helper says the location SDM format is not text-only; if either condition fails, the
		/// field is disabled.
		/// </summary>
		private bool IsExtendedAddressAvailable(IProvider provider)
		{
			return IsSdmEnabled(provider) && !TierSupportHelpers.Support(provider).Gps.IsLocationSdmFormatTextOnly(provider);
		}

		private bool BackwardsCompatibilityCheckExtendedSdmAddress(IProvider sourceProvider)
		{
			// Delegates to the shared backwards-compatibility helper, which checks that the
			// extended-address field is not set in the source provider, passing a form-name
			// resource string along with the field name.
			return TierSupportHelpers.Support(sourceProvider).BackwardsCompatibility.EnsureFieldNotSet(sourceProvider, "DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS", TerminalSupportSoftwareResources.Properties.Resources.FormName_usrctlDMRConvDataParams);
		}

		/// <summary>
		/// Determines if CCDI is enabled in the Data partition.
		/// </summary>
		public virtual bool IsCcdiEnabled(Types.IProvider provider)
		{
			// Reads the flag from element 1 of the data table; the other Is...Enabled checks below
			// read the same element.
			return provider.Torso().DSDBM_DATA[1].DSDBM_DATA_CCDI_ENABLED.ToBool();
		}

		/// <summary>
		/// Determines if SDM is enabled in the Data partition.
		/// </summary>
		public virtual bool IsSdmEnabled(Types.IProvider provider)
		{
			return provider.Torso().DSDBM_DATA[1].DSDBM_DATA_SDM_OPTIONS_ENABLED.ToBool();
		}

		/// <summary>
		/// Determines if transparent mode is enabled in the Data partition.
		/// </summary>
		public virtual bool IsTransparentModeEnabled(Types.IProvider provider)
		{
			// Transparent mode is read from the general data options flag, not from a field of its
			// own.
			return provider.Torso().DSDBM_DATA[1].DSDBM_DATA_OPTIONS_ENABLED.ToBool();
		}

		public void OnCcdiChanged(ITier tier, bool ccdiEnabled)
		{
			// Only turning CCDI off needs follow-up; enabling it leaves every field untouched.
			if (ccdiEnabled) return;

			if (TierTypeProperties.IsP25(tier))
			{
				// On P25 tiers, disabling CCDI forces DataOptionsEnabled in record 1 to 0.
				tier.CurrentProvider.get_Field("DataOptionsEnabled").set_ValueLong(1, 0);
			}
			else
			{
				// On other tiers the FFSK mute flag is cleared only when data options are already
				// 0; if options are still on, the mute flag is kept.
				if (tier.CurrentProvider.get_Field("DataOptionsEnabled").get_ValueLong(1) == 0)
				{
					tier.CurrentProvider.get_Field("MuteOnFFSKReceiving").set_ValueLong(1, 0);
				}
			}
		}
		
		public void GpsPollResponseChannelTypeValidated(ITier tier, int record)
		{
			// Copies zone ID and channel number from record 1 of item 1123 into the given GPS poll
			// response record.
			IDbItem item = tier.CurrentProvider.Items[1123];
			tier.CurrentProvider.get_Field("DSDBM_GPSPOLL_RESPONSE_ZONE_ID").set_ValueLong(record, item.Fields["ZoneID"].get_ValueLong(1));
			tier.CurrentProvider.get_Field("DSDBM_GPSPOLL_RESPONSE_CHANNEL_NR").set_ValueLong(record, item.Fields["DSDBM_CHANNEL_CHANNEL_NUMBER"].get_ValueLong(1));
		}
		
		public bool ValidateFFSKModeEnabled(ITier tier, int value, bool messageDisplay = true)
		{
			// Only a value of 0 triggers the reset; any other value is accepted with no side
			// effects.
			if (value == 0)
			{
				NotifyResult result;

				// With messageDisplay false the reset runs silently, exactly as if the user had
				// answered Yes.
				if (messageDisplay)
				{
					string description = TerminalSupportSoftwareResources.Properties.Resources.ThisWillSetBaudRateControlFlowAndUartWriteDelayBackToTheirDefaultValuesDoYouStillWantToContinue;
					result = tier.Messenger.Notify(description, NotifyStyle.YesNo);
				}
				else
				{
					result = NotifyResult.IdYes;
				}

				if (result == NotifyResult.IdYes)
				{					
					tier.CurrentProvider.get_Field("DataTMBaudRate").ResetToDefault(1);
					tier.CurrentProvider.get_Field("DataTMFlowControl").ResetToDefault(1);
				}
				else
				{
					// exit if we don't clear the dialogue
					return false;
				}
			}

			// True means the caller may apply the new value.
			return true;
		}

		public void TransferConvDataParamsTM8200ToTx9300(IProvider sourceProvider, ITier destTier)
		{
			// Turns off the THSD modem in record 1 of the destination's item 9, whatever the
			// source held.
			destTier.CurrentProvider.Items[9].Fields["DataTHSDModemEnabled"].set_ValueLong(1, 0);

			// A source powerup state of 2 makes the destination fall back to its default powerup
			// state; any other value leaves the destination field as it is.
			if (sourceProvider.Items[9].Fields["DataPowerupState"].get_ValueLong(1) == 2)
			{
				destTier.CurrentProvider.Items[9].Fields["DataPowerupState"].ResetToDefault(1);
			}
			// Runs the disable path without a prompt, so the destination's HSD baud rate and flow
			// control are reset to their defaults.
			ValidateTHSDModemEnabled(destTier, dsdbm_enable_t.disable, false);
		}

		public bool ValidateTHSDModemEnabled(ITier tier, dsdbm_enable_t value, bool displayMessage = true)
		{
			// IdCancel is only a starting value; it is overwritten on the disable path, and an
			// enable value returns true without using it.
			NotifyResult result = NotifyResult.IdCancel;
			if (value == dsdbm_enable_t.disable)
			{
				if (displayMessage)
				{
					string description = TerminalSupportSoftwareResources.Properties.Resources.ThisWillSetBaudRateAndControlFlowBackToTheirDefaultValuesDoYouStillWantToContinue;
					result = tier.Messenger.Notify(description, NotifyStyle.YesNo);
				}
				else
				{
					result = NotifyResult.IdYes;
				}
				if (result == NotifyResult.IdYes)
				{
					tier.CurrentProvider.get_Field("DataHSDBaudRate").ResetToDefault(1);
					tier.CurrentProvider.get_Field("DataHSDFlowControl").ResetToDefault(1);
				}
				else
				{
					// exit if we don't clear the dialogue
					return false;
				}
			}
			return true;
		}

		public ValidationResult FinalValidateFlowControl(ITier tier)
		{
			bool isError = false;
			bool isClearRTS = false;
			string message = string.Empty;

			IProvider provider = tier.CurrentProvider;
			var currentChannel = provider.Items[1109];
			// If CTS or RTS is 0 in record 1 of item 1109, any data port checked below that uses
			// flow control value 2 counts as an error.
			if ((currentChannel.Fields["IOPCTS"].get_ValueLong(1) == 0) || (currentChannel.Fields["IOPRTS"].get_ValueLong(1) == 0))
			{
				isClearRTS = true;
			}
			if (isClearRTS)
			{
				var dataPartition = provider.Items[9];
				if (dataPartition.Fields["DataCMFlowControl"].get_ValueLong(1) == 2)
				{
					isError = true;
				}
				// The TM and THSD checks apply only while data options are 1, and the THSD check
				// also needs the modem enabled.
				if (dataPartition.Fields["DataOptionsEnabled"].get_ValueLong(1) == 1)
				{
					if (dataPartition.Fields["DataTMFlowControl"].get_ValueLong(1) == 2)
					{
						isError = true;
					}
					if ((dataPartition.Fields["DataTHSDModemEnabled"].get_ValueLong(1) == 1) &&
						(dataPartition.Fields["DataHSDFlowControl"].get_ValueLong(1) == 2))
					{
						isError = true;
					}
				}
				// Item 236 may be absent, so it is checked for before it is indexed.
				if (provider.Items.Exists(236))
				{
					var gpsDataPartition = provider.Items[236];
					// The PPP serial port counts only when it is enabled and also set to flow
					// control 2.
					if ((gpsDataPartition.Fields["DSDBM_PPP_SERIAL_PORT_ENABLED"].get_ValueLong(1) == 1) &
						(gpsDataPartition.Fields["DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL"].get_ValueLong(1) == 2))
					{
						isError = true;
					}
				}
			}
			if (isError)
			{
				// The message wording depends on whether the tier is P25; either way the result
				// reports that CTS and RTS must be defined.
				if (TierTypeProperties.IsP25(tier))
				{
					message = TerminalSupportSoftwareResources.Properties.Resources.CtsAndRtsHardwareFlowControlLinesMustBeDefinedWhenHardwareFlowControlIsUsedInCommandModeTransparentM;
				}
				else
				{
					message = TerminalSupportSoftwareResources.Properties.Resources.CtsAndRtsHardwareFlowControlLinesMustBeDefinedWhenCommandModeOrFfskOrThsdTransparentModeHardwareFlow;
				}

				// Returns a failure carrying the message; no field is changed by this validation.
				return Result.Failure(message);
			}
			return Result.Success();
		}

		public bool OnChangeGPSPortEnabled(ITier tier, int enabledState, int recordNumber)
		{
			var ok = false;
			string message = string.Empty;
			int value = enabledState;
			ok = true;
			// The port and enabled-flag field names are resolved per provider through the helper,
			// so one check covers whichever port the helper names.
			string portName = TierSupportHelpers.Support(tier).SerialPortSettings.RapOrMap27SerialPortFieldName(tier.CurrentProvider);
			string portEnabledName = TierSupportHelpers.Support(tier).SerialPortSettings.RapOrMap27EnabledFieldName(tier.CurrentProvider);
			// Only enabling (value 1) needs the conflict checks; any other value returns true.
			if (value == 1)
			{
				var dataItem = tier.CurrentProvider.Items[9];
				var ccdiPort = tier.Messenger.GetFieldLabel("DataCCDIPort");
				var PortName = tier.Messenger.GetFieldLabel(portName);
				if (TierTypeProperties.IsP25(tier))
				{
					// P25 conflict: CCDI is enabled, the CCDI port is 1, and the GPS serial port
					// in item 69 is also 1.
					if (dataItem.Fields["DSDBM_DATA_CCDI_ENABLED"].get_ValueLong(recordNumber) == 1 &
					dataItem.Fields["DataCCDIPort"].get_ValueLong(recordNumber) == 1 &&
					(tier.CurrentProvider.Items[69].Fields["GPSSerialPort"].get_ValueLong(recordNumber) == 1))
					{
						message = TerminalSupportSoftwareResources.Properties.Resources.The_Tk0_IsCurrentlySetToAuxWhichIsTheLocPortDefaultIfYouContinueThe_Tk0_WillBeSetToMicDoYouWantToCon;

						// The CCDI port label fills the message placeholder; Yes moves the CCDI
						// port to 0, while No returns false and leaves the fields as they were.
						if (tier.Messenger.Notify(message, NotifyStyle.YesNo, ccdiPort) == NotifyResult.IdYes)
						{
							if (dataItem.Fields["DSDBM_DATA_CCDI_ENABLED"].get_ValueLong(recordNumber) == 1)
							{
								dataItem.Fields["DataCCDIPort"].set_ValueLong(recordNumber, 0);
							}
						}
						else
						{
							ok = false;
						}
					}
				}
				else
				{
					// Non-P25 conflict: either CCDI or the helper-named port is enabled and set to
					// 1; a prompt is shown only if the GPS serial port is also 1.
					if (((dataItem.Fields["DSDBM_DATA_CCDI_ENABLED"].get_ValueLong(recordNumber) == 1) &&
					(dataItem.Fields["DataCCDIPort"].get_ValueLong(recordNumber) == 1)) ||
					((dataItem.Fields[portEnabledName].get_ValueLong(recordNumber) == 1) &&
					(dataItem.Fields[portName].get_ValueLong(recordNumber) == 1)))
					{
						if (tier.CurrentProvider.Items[69].Fields["GPSSerialPort"].get_ValueLong(recordNumber) == 1)
						{
							message = TerminalSupportSoftwareResources.Properties.Resources.The_Tk0_Andor_Tk1_IsCurrentlySetToAuxWhichIsTheLocPortDefaultIfYouContinueThe_Tk0_Andor_Tk1_WillBeSe;

							// On Yes, each enabled port is moved to 0 and disabled ones are left
							// alone. Example: CCDI enabled on port 1, the other port disabled, GPS
							// port 1 gives a prompt; Yes sets DataCCDIPort to 0 and returns true.
							if (tier.Messenger.Notify(message, NotifyStyle.YesNo, ccdiPort, PortName) == NotifyResult.IdYes)
							{
								if (dataItem.Fields["DSDBM_DATA_CCDI_ENABLED"].get_ValueLong(recordNumber) == 1)
								{
									dataItem.Fields["DataCCDIPort"].set_ValueLong(recordNumber, 0);
								}
								if (dataItem.Fields[portEnabledName].get_ValueLong(recordNumber) == 1)
								{
									dataItem.Fields[portName].set_ValueLong(recordNumber, 0);
								}
							}
							else
							{
								ok = false;
							}
						}
					}
				}
			}
			return ok;
		}
		/// <summary>
		/// Determines whether the Tier requires the CCDI SFE
		/// </summary>
		public virtual bool IsGartenoRadioApiSfeRequired(IProvider provider)
		{
			// DMR tiers never require it, regardless of the CCDI setting.
			if (TierTypeProperties.IsDmr(provider))
			{
				return false;
			}
			return IsCcdiEnabled(provider);
		}

		/// <summary>
		/// Tries to validate the change of <code>DataSDMOptionsEnabled</code>;
		/// and enable Data partition SDMs.
		/// </summary>
		public virtual bool ValidateAndEnableSdms(ITier tier)
		{
			// The enable value must pass the validator first; if it fails, the field is not
			// written.
			if (!tier.Validator.ValidatingByUIID("DataSDMOptionsEnabled", dsdbm_enable_t.enable, 1))
			{
				return false;
			}

			tier.CurrentProvider.Items[9].Fields["DataSDMOptionsEnabled"].set_ValueLong(1, 1);

			return true;
		}

		public virtual bool ValidateSdmEnabled(IProvider provider, dsdbm_enable_t newValue)
		{
			// Enabling always passes. Disabling passes only when the message-lists helper returns
			// false for the disable value; otherwise the user is told which service provider is in
			// use.
			if (newValue == dsdbm_enable_t.enable || !TierSupportHelpers.Support(provider).MessageLists.IsAnyMessageServiceProviderSet(provider, pscmtm_serviceProvider_t.disable))
			{
				return true;
			}

			string serviceProvider = provider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER.GetFieldLabel();
			provider.Messenger.Notify(TerminalSupportSoftwareResources.Properties.Resources.CannotDisableSdmsAs_InUse,
				NotifyStyle.OK, serviceProvider);
			return false;
		}

		public void DataIdentityValidated(IProvider provider, string uiid, int recordNumber)
		{
			// Left-pads the value in the given record to width 8 with '0'.
			provider.get_Field(uiid).PadLeft(recordNumber, 8, '0');
		}
	}
}
