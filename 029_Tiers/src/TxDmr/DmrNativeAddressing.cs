/*
 * Keeps native DMR addresses consistent: each raw address field packs a prefix and an ident as
 * prefix * 0x8000 + ident, while the two parts live in their own fields. Initialize wires eight
 * such field triples into the tier hooks through Register. For each triple, Register adds
 * validation of the prefix and ident pair and splits the raw value back into its parts once it is
 * validated. It also recomputes raw values when the dialling scheme changes, and for some triples
 * after a read. Raw values are recomputed only while the scheme is Native; address book entries on
 * a non-native network have their raw value reset to default instead.
 */
using System;
using System.Linq;
using Garteno.DataSchema;
using Tiers.Common;
using Types;
using Types.Handlers;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.TxDmr
{
	public class DmrNativeAddressing : IFeatureModule
	{
		/// <summary>
		/// Changing this field drives the raw recalculations, and every triple except the address
		/// book one lists it as a reset trigger.
		/// </summary>
		const string DiallingSchemeUiid = "DSDBM_MPT_DIALLING_SCHEME";

		public void Initialize(ITierHooks tierHooks)
		{
			Register(tierHooks, "DSDBM_MPT_PRIME_EMERGENCY_PREFIX",
				"DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_IDENT", "DSDBM_DMR_PRIME_EMERGENCY_RAW_ADDRESS", false,
				new[]
				{
					"DSDBM_EMERGENCY_WORKGROUP_NAME", "DSDBM_MPT_PRIME_EMERGENCY_ADDRESS_NUM", DiallingSchemeUiid,
					"DSDBM_TRUNKED_EMERGENCY_SEND_TO_CURRENT_WORKGROUP"
				});

			Register(tierHooks, "DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_PREFIX",
				"DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_IDENT", "DSDBM_DMR_USER_EMERGENCY_DIAL_SEQUENCE_RAW_ADDRESS",
				true, new[] { DiallingSchemeUiid});

			// Matrix element type is a per-record reset trigger, but the dialling scheme appears
			// only in the all-records list, so Register takes its else branch and installs
			// RecalculateRawForAll.
			Register(tierHooks, "DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_PREFIX",
				"DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_IDENT",
				"DSDBM_VIRTUAL_MATRIX_ASSIGNMENT_TALKGROUP_INDIVIDUAL_RAW_ADDRESS", false,
				new[] { "DSDBM_MATRIX_ELEMENT_TYPE" }, new [] { DiallingSchemeUiid});

			Register(tierHooks, "DSDBM_MPT_GROUP_PREFIX_UI", "DSDBM_MPT_GROUP_IDENT_UI", "DSDBM_DMR_GROUP_RAW_ADDRESS",
				false, null, new[] { DiallingSchemeUiid });

			Register(tierHooks, "DSDBM_MPT_AVL_PREFIX", "DSDBM_MPT_AVL_IDENT", "DSDBM_DMR_AVL_RAW_ADDRESS", true, 
				new[] { DiallingSchemeUiid });

			Register(tierHooks, "DSDBM_MPT_AVL_STARTUP_MESSAGE_PREFIX", "DSDBM_MPT_AVL_STARTUP_MESSAGE_IDENT",
				"DSDBM_DMR_AVL_STARTUP_MESSAGE_RAW_ADDRESS", true, new[] { DiallingSchemeUiid });

			// There are no trigger lists and no post-read step; this table's raw values follow the
			// dialling scheme through the handler registered at the end of Initialize.
			Register(tierHooks, "DSDBM_ADDRESS_BOOK_MPT_PREFIX", "DSDBM_ADDRESS_BOOK_MPT_IDENT",
				"DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS", false);

			Register(tierHooks, "DSDBM_MPT_BLE_PREFIX", "DSDBM_MPT_BLE_IDENT", "DSDBM_DMR_BLE_RAW_ADDRESS", true,
				new[] { DiallingSchemeUiid});

			tierHooks.RegisterFieldValidatedHandler(DiallingSchemeUiid, RecalculateOrClearAddressBookRawAddresses);
		}

		/// <summary>
		/// triggerFields reset the raw field per record, and triggerFieldsAllRecords reset it for
		/// all records; whichever list holds the dialling scheme decides how raw values are rebuilt
		/// when that scheme changes.
		/// </summary>
		private void Register(ITierHooks tierHooks, string prefixUiid, string identUiid, string rawUiid, 
							  bool runPostRead = false, string[] triggerFields = null, string[] triggerFieldsAllRecords = null)
		{
			if (triggerFields != null)
			{
				tierHooks.ResetIfDisabled(rawUiid, triggerFields);
			}

			if (triggerFieldsAllRecords != null)
			{
				tierHooks.ResetIfDisabled(rawUiid, true, triggerFieldsAllRecords);
			}

			// Each validating handler pairs the incoming value with the other part's stored value
			// for the same record, so an edit to either field is checked against the combination
			// it would produce.
			tierHooks.RegisterFieldValidatingHandler<int>(prefixUiid, (provider, value, recordNumber) 
				=> ValidatePrefix(provider, value, recordNumber, prefixUiid, identUiid));

			tierHooks.RegisterFieldValidatingHandler<int>(identUiid, (provider, value, recordNumber)
				=> ValidateIdent(provider, value, recordNumber, prefixUiid, identUiid));

			// Once a raw value is accepted, it is split back into prefix and ident so that all
			// three fields agree.
			tierHooks.RegisterFieldValidatedHandler(rawUiid, (provider, recordNumber)
				=> RecalculatePrefixAndIdent(provider, recordNumber, prefixUiid, identUiid, rawUiid));

			// The branches are exclusive: if both lists held the dialling scheme, only the
			// per-record handler would be registered.
			if (triggerFields != null && triggerFields.Contains(DiallingSchemeUiid))
			{
				tierHooks.RegisterFieldValidatedHandler(DiallingSchemeUiid, (provider, recordNumber)
					=> RecalculateRaw(provider, recordNumber, prefixUiid, identUiid, rawUiid));
			}
			else if (triggerFieldsAllRecords != null && triggerFieldsAllRecords.Contains(DiallingSchemeUiid))
			{
				tierHooks.RegisterFieldValidatedHandler(DiallingSchemeUiid, (provider)
					=> RecalculateRawForAll(provider, prefixUiid, identUiid, rawUiid));
			}

			if (runPostRead)
			{
				// After a read, raw values are rebuilt for every record whose network uses the
				// native scheme; the TrunkedNetworks OnPostRead method id is handed to the hook
				// together with this step.
				tierHooks
					.RegisterPostReadProcessing(Method.Id<DmrNativeAddressing>(this, (native, provider) => 
						native.RecalculateRaw(provider, prefixUiid, identUiid, rawUiid), rawUiid), 
					Method.Id<TrunkedNetworks>(networks => networks.OnPostRead(null)));
			}
		}

		/// <summary>
		/// The record number of the field being processed is used as the network record when
		/// looking up its dialling scheme.
		/// </summary>
		private static bool IsNativeDiallingScheme(IProvider provider, int networkRecord)
		{
			return TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, networkRecord) == Garteno.DataSchema.dsdbm_diallingScheme_t.Native;
		}

		bool ValidatePrefix(IProvider provider, int value, int recordNumber, string prefixUiid, string identUiid)
		{
			return ValidatePrefixAndIdentRange(provider.Messenger, value, provider.Field(identUiid).ValueLong(recordNumber), prefixUiid, identUiid);
		}

		bool ValidateIdent(IProvider provider, int value, int recordNumber, string prefixUiid, string identUiid)
		{
			return ValidatePrefixAndIdentRange(provider.Messenger, provider.Field(prefixUiid).ValueLong(recordNumber), value, prefixUiid, identUiid);
		}

		bool ValidatePrefixAndIdentRange(IMessenger messenger, int prefix, int ident, string prefixUiid, string identUiid)
		{
			const int prefixLinitNoOveridden = 511;
			const int maxIdentWithPrefix = 31967;

			// For example, prefix 511 with ident 32000 is rejected with a notification naming both
			// field labels, while prefix 510 accepts any ident. At the limit, prefix 511 with
			// ident 31967 gives a raw value of 16776415.
			if (prefix == prefixLinitNoOveridden && ident > maxIdentWithPrefix)
			{
				messenger.Notify(Resources.The_Tk0_CannotBeGreaterThan_Tk1_ForTheChosen_Tk2_Value, NotifyStyle.Standard,
					messenger.GetFieldLabel(identUiid), maxIdentWithPrefix, messenger.GetFieldLabel(prefixUiid));
				return false;
			}
			return true;
		}

		void RecalculateRaw(IProvider provider, string prefixUiid, string identUiid, string rawUiid)
		{
            IDbField prefixField= provider.Field(prefixUiid);
            IDbField identField = provider.Field(identUiid);
            IDbField rawField = provider.Field(rawUiid);
            // Each record is checked against its own dialling scheme, unlike RecalculateRawForAll,
            // which checks the current scheme once.
            foreach (var recordNumber in prefixField.RecordNumbers)
            {
                if (IsNativeDiallingScheme(provider, recordNumber))
                {
                    RecalculateRaw(recordNumber, prefixField, identField, rawField);
                }
            }
		}

		void RecalculateRaw(IProvider provider, int recordNumber, string prefixUiid, string identUiid, string rawUiid)
		{
			if (IsNativeDiallingScheme(provider, recordNumber))
			{
				RecalculateRaw(recordNumber, provider.Field(prefixUiid), provider.Field(identUiid), provider.Field(rawUiid));
			}
		}

		void RecalculateRawForAll(IProvider provider, string prefixUiid, string identUiid, string rawUiid)
		{
            // If the current scheme is not Native, the method does nothing and existing raw values
            // are left as they are.
            if (TierSupportHelpers.Support(provider).FleetIdentity.GetCurrentDiallingScheme(provider) == Garteno.DataSchema.dsdbm_diallingScheme_t.Native)
            {
                IDbField prefixField = provider.Field(prefixUiid);
                IDbField identField = provider.Field(identUiid);
                IDbField rawField = provider.Field(rawUiid);
                foreach (var recordNumber in prefixField.RecordNumbers)
                {
                        RecalculateRaw(recordNumber, prefixField, identField, rawField);
                }
            }
		}

		internal static void RecalculateRaw(int recordNumber, IDbField prefixField, IDbField identField, IDbField rawField)
		{
			int raw = CalculateRaw(prefixField.ValueLong(recordNumber), identField.ValueLong(recordNumber));
			rawField.ValueLong(recordNumber, raw);
		}

		public static int CalculateRaw(int prefix, int ident)
		{
			// With prefix 3 and ident 5 this gives 3 * 32768 + 5 = 98309.
			return prefix * 0x8000 + ident;
		}

        internal static void RecalculatePrefixAndIdent(IProvider provider, int recordNumber, string prefixUiid, string identUiid, string rawUiid)
        {
            RecalculatePrefixAndIdent(recordNumber, provider.Field(prefixUiid), provider.Field(identUiid), provider.Field(rawUiid));
        }

        internal static void RecalculatePrefixAndIdent(int recordNumber, IDbField prefixField, IDbField identField, IDbField rawField)
        {
            // This is the inverse of CalculateRaw: 98309 splits into 98309 / 32768 = 3 and 98309 %
            // 32768 = 5. A round trip restores the parts only when ident lies in 0 to 32767.
            int raw = rawField.ValueLong(recordNumber);
            prefixField.ValueLong(recordNumber, raw / 0x8000);
            identField.ValueLong(recordNumber, raw % 0x8000);
        }

		private void RecalculateOrClearAddressBookRawAddresses(IProvider provider, int recordNumber)
		{
			// The changed record's network id and scheme select which address book rows are
			// affected, in both the real and the virtual table.
			int network = TierSupportHelpers.Support(provider).TrunkedNetworks.GetNetworkId(provider, recordNumber);

			Garteno.DataSchema.dsdbm_diallingScheme_t diallingScheme
				= TierSupportHelpers.Support(provider).FleetIdentity.GetDiallingScheme(provider, recordNumber);

			var addressBookMpt = provider.Torso().DSDBM_ADDRESS_BOOK_MPT;
			RecalculateOrClearAddressBookRawAddresses(network, diallingScheme, addressBookMpt,
				r => r.DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID, 
				addressBookMpt.DSDBM_ADDRESS_BOOK_MPT_PREFIX, 
				addressBookMpt.DSDBM_ADDRESS_BOOK_MPT_IDENT,
				addressBookMpt.DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS);

			var virtualAddressBook = provider.Torso().DSDBM_VIRTUAL_ADDRESS_BOOK_MPT;
			RecalculateOrClearAddressBookRawAddresses(network, diallingScheme, virtualAddressBook,
				r => r.DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID, 
				virtualAddressBook.DSDBM_ADDRESS_BOOK_MPT_PREFIX,
				virtualAddressBook.DSDBM_ADDRESS_BOOK_MPT_IDENT,
				virtualAddressBook.DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS);
		}

        private static void RecalculateOrClearAddressBookRawAddresses<T>(int networkId, Garteno.DataSchema.dsdbm_diallingScheme_t diallingScheme, 
            Garteno.DataSchema.DataSchemaItem<T> item,
            Func<T, int> getNetworkId, IDbField prefixField, IDbField identField, IDbField rawField)
            where T : Garteno.DataSchema.Row, new ()
        {
            // Only rows whose entry network id matches are touched, so entries for other networks
            // keep their raw values.
            foreach (var row in item.Where(r => getNetworkId(r) == networkId))
            {
                if (diallingScheme == Garteno.DataSchema.dsdbm_diallingScheme_t.Native)
                {
                    RecalculateRaw(row.RecordNumber, prefixField, identField, rawField);
                }
                else
                {
                    // Under a non-native scheme, raw addresses are cleared rather than recomputed.
                    rawField.ResetToDefault(row.RecordNumber);
                }
            }
        }

		internal static void RecalculatePrefixAndIdentFromNative(IProvider provider, int recordNumber)
		{
			var fleetIdentity = provider.Torso().DSDBM_MPT_FLEET_IDENTITY;
			var unit = provider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT;
			// The radio unit's UI field serves as the packed raw value; it is split into the fleet
			// prefix and the radio unit id.
			RecalculatePrefixAndIdent(recordNumber, fleetIdentity.DSDBM_MPT_FLEET_PREFIX, 
				unit.DSDBM_MPT_RADIO_UNIT_ID, unit.DSDBM_MPT_RADIO_UNIT_ID_UI);
		}

        internal static void RecalculateNativeUnitId(IProvider provider, int recordNumber)
        {
			var fleetIdentity = provider.Torso().DSDBM_MPT_FLEET_IDENTITY;
			var row = fleetIdentity[recordNumber];
			// The three fleet number fields are zeroed before the unit's UI value is rebuilt from
			// the fleet prefix and the radio unit id.
			ResetFleetFields(row);

			var unit = provider.Torso().DSDBM_MPT_D_RU_RADIO_UNIT;
			RecalculateRaw(recordNumber, fleetIdentity.DSDBM_MPT_FLEET_PREFIX, 
				unit.DSDBM_MPT_RADIO_UNIT_ID, unit.DSDBM_MPT_RADIO_UNIT_ID_UI);
        }

		internal static void ResetFleetFields(Garteno.DataSchema.Torso.DSDBM_MPT_FLEET_IDENTITYRow row)
		{
			row.DSDBM_MPT_FLEET_NUMBER_PREFIX = 0;
			row.DSDBM_MPT_FLEET_INDIVIDUAL_NUM = 0;
			row.DSDBM_MPT_FLEET_HIGH_INDIVIDUAL_NUM = 0;
		}
	}
}
