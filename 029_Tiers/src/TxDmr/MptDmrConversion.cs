/*
 * Backs a conversion form for MPT1327, DMR and Mpt1343 addresses, held on record 1 of the
 * DSDBM_MPT_DMR_CONVERSION message. It registers field validators, range providers, an entry-type
 * combo filter, a form validator and two trigger handlers with the tier. The prepare trigger
 * stores the caller's prefix field UIID, derives the entry type from the selected field and resets
 * the form's fields. The confirm trigger writes the entry type back and converts the entered
 * values into the target field of the item that owns the source field. Most checks and the
 * conversion branch on the current trunked network's dialling scheme, looked up again on each
 * call. The combo filter reads PrefixUiid, so it depends on the prepare trigger having run first.
 */
using System;
using System.Collections.Generic;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using Tiers.Common;
using Types;
using XpaCore;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.TxDmr
{
	public class MptDmrConversion : IFeatureModule
	{
		/// <summary>
		/// The prepare trigger must fire before the confirm trigger, because ProcessConversion
		/// reads the entry type and the values that PrepareConversion initialises.
		/// </summary>
		public const string PrepareId = "MPT_DMR_CONVERT_PREPARE";
		public const string ConfirmId = "MPT_DMR_CONVERT_CONFIRM";

		/// <summary>
		/// Set only by PrepareConversion, from its first argument. When the entry-type combo is
		/// filled, it is compared with the emergency dial sequence prefix UIID.
		/// </summary>
		public string PrefixUiid { get; private set; }

		public void Initialize(ITierHooks tierHooks)
		{
			// The number field gets both a validator and a range provider. The two fleet fields
			// only get range providers.
			tierHooks.RegisterFieldValidatingHandler<int>("DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL", ValidateMpt1343OrDmrNumber);
			tierHooks.RegisterFieldValidatingHandler<string>("DSDBM_MPT1327_CONVERSION_ANN_PREFIX", ValidateNokiaAnnPrefix);
			tierHooks.RegisterFieldValidatingHandler<string>("DSDBM_MPT1327_CONVERSION_ANN_FLEET", ValidateNokiaAnnFleet);
			tierHooks.RegisterFieldValidatingHandler<int>("DSDBM_MPT1327_CONVERSION_ANN_UIID", ValidateNokiaAnnId);
			tierHooks.RegisterModifyComboItemsByUiidHandler("DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE", ModifyFleetOptionsComboItems);
			tierHooks.RegisterGetFieldRangeHandler("DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL", GetFleetPrefixRange);
			tierHooks.RegisterGetFieldRangeHandler("DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL", GetFleetIndividualOrGroupNumberRange);
			tierHooks.RegisterGetFieldRangeHandler("DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL", GetFleetNumberRange);
			tierHooks.RegisterFormValidationHandler("MptDmrConversion", ValidateMptDmrConversionValues);
			tierHooks.RegisterTriggerHandler(PrepareId, PrepareConversion);
			tierHooks.RegisterTriggerHandler(ConfirmId, ProcessConversion);
		}
		private static int GetCurrentTrunkedNetworkRecord(IProvider provider) { return TierSupportHelpers.Support(provider).TrunkedNetworks.GetCurrentNetworkRecordNumber(provider); }

		/// <summary>
		/// Builds the allowed fleet range from the prefix currently on the form, so the fleet is
		/// judged against the prefix-modified range. On failure the error is shown through the
		/// messenger and false is returned.
		/// </summary>
		public virtual bool ValidateMpt1343OrDmrFleetForNetwork(ITier tier, int fleet, int networkRecordNumber)
		{
			var trunkedNetworks = TierSupportHelpers.Support(tier).TrunkedNetworks;
			var prefix = tier.CurrentProvider.Torso().DSDBM_MPT_DMR_CONVERSION[1].DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL;
			var fleetRange = TierSupportHelpers.Support(tier).FleetIdentity.GetPrefixModifiedFleetNumberRange(tier.CurrentProvider, networkRecordNumber, prefix);
			var validationResult = trunkedNetworks.ValidateMpt1343OrDmrFleet(fleet, fleetRange);
			if (!validationResult.Successful)
			{
				tier.Messenger.Notify(validationResult.ErrorMessage);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Field-level entry point that looks up the current network itself; the form validator
		/// instead passes the network record it already has.
		/// </summary>
		public virtual bool ValidateMpt1343OrDmrNumber(ITier tier, int number)
		{
			var networkRecordNumber = GetCurrentTrunkedNetworkRecord(tier.CurrentProvider);
			return ValidateMpt1343OrDmrNumberForNetwork(tier, number, networkRecordNumber);
		}

		/// <summary>
		/// Validates the number together with the prefix and fleet already on the form. It passes
		/// isGroup as true only for the DMR group entry type.
		/// </summary>
		private bool ValidateMpt1343OrDmrNumberForNetwork(ITier tier, int number, int networkRecordNumber)
		{
			var networks = TierSupportHelpers.Support(tier).TrunkedNetworks;
			var fleetIdentity = TierSupportHelpers.Support(tier).FleetIdentity;

			var message = tier.CurrentProvider.Torso().DSDBM_MPT_DMR_CONVERSION[1];
			var fleetType = message.DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE;
			var prefix = message.DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL;
			var formattedFleetNumber = message.DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL;
			var isGroup = fleetType == dsdbm_fleetType_t.MPT_DMR_CONVERSION_DMR_GROUP;

			var validationResult = networks.ValidateFullMpt1343OrDmrNumber(tier.CurrentProvider, prefix, formattedFleetNumber, number,
				networkRecordNumber, fleetIdentity, isGroup, false);

			if (!validationResult.Successful)
			{
				tier.Messenger.Notify(validationResult.ErrorMessage);
				return false;
			}
			return true;
		}

		/// <summary>
		/// The range handlers pass true as the last flag, while GetFleetNumberRange passes false.
		/// </summary>
		public FieldRange GetFleetPrefixRange(IProvider provider)
		{
			var networkRecordNumber = GetCurrentTrunkedNetworkRecord(provider);
			return TierSupportHelpers.Support(provider).FleetIdentity.GetFleetPrefixRange(provider, networkRecordNumber, true);
		}

		public FieldRange GetFleetIndividualOrGroupNumberRange(IProvider provider)
		{
			var networkRecordNumber = GetCurrentTrunkedNetworkRecord(provider);
			return TierSupportHelpers.Support(provider).FleetIdentity.GetFleetIndividualOrGroupNumberRange(provider, networkRecordNumber, true);
		}

		/// <summary>
		/// This range depends on both the entry type and the fleet value currently on the form, so
		/// it changes when either of them is edited.
		/// </summary>
		public FieldRange GetFleetNumberRange(IProvider provider)
		{
			var message = provider.Torso().DSDBM_MPT_DMR_CONVERSION[1];

			var type = message.DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE;
			var fleet = message.DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL;
			var networkRecordNumber = GetCurrentTrunkedNetworkRecord(provider);
			return TierSupportHelpers.Support(provider).FleetIdentity.GetFleetNumRangeForFullNumber(provider, networkRecordNumber, type, fleet, false);
		}

		public virtual bool ValidateNokiaAnnPrefix(ITier tier, string newValue)
		{
			var networkRecordNumber = GetCurrentTrunkedNetworkRecord(tier.CurrentProvider);
			return TierSupportHelpers.Support(tier).Ann.ValidateANNPrefixValue(tier, newValue, networkRecordNumber);
		}

		/// <summary>
		/// Branches on the form's entry type, not the dialling scheme. An MPT1327 entry is checked
		/// with ValidateNokiaFleet against the conversion item, a DMR group entry with
		/// ValidateANNFleet, and any other entry type is accepted.
		/// </summary>
		public virtual bool ValidateNokiaAnnFleet(ITier tier, string newValue)
		{
			var networkRecordNumber = GetCurrentTrunkedNetworkRecord(tier.CurrentProvider);
			var fleetType = tier.CurrentProvider.Torso().DSDBM_MPT_DMR_CONVERSION[1].DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE;

			if (fleetType == dsdbm_fleetType_t.MPT_DMR_CONVERSION_MPT1327)
			{
				var conversionItem = ((IPartitionReader)tier.CurrentProvider).Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_CONVERSION];
				// Convert.ToInt32 returns 0 for a null string and throws FormatException for text
				// that is not a number.
				return TierSupportHelpers.Support(tier).Ann.ValidateNokiaFleet(tier, conversionItem, Convert.ToInt32(newValue),
					"DSDBM_MPT1327_CONVERSION_ANN_LEAD", "DSDBM_MPT1327_CONVERSION_ANN_PREFIX", "DSDBM_MPT1327_CONVERSION_ANN_UIID",
					networkRecordNumber, 1, true);
			}

			if (fleetType == dsdbm_fleetType_t.MPT_DMR_CONVERSION_DMR_GROUP)
			{
				return TierSupportHelpers.Support(tier).Ann.ValidateANNFleet(tier, newValue, "DSDBM_MPT1327_CONVERSION_ANN_LEAD", "DSDBM_MPT1327_CONVERSION_ANN_PREFIX",
					"DSDBM_MPT1327_CONVERSION_ANN_UIID", 1, dsdbm_items_main.DSDBM_MPT_DMR_CONVERSION, networkRecordNumber);
			}

			return true;
		}

		/// <summary>
		/// Checks the unit id against the prefix and fleet on the form and against the MPT1327
		/// network item. The result goes through NotifyAndReturn on the tier to become the bool
		/// this handler returns.
		/// </summary>
		public virtual bool ValidateNokiaAnnId(ITier tier, int newValue)
		{
			var networkRecordNumber = GetCurrentTrunkedNetworkRecord(tier.CurrentProvider);
			var isGroup = tier.CurrentProvider.Torso().DSDBM_MPT_DMR_CONVERSION[1].DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE == dsdbm_fleetType_t.MPT_DMR_CONVERSION_DMR_GROUP;
			var partitionReader = (IPartitionReader)tier.CurrentProvider;

			return TierSupportHelpers.Support(tier).Ann.ValidateANNUnitID(tier.CurrentProvider, partitionReader.Items[(int)dsdbm_items_main.DSDBM_MPT_DMR_CONVERSION], newValue,
				"DSDBM_MPT1327_CONVERSION_ANN_PREFIX", "DSDBM_MPT1327_CONVERSION_ANN_FLEET", partitionReader.Items[(int)dsdbm_items_main.DSDBM_MPT1327_NETWORK], networkRecordNumber, 1, isGroup,
				false).NotifyAndReturn(tier);
		}

		/// <summary>
		/// Whole-form check before confirmation. Under MPT1327 the four ANN fields are checked as
		/// one entry, with the prefix and fleet strings converted to int. Under DMR or DMR_1343 the
		/// number must be non-zero, then the fleet and the number are checked in that order, and
		/// the first failure stops the rest. Any other scheme passes.
		/// </summary>
		public virtual bool ValidateMptDmrConversionValues(ITier tier)
		{
			var networkRecordNumber = GetCurrentTrunkedNetworkRecord(tier.CurrentProvider);
			var message = tier.CurrentProvider.Torso().DSDBM_MPT_DMR_CONVERSION[1];
			var fleetType = message.DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE;
			var diallingScheme = TierSupportHelpers.Support(tier).FleetIdentity.GetDiallingScheme(tier.CurrentProvider, networkRecordNumber);

			if (diallingScheme == dsdbm_diallingScheme_t.MPT1327)
			{
				var fleetLead = message.DSDBM_MPT1327_CONVERSION_ANN_LEAD;
				var fleetPrefix = message.DSDBM_MPT1327_CONVERSION_ANN_PREFIX;
				var annFleet = message.DSDBM_MPT1327_CONVERSION_ANN_FLEET;
				var annId = message.DSDBM_MPT1327_CONVERSION_ANN_UIID;
				var isGroup = fleetType == dsdbm_fleetType_t.MPT_DMR_CONVERSION_DMR_GROUP;

				var validationResult = TierSupportHelpers.Support(tier).Ann.ValidateNokiaEntry(tier, networkRecordNumber, fleetLead, Convert.ToInt32(fleetPrefix),
					Convert.ToInt32(annFleet), annId, isGroup, false);

				if (!validationResult.Successful)
				{
					tier.Messenger.Notify(validationResult.ErrorMessage);
					return false;
				}
			}

			else if (diallingScheme == dsdbm_diallingScheme_t.DMR)
			{
				var number = message.DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL;
				var fleet = message.DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL;

				// A zero number is rejected before the range checks, so the user sees the "must be
				// specified" message rather than a range error.
				if (number == 0)
				{
					tier.Messenger.Notify(Resources.Mpt1343OrDmrNumberMustBeSpecified);
					return false;
				}

				if (!ValidateMpt1343OrDmrFleetForNetwork(tier, fleet, networkRecordNumber))
				{
					return false;
				}

				if (!ValidateMpt1343OrDmrNumberForNetwork(tier, number, networkRecordNumber))
				{
					return false;
				}
			}
			else if (diallingScheme == dsdbm_diallingScheme_t.DMR_1343)
			{
				// Follows the same sequence as the DMR branch: the non-zero check first, then the
				// fleet, then the number.
				var number = message.DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL;
				var fleet = message.DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL;

				if (number == 0)
				{
					tier.Messenger.Notify(Resources.Mpt1343OrDmrNumberMustBeSpecified);
					return false;
				}

				if (!ValidateMpt1343OrDmrFleetForNetwork(tier, fleet, networkRecordNumber))
				{
					return false;
				}

				if (!ValidateMpt1343OrDmrNumberForNetwork(tier, number, networkRecordNumber))
				{
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Handles the prepare trigger. arguments[0] is kept as PrefixUiid and arguments[2] names
		/// the field holding the address type; arguments[1] is not read here. With no selected
		/// field, the entry type defaults to MPT1327.
		/// </summary>
		public virtual void PrepareConversion(ITier tier, object[] arguments, int recordNumber)
		{
			PrefixUiid = (string)arguments[0];
			var selectedSectionUiid = (string)arguments[2];

			var provider = tier.CurrentProvider;
			var message = provider.Torso().DSDBM_MPT_DMR_CONVERSION;

			if (string.IsNullOrEmpty(selectedSectionUiid))
			{
				message[1].DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE = dsdbm_fleetType_t.MPT_DMR_CONVERSION_MPT1327;
			}
			else
			{
				// The type is read from the selected field at recordNumber and mapped as shown in
				// ConvertToFleetType.
				message[1].DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE = ConvertToFleetType(provider, selectedSectionUiid, recordNumber);
			}
			// Resets every prefix, fleet, number and ANN field on record 1, so values from an
			// earlier conversion do not carry into this one.
			message.DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL.ResetToDefault(1);
			message.DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL.ResetToDefault(1);
			message.DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL.ResetToDefault(1);
			message.DSDBM_MPT1327_CONVERSION_ANN_LEAD.ResetToDefault(1);
			message.DSDBM_MPT1327_CONVERSION_ANN_PREFIX.ResetToDefault(1);
			message.DSDBM_MPT1327_CONVERSION_ANN_FLEET.ResetToDefault(1);
			message.DSDBM_MPT1327_CONVERSION_ANN_UIID.ResetToDefault(1);
		}

		/// <summary>
		/// Handles the confirm trigger, using the same argument layout as PrepareConversion: source
		/// field, target field, then the selected type field.
		/// </summary>
		public virtual void ProcessConversion(ITier tier, object[] arguments, int recordNumber)
		{
			var sourceSectionUiid = (string)arguments[0];
			var targetSectionUiid = (string)arguments[1];
			var selectedSectionUiid = (string)arguments[2];

			var provider = tier.CurrentProvider;
			var message = provider.Torso().DSDBM_MPT_DMR_CONVERSION;
			var fleetType = message[1].DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE;

			var networkRecordNumber = GetCurrentTrunkedNetworkRecord(provider);
			var diallingScheme = TierSupportHelpers.Support(tier).FleetIdentity.GetDiallingScheme(provider, networkRecordNumber);

			// Finds the item that owns the source field, so the selected type field and the
			// conversion both act on that same item.
			var validItem = ((IPartitionReader)provider).Items[((IPartitionReader)provider).Field(sourceSectionUiid).ItemId];

			if (!string.IsNullOrEmpty(selectedSectionUiid))
			{
				// Writes the entry type chosen on the form back to the selected field at
				// recordNumber, before the values are converted.
				ConvertFromFleetType(validItem[selectedSectionUiid], recordNumber, fleetType);
			}

			// Passed as is to the ANN conversion and inverted for the Mpt1343/DMR conversion.
			var isMpt = fleetType == dsdbm_fleetType_t.MPT_DMR_CONVERSION_MPT1327;

			if (diallingScheme == dsdbm_diallingScheme_t.MPT1327)
			{
				TierSupportHelpers.Support(tier).Ann.ConvertAnnToMpt1327(tier, message.DbItem, "DSDBM_MPT1327_CONVERSION_ANN_LEAD", "DSDBM_MPT1327_CONVERSION_ANN_PREFIX",
					"DSDBM_MPT1327_CONVERSION_ANN_FLEET", "DSDBM_MPT1327_CONVERSION_ANN_UIID", 1, validItem, sourceSectionUiid, targetSectionUiid, recordNumber, networkRecordNumber, isMpt);
			}
			else if (diallingScheme == dsdbm_diallingScheme_t.DMR || diallingScheme == dsdbm_diallingScheme_t.DMR_1343)
			{
				// Reads the prefix, fleet and number from record 1 of the conversion item and
				// writes the raw result into the target field at recordNumber.
				TierSupportHelpers.Support(tier).TrunkedNetworks.ConvertMpt1343OrDmrToRaw(tier.CurrentProvider, networkRecordNumber, message.DbItem, 1,
					"DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL", "DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL",
					"DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL", validItem, sourceSectionUiid, targetSectionUiid, string.Empty, string.Empty, string.Empty, recordNumber, !isMpt);
			}

			// Marks the target field as validated at index 0 of recordNumber. This happens after
			// either branch, and also when the scheme matches neither.
			tier.Validator.FieldValidated(targetSectionUiid, 0, recordNumber);
		}

		/// <summary>
		/// Maps a stored address type to an entry type. DSDBM_MATRIX_ELEMENT_TYPE has its own
		/// coding: 1 becomes MPT1327 and any other value becomes DMR group. Every other field holds
		/// the enum value directly.
		/// </summary>
		private dsdbm_fleetType_t ConvertToFleetType(IProvider provider, string addressTypeUiid, int recordNumber)
		{
			var type = ((IPartitionReader)provider).Field(addressTypeUiid).ValueLong(recordNumber);

			if (addressTypeUiid == "DSDBM_MATRIX_ELEMENT_TYPE")
			{
				return type == 1 ? dsdbm_fleetType_t.MPT_DMR_CONVERSION_MPT1327 : dsdbm_fleetType_t.MPT_DMR_CONVERSION_DMR_GROUP;
			}
			return (dsdbm_fleetType_t)type;
		}

		/// <summary>
		/// Inverse of ConvertToFleetType. For the matrix element field, MPT1327 is stored as 1 and
		/// every other type as 5, so a stored 3 that was read as DMR group comes back as 5. Other
		/// fields get the enum's integer value.
		/// </summary>
		private void ConvertFromFleetType(IDbField field, int recordNumber, dsdbm_fleetType_t value)
		{
			var newValue = (int)value;

			if (field.UIID == "DSDBM_MATRIX_ELEMENT_TYPE")
			{
				newValue = value == dsdbm_fleetType_t.MPT_DMR_CONVERSION_MPT1327 ? 1 : 5;
			}
			field.ValueLong(recordNumber, newValue);
		}

		/// <summary>
		/// Removes the entry types that are not offered for the current prefix field. The combo
		/// item keys are the integer values of the fleet type enum.
		/// </summary>
		private void ModifyFleetOptionsComboItems(IProvider provider, ComboItems comboItems)
		{
			var invalidFleetOptions = GetInvalidFleetOptionsByPrefixUiid(provider);
			foreach (var option in invalidFleetOptions)
			{
				comboItems.Remove((int)option);
			}
		}

		private IEnumerable<dsdbm_fleetType_t> GetInvalidFleetOptionsByPrefixUiid(IProvider provider)
		{
			// The emergency prefix UIID is fetched through the partition reader and compared with
			// the UIID stored by PrepareConversion.
			var emergencyUiid = ((IPartitionReader)provider).Field("DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_PREFIX").UIID;

			// Yields DMR group only when the conversion was opened from the emergency dial
			// sequence prefix field, so that option is hidden there. In every other case nothing
			// is removed.
			if (PrefixUiid.Equals(emergencyUiid))
			{
				yield return dsdbm_fleetType_t.MPT_DMR_CONVERSION_DMR_GROUP;
			}
		}
	}
}
