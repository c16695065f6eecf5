using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema.Torso;
using Types;
using Garteno.DataSchema;

namespace Tiers.T8200
{
	/// <summary> Prefix and Ident handling for the Torso address book </summary>
	public class AddressBookPrefixIdent
	{
		/// <summary>
		/// Gets the record number corresponding to the raw entry's network id.
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="mptRow"></param>
		/// <returns></returns>		
		private int GetNetworkRecordForRawEntry(IProvider provider, DSDBM_ADDRESS_BOOK_MPTRow mptRow)
		{
			// The entry holds a network id, not a record number, so it is mapped to the network's
			// record number before the dialling scheme is looked up.
			int networkId = mptRow.DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID;
			return TierSupportHelpers.Support(provider).Mpt.GetNetworkRecordNumber(provider, networkId);
		}

		/// <summary>
		/// Provides an enumeration of Address Book entries that are individual or group.
		/// </summary>
		/// <param name="mptEntries"></param>
		/// <returns></returns>
		private IEnumerable<DSDBM_ADDRESS_BOOK_MPTRow> IndividualOrGroupEntries(DSDBM_ADDRESS_BOOK_MPT mptEntries)
		{
			// Only provide access to the individual and group address book entries.
			return mptEntries
				.Select(row => new { row, entryType = row.DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE })
				.Where(a => a.entryType == dsdbm_mptAddressBookEntry_t.Individual
							|| a.entryType == dsdbm_mptAddressBookEntry_t.Group)
				.Select(a => a.row);
		}
		/// <summary>
		/// The T8200 DataSchema can only store Prefix and Ident for each address book
		/// entry. Any of the MPT formats can use Prefix and Ident but in reality only
		/// the standard format supports them in the UI. So, when it needs to
		/// be understood that this entry uses Prefix and Ident then store Prefix and Ident.
		/// Otherwise, split it up into the correct MPT fields and leave Prefix and Ident at
		/// 0 so that if they are read back when Native it will be OK.
		/// 
		/// Calling on the layer above may seem weird but there is nothing technically wrong
		/// with allowing a user to set the Prefix and Ident to invalid value - it is just not
		/// practical because even when the UI provides access to Prefix and Ident it might
		/// be inaccessible in practice because it is in Hex.
		/// 
		/// Calling on the layer above means we reconstruct the MPT address book to be the same
		/// as if it had been read from the MPU UI which is 
		/// SFWRENG-12624 Changing Control Head IP for base sites using prefix and ident for the
		/// address book does not work
		/// </summary>
		/// <param name="tier">The tier that is about to be written.</param>
		internal virtual void OnPreWriteProcessing(ITier tier)
		{
			// Rows are changed in place while the filtered sequence is enumerated. Only field
			// values change and no rows are added or removed.
			DSDBM_ADDRESS_BOOK_MPT mptEntries = tier.CurrentProvider.Torso().DSDBM_ADDRESS_BOOK_MPT;
			Common.FleetIdentity fleetIdentity = TierSupportHelpers.Support(tier).FleetIdentity;
			
			// Only individual and group entries are handled. All other entry types pass through
			// both write and read unchanged.
			foreach (var mptRow in IndividualOrGroupEntries(mptEntries))
			{
				int prefix = mptRow.DSDBM_ADDRESS_BOOK_MPT_PREFIX;
				int ident = mptRow.DSDBM_ADDRESS_BOOK_MPT_IDENT;
				// Zero prefix and zero ident together mean the entry was entered in friendly
				// numbering, so the raw values must be built here; any other pair is kept as
				// entered.
				if (prefix == 0 && ident == 0)
				{
					int networkRecordNumber = GetNetworkRecordForRawEntry(tier.CurrentProvider, mptRow);
					var dialingScheme = fleetIdentity.GetDiallingScheme(tier.CurrentProvider, networkRecordNumber);
					var entryType = mptRow.DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE;
					// The flag is cleared before conversion so that, after a read, this entry
					// takes the clearing branch and shows its friendly numbering again.
					mptRow.DSDBM_ADDRESS_BOOK_MPT_ENTRY_USES_PREFIX_IDENT = dsdbm_enable_t.Disable;

					// If the n/w is nokia-ann
					if (dialingScheme == dsdbm_diallingScheme_t.DsdbmAnn)
					{
						// The ANN fields on this record are read and the record's own prefix and
						// ident are filled in. The last argument tells the conversion whether the
						// entry is an individual.
						PreWriteProcessNokiaAnnEntry(tier, networkRecordNumber, mptEntries.DbItem, entryType, mptRow.RecordNumber);
					}
					else if (dialingScheme == dsdbm_diallingScheme_t.Mpt1343 || dialingScheme == dsdbm_diallingScheme_t.DsdbmDmr)
					{
						// The virtual fleet prefix, fleet and number fields are turned into this
						// record's prefix, ident, prefix-specified, base ident and digit-count
						// fields. The last argument tells the conversion whether the entry is a
						// group.
						PreWriteProcessMpt1343OrDmrEntry(tier.CurrentProvider, networkRecordNumber, mptEntries.DbItem, entryType, mptRow.RecordNumber);
					}

				}
				else
				{
					// A non-zero prefix or ident marks the entry as raw, so the read path will
					// leave its prefix and ident alone rather than clearing them.
					mptRow.DSDBM_ADDRESS_BOOK_MPT_ENTRY_USES_PREFIX_IDENT = dsdbm_enable_t.Enable;
				}
			}
		}

