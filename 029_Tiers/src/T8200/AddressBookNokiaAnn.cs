/*
 * Validates the Nokia ANN fields of MPT address book entries. Each check maps the entry's stored
 * MPT network ID to a network record number. It then passes that number, the address book record
 * and the names of the address book ANN fields to the shared ANN validation helper.
 * ValidateAddressBookMptEntry checks a whole entry and returns a ValidationResult, so it can
 * report the entry's network together with the helper's error text.
 */
namespace Tiers.T8200
{ 
    using System;
    using XpaCore;    
    using TerminalSupportSoftwareResources.Properties;
    using Garteno.DataSchema;
    using Garteno.Utilities;

    using Types;
    public class AddressBookNokiaAnn
    {
        /// <summary>
        /// Reads the network ID stored on the address book record and converts it to that network's
        /// record number, which the ANN helper expects instead of the ID.
        /// </summary>
        private int GetEntryMptNetworkRecordNumber(IProvider provider, int recordNumber)
        {
            int entryMptNetworkId = provider.Items[(int)dsdbm_items_main.DSDBM_ITEM_ADDRESS_BOOK].Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID"].get_ValueLong(recordNumber);
            return TierSupportHelpers.Support(provider).Mpt.GetNetworkRecordNumber(provider, entryMptNetworkId);
        }

        public virtual bool ValidateNokiaAnnPrefix(ITier tier, string newValue, int recordNumber)
        {
            int mptNetworkRecordNumber = GetEntryMptNetworkRecordNumber(tier.CurrentProvider, recordNumber);
            return TierSupportHelpers.Support(tier).Ann.ValidateANNPrefixValue(tier, newValue, mptNetworkRecordNumber); 
        }

        public virtual void NokiaAnnPrefixValidated(IProvider provider, int recordNumber)
        {
            int mptNetworkRecordNumber = GetEntryMptNetworkRecordNumber(provider, recordNumber);
            // Called once a prefix has passed validation; the helper gets the prefix field name,
            // the address book record and the entry's network record number.
            TierSupportHelpers.Support(provider).Ann.AnnPrefixDigitsValidated(provider, 
                "DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX",
                recordNumber,
                mptNetworkRecordNumber);
        }

        public virtual bool ValidateNokiaAnnFleet(ITier tier, string newValue, int recordNumber)
        {
            int mptNetworkRecordNumber = GetEntryMptNetworkRecordNumber(tier.CurrentProvider, recordNumber);
            // The entry type decides the fleet check. AVL entries take the numeric Nokia fleet
            // check, MGRP entries take the text ANN fleet check, and every other type is accepted.
            dsdbm_mptAddressBookEntry_t entryType = (dsdbm_mptAddressBookEntry_t)tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_ADDRESS_BOOK].Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE"].get_ValueLong(recordNumber);

            AnnFieldValidation validation = TierSupportHelpers.Support(tier).Ann;

            if (entryType == dsdbm_mptAddressBookEntry_t.DSDBM_MPT_ADDRESS_BOOK_ENTRY_AVL)
            {
                // Convert.ToInt32 throws FormatException for non-numeric text and converts a null
                // string to 0.
                return validation.ValidateNokiaFleet(tier,
                    tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_MAIN_MENU],
                    System.Convert.ToInt32(newValue),
                    "DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD",
                    "DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX",
                    "DSDBM_ADDRESS_BOOK_MPT_ANN_UIID",
                    mptNetworkRecordNumber,
                    recordNumber,
                    true);
            }
            else if (entryType == dsdbm_mptAddressBookEntry_t.DSDBM_MPT_ADDRESS_BOOK_ENTRY_MGRP)
            {
                return validation.ValidateANNFleet(tier,
                    newValue,
                    "DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD",
                    "DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX",
                    "DSDBM_ADDRESS_BOOK_MPT_ANN_UIID",
                    recordNumber,
                    dsdbm_items_main.DSDBM_ITEM_MAIN_MENU,
                    mptNetworkRecordNumber);
            }

