namespace Tiers.TxTriMode
{
    using System.Linq;
    using Garteno.DataSchema;
    using Tiers.Common;
    using Types;

    /// <summary>
    /// Address book support of the TxTriMode tier, with the steps its database versions 19 to 21
    /// need.
    /// </summary>
    public class AddressBook : Tiers.Common.AddressBook
    {
        private static readonly dsdbm_items_main[] AddressBookItems =
        {
            dsdbm_items_main.DSDBM_ADDRESS_BOOK,
            dsdbm_items_main.DSDBM_ADDRESS_BOOK_MPT,
            dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV,
            dsdbm_items_main.DSDBM_ADDRESS_BOOK_ROLE
        };

        public AddressBook(ICommonBackwardsCompatibility backwardsCompatibility)
            : base(backwardsCompatibility)
        {
        }

        /// <summary>
        /// Versions 19 and 20 lay the address book items out differently: each address book item
        /// of the source is copied into the destination item of the same number, field by field.
        /// </summary>
        public virtual void ConvertAddressBookBetweenDatabaseVersions(IProvider destProvider, IProvider sourceProvider)
        {
            foreach (int item in AddressBookItems.Select(i => (int)i))
            {
                if (sourceProvider.Items.Exists(item) && destProvider.Items.Exists(item))
                {
                    sourceProvider.Items[item].CopyToItemOverwrite(destProvider.Items[item]);
                }
            }
        }

        /// <summary>
        /// Version 20 has no talkgroup entries (P25 trunked) in the conventional/P25 address book:
        /// those entries are set to none in the destination.
        /// </summary>
        public virtual void EnsureNoTrunkedChannelsInAddressBook(IProvider destProvider, IProvider sourceProvider)
        {
            var entries = destProvider.Items[(int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_P25_AND_CONV].Fields["DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE"];
            foreach (int recordNumber in entries.RecordNumbers.ToList())
            {
                if (entries.get_ValueLong(recordNumber) == (int)dsdbm_convOrP25AddressBookEntry_t.DSDBM_CONV_OR_P25_ENTRY_TALKGROUP)
                {
                    entries.set_ValueLong(recordNumber, (int)dsdbm_convOrP25AddressBookEntry_t.DSDBM_CONV_OR_P25_ENTRY_NONE);
                }
            }
        }
    }
}