		/// <summary>
		/// Converts a read address book entry for a nokia-ann network into the MPT format.
		/// </summary>
		/// <param name="tier"></param>
		/// <param name="networkRecordNumber"></param>
		/// <param name="mptEntries"></param>
		/// <param name="entryType"></param>
		/// <param name="recordNumber"></param>
		internal virtual void PreWriteProcessNokiaAnnEntry(
			ITier tier,
			int networkRecordNumber,
			IDbItem mptEntries,
			dsdbm_mptAddressBookEntry_t entryType,
			int recordNumber
			)
		{
			// Network = ANN
			TierSupportHelpers.Support(tier).Ann.ConvertAnnToMpt1327(
				tier,
				mptEntries,
				"DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD",
				"DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX",
				"DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET",
				"DSDBM_ADDRESS_BOOK_MPT_ANN_UIID",
				recordNumber,
				mptEntries,
				"DSDBM_ADDRESS_BOOK_MPT_PREFIX",
				"DSDBM_ADDRESS_BOOK_MPT_IDENT",
				recordNumber,
				networkRecordNumber,
				entryType == dsdbm_mptAddressBookEntry_t.Individual);
		}

		/// <summary>
		/// Converts a Read address book entry for an MPT-1343 or DMR network into the
		/// MPT format.
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="networkRecordNumber"></param>
		/// <param name="mptEntries"></param>
		/// <param name="entryType"></param>
		/// <param name="recordNumber"></param>
		internal virtual void PreWriteProcessMpt1343OrDmrEntry(
			IProvider provider,
			int networkRecordNumber,
			IDbItem mptEntries,
			dsdbm_mptAddressBookEntry_t entryType,
			int recordNumber
			)
		{
			//networkMode = FDMA or TDMA for networks defined by MPT-1343 or DMR
			TierSupportHelpers.Support(provider).Mpt.ConvertMpt1343OrDmrToRaw(
				provider,
				networkRecordNumber,
				mptEntries,
				recordNumber,
				"DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL",
				"DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL",
				"DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL",
				mptEntries,
				"DSDBM_ADDRESS_BOOK_MPT_PREFIX",
				"DSDBM_ADDRESS_BOOK_MPT_IDENT",
				"DSDBM_ADDRESS_BOOK_MPT_PREFIX_SPECIFIED",
				"DSDBM_ADDRESS_BOOK_MPT_BASE_IDENT",
				"DSDBM_ADDRESS_BOOK_MPT_1343_NUM_DIGITS",
				recordNumber,
				entryType == dsdbm_mptAddressBookEntry_t.Group);
		}