            return true;
        }

        public virtual bool ValidateNokiaAnnId(ITier tier, int newValue, int recordNumber)
        {
            int mptNetworkRecordNumber = GetEntryMptNetworkRecordNumber(tier.CurrentProvider, recordNumber);
            // isMgrp tells the unit ID check whether the record is an MGRP entry rather than
            // another type.
            bool isMgrp = tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_ADDRESS_BOOK].Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE"].get_ValueLong(recordNumber) == (int)dsdbm_mptAddressBookEntry_t.DSDBM_MPT_ADDRESS_BOOK_ENTRY_MGRP;

            return CommonGlobals.NotifyAndReturn(TierSupportHelpers.Support(tier).Ann.ValidateANNUnitID(tier.CurrentProvider,
                tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_MAIN_MENU],
                newValue,
                "DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX",
                "DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET",
                tier.CurrentProvider.Items[(int)dsdbm_items_main.DSDBM_ITEM_ADDRESS_BOOK],
                mptNetworkRecordNumber,
                recordNumber,
                isMgrp), tier);
        }

        public virtual ValidationResult ValidateAddressBookMptEntry(ITier tier, dsdbm_items_main mptEntriesItem, int recordNumber)
        {
            IDbItem mptEntriesCommonItem = tier.CurrentProvider.Items[(int)mptEntriesItem];

            int entryMptNetworkId = mptEntriesCommonItem.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_NETWORK_ID"].get_ValueLong(recordNumber);
            dsdbm_mptAddressBookEntry_t entryType = (dsdbm_mptAddressBookEntry_t)mptEntriesCommonItem.Fields["DSDBM_ADDRESS_BOOK_MPT_ENTRY_TYPE"].get_ValueLong(recordNumber);
            int prefix = mptEntriesCommonItem.Fields["DSDBM_ADDRESS_BOOK_MPT_PREFIX"].get_ValueLong(recordNumber);
            int ident = mptEntriesCommonItem.Fields["DSDBM_ADDRESS_BOOK_MPT_IDENT"].get_ValueLong(recordNumber);

            // The entry's network ID is converted to a record number so the dialling scheme and
            // the label of that network can be read.
            int networkRecordNumber = TierSupportHelpers.Support(tier).Mpt.GetNetworkRecordNumber(tier.CurrentProvider, entryMptNetworkId);
            bool isNddNetwork = TierSupportHelpers.Support(tier).FleetIdentity.GetDiallingScheme(tier.CurrentProvider, networkRecordNumber) == dsdbm_diallingScheme_t.DSDBM_DIALLING_SCHEME_NDD;

            // An entry is checked only when its network uses NDD dialling, it is an AVL or MGRP
            // entry, and both prefix and ident are 0. Every other entry passes at once.
            if (isNddNetwork == false
                || ((entryType != dsdbm_mptAddressBookEntry_t.DSDBM_MPT_ADDRESS_BOOK_ENTRY_AVL) && (entryType != dsdbm_mptAddressBookEntry_t.DSDBM_MPT_ADDRESS_BOOK_ENTRY_MGRP))
                || (prefix != 0 || ident != 0))
            {
                return ValidationResult.Success();
            }

            int lead = mptEntriesCommonItem.Fields["DSDBM_ADDRESS_BOOK_MPT_ANN_LEAD"].get_ValueLong(recordNumber);
            string xprefix = mptEntriesCommonItem.Fields["DSDBM_ADDRESS_BOOK_MPT_ANN_PREFIX"].get_ValueString(recordNumber);
            string xfleet = mptEntriesCommonItem.Fields["DSDBM_ADDRESS_BOOK_MPT_ANN_FLEET"].get_ValueString(recordNumber);
            int uiid = mptEntriesCommonItem.Fields["DSDBM_ADDRESS_BOOK_MPT_ANN_UIID"].get_ValueLong(recordNumber);

            string networkLabel = TierSupportHelpers.Support(tier).Mpt.GetNetworkLabelForMessage(tier.CurrentProvider, networkRecordNumber);
            // The message names the entry's network ID and label; any detail from the helper is
            // appended on a new line below it.
            string entryErrorMessage = string.Format(Resources.TheNokiaSettingsForNetwork_AreNotValid, entryMptNetworkId, networkLabel);

            // The prefix and fleet are held as strings; non-numeric text fails the check.
            int prefixValue;
            int fleetValue;
            // A null prefix or fleet is parsed as "0". If the prefix fails to parse, the fleet is
            // not parsed at all.
            if (!int.TryParse(xprefix ?? "0", out prefixValue) || !int.TryParse(xfleet ?? "0", out fleetValue))
            {
                return ValidationResult.Failure(entryErrorMessage);
            }

            // The parsed numbers, lead, unit ID and MGRP flag are checked together against the
            // entry's network.
            ValidationResult annResult = TierSupportHelpers.Support(tier).Ann.ValidateNokiaEntry(tier, networkRecordNumber, lead, prefixValue, fleetValue, uiid, entryType == dsdbm_mptAddressBookEntry_t.DSDBM_MPT_ADDRESS_BOOK_ENTRY_MGRP, false);

            if (annResult.Successful == false)
            {
                return ValidationResult.Failure(entryErrorMessage + Environment.NewLine + annResult.ErrorMessage);
            }

            return ValidationResult.Success();
        }
    }
}
