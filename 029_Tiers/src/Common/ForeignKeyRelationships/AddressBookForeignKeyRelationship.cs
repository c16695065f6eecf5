/*
 * Defines the address book's foreign key relationship between the entry ID field and the virtual
 * label field. It passes 180 and false to the base, with a condition that returns true for every
 * pair.
 */
using Garteno.DataSchema;
using Types;

namespace Tiers.Common.ForeignKeyRelationships
{
    public class AddressBookForeignKeyRelationship: ForeignKeyRelationship
    {
        public AddressBookForeignKeyRelationship(IProvider provider)
            : base(180,
                   provider.Torso().DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_ENTRY_ID.UIID,
                   provider.Torso().DSDBM_ADDRESS_BOOK.DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL.UIID,
                   false,
                   (_, __) => true)
        {
        }
    }
}