		/// <summary>
		/// Process the data that has just been read to split values up into their MPT format.
		/// This is mainly needed because the DataSchema can only store Prefix and Ident
		/// but as we will only reach this method in the standard management mode
		/// the regional name based addressing modes should never be in use
		/// </summary>
		/// <param name="tier">The tier that has just been read</param>
		internal virtual void OnPostReadProcessing(ITier tier)
		{
			DSDBM_ADDRESS_BOOK_MPT mptEntries = tier.CurrentProvider.Torso().DSDBM_ADDRESS_BOOK_MPT;
			Common.FleetIdentity fleetIdentity = TierSupportHelpers.Support(tier).FleetIdentity;
			foreach (var mptRow in IndividualOrGroupEntries(mptEntries))
			{
				// The dialling scheme is looked up for each entry, because entries in one address
				// book can belong to different networks.
				int networkRecordNumber = GetNetworkRecordForRawEntry(tier.CurrentProvider, mptRow);
				var dialingScheme = fleetIdentity.GetDiallingScheme(tier.CurrentProvider, networkRecordNumber);
				// check if the entry is specified as using prefix/ident
				if (mptRow.DSDBM_ADDRESS_BOOK_MPT_ENTRY_USES_PREFIX_IDENT == dsdbm_enable_t.Enable)
				{
					// DMR annexure and MPT 1343 indicated no zero networks for physical read from the data
					// But the code accomodates reading them from the MPU 
					if (dialingScheme == dsdbm_diallingScheme_t.DsdbmDmrNative)
					{
						// For DMR native entries the raw DMR address is worked out again from the
						// stored prefix and ident, which stay in place.
						Tiers.TxDmr.DmrNativeAddressing.RecalculateRaw(mptRow.RecordNumber, mptEntries.DSDBM_ADDRESS_BOOK_MPT_PREFIX, mptEntries.DSDBM_ADDRESS_BOOK_MPT_IDENT, mptEntries.DSDBM_ADDRESS_BOOK_DMR_RAW_ADDRESS);
					}
				}
				else
				{
					// The address book entry is not explicitly marked as using prefix/ident, 
					// or the system does not support prefix/ident on the address book entry

					// Destroy the data if the system does not support Prefix/Ident on the address book entry
					var entryType = mptRow.DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE;
					var ident = mptRow.DSDBM_ADDRESS_BOOK_MPT_IDENT;
					var prefix = mptRow.DSDBM_ADDRESS_BOOK_MPT_PREFIX;
					// If the n/w is nokia-ann
					if (dialingScheme == dsdbm_diallingScheme_t.DsdbmAnn)
					{
						PostReadProcessNokiaAnnEntry(tier, networkRecordNumber, mptRow, entryType, prefix, ident);
					}
					else if (dialingScheme == dsdbm_diallingScheme_t.Mpt1343 || dialingScheme == dsdbm_diallingScheme_t.DsdbmDmr)
					{
						PostReadProcessMpt1343OrDmrEntry(tier.CurrentProvider, dialingScheme, networkRecordNumber, mptRow, entryType, prefix, ident);
						// The base ident has been used to work out the friendly number and fleet,
						// so it is zeroed once the virtual fields hold those values.
						mptRow.DSDBM_ADDRESS_BOOK_MPT_BASE_IDENT = 0;
					}
					// The values are invalid for System without prefix/ident on the address book entry
					mptRow.DSDBM_ADDRESS_BOOK_MPT_PREFIX = 0;
					// Prefix and ident are zeroed on every entry that does not use prefix/ident,
					// including entries on schemes with no conversion. This keeps the zero pair
					// that the write path reads as an entry needing conversion.
					mptRow.DSDBM_ADDRESS_BOOK_MPT_IDENT = 0;
				}
			}
		}

		/// <summary>
		/// Converts the address book entry into a user friendly format
		/// if it is specified in the MPT Prefix/Ident format.
		/// </summary>
		/// <param name="tier"></param>
		/// <param name="networkRecordNumber"></param>
		/// <param name="mptRow"></param>
		/// <param name="entryType"></param>
		/// <param name="prefix"></param>
		/// <param name="ident"></param>
		internal virtual void PostReadProcessNokiaAnnEntry(
			ITier tier,
			int networkRecordNumber,
			DSDBM_ADDRESS_BOOK_MPTRow mptRow,
			dsdbm_mptAddressBookEntry_t entryType,
			int prefix,
			int ident)
		{
			// Network = ANN
			string lead = string.Empty;					//ann:: e.g 4625 4XX 
			string fullprefix = string.Empty;			//ann:: e.g 4625 4XX
			string fleetId = string.Empty;				//ann:: e.g 4625 LESS 4XX 
			string uiid = string.Empty;				//ann:: e.g 4625 456
			var dialingScheme = TierSupportHelpers.Support(tier).FleetIdentity.GetNokiaAnnNumberingModel(tier.CurrentProvider, networkRecordNumber);
			bool isGroup = entryType == dsdbm_mptAddressBookEntry_t.Individual;
			TierSupportHelpers.Support(tier).Ann.ConvertMPT1327ToANN(tier, prefix, ident, dialingScheme, ref lead, ref fullprefix, ref fleetId, ref uiid, networkRecordNumber, isGroup);
			if (string.IsNullOrEmpty(fullprefix))
			{
				// An empty ANN prefix from the conversion is stored as "00" so the prefix field is
				// never left blank.
				fullprefix = "00";
			}
			mptRow.DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD = Convert.ToInt32(lead);
			mptRow.DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX = fullprefix;
			mptRow.DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET = fleetId;
			mptRow.DSDBM_ADDRESS_BOOK_MPT_ANN_UIID = Convert.ToInt32(uiid);
		}

		/// <summary>
		/// Converts the address book entry into a user friendly format
		/// if it is specified in the MPT Prefix/Ident format.
		/// </summary>
		/// <param name="provider"></param>
		/// <param name="networkRecordNumber"></param>
		/// <param name="mptRow"></param>
		/// <param name="entryType"></param>
		/// <param name="prefix"></param>
		/// <param name="ident"></param>
		internal virtual void PostReadProcessMpt1343OrDmrEntry(
			IProvider provider, 
			dsdbm_diallingScheme_t diallingScheme,
			int networkRecordNumber,
			DSDBM_ADDRESS_BOOK_MPTRow mptRow,
			dsdbm_mptAddressBookEntry_t entryType,
			int prefix,
			int ident)
		{
			// mpt standard
			var mpt = TierSupportHelpers.Support(provider).Mpt;
			// Read before any field on the row changes, because the caller zeroes the base ident
			// only after this method returns.
			int baseIdent = mptRow.DSDBM_ADDRESS_BOOK_MPT_BASE_IDENT;
			var numDigits = mptRow.DSDBM_ADDRESS_BOOK_MPT_1343_NUM_DIGITS;

			// Groups and individuals are numbered by different routines. The individual routine is
			// always passed false for its extra flag.
			int number;
			bool isGroup = entryType == dsdbm_mptAddressBookEntry_t.Group;
			if (isGroup)
				number = mpt.GroupNumber(provider, networkRecordNumber, diallingScheme, ident, baseIdent, numDigits);
			else
				number = mpt.IndividualNumber(provider, networkRecordNumber, diallingScheme, ident, false, baseIdent, numDigits);

			// Base=0 means non-decimated but this does not affect how values are read from
			// the MPU when it is using a different dialling scheme
			// the fleet prefix is stored, but is it is 'inaccessible' based on other settings
			// so pretend it is not edited
			// store the virtual 
			if (baseIdent != 0)
			{
				// The fleet prefix is written only when the entry says a prefix was given.
				// Otherwise the virtual fleet prefix keeps whatever value it already held.
				if (mptRow.DSDBM_ADDRESS_BOOK_MPT_PREFIX_SPECIFIED == dsdbm_yesNo_t.Yes)
				{
					mptRow.DSDBM_ADDRESS_BOOK_MPT_FLEET_PREFIX_VIRTUAL = mpt.GetFleetPrefix(diallingScheme, prefix);
				}
				// The fleet is set only when the base ident is non-zero. With a zero base, which
				// the comment above calls non-decimated, the virtual fleet is not touched.
				mptRow.DSDBM_ADDRESS_BOOK_MPT_FLEET_VIRTUAL = isGroup ? mpt.FleetGroupNumber(diallingScheme, baseIdent) : mpt.FleetIndividualNumber(diallingScheme, baseIdent);
			}
			// The number is always written, whatever the base ident, so every converted entry
			// carries a friendly number.
			mptRow.DSDBM_ADDRESS_BOOK_MPT_NUMBER_VIRTUAL = number;
		}

	}
}
