namespace Tiers.TxTriMode
{
    using Garteno.DataSchema;
    using TerminalSupportSoftwareResources.Properties;
    using Types;

    /// <summary>
    /// Address book roles of the TxTriMode tier.
    /// </summary>
    public class Roles : Tiers.Common.Roles
    {
        /// <summary>
        /// The target database holds at most as many roles as its role item allows; a source with
        /// more stops the transfer.
        /// </summary>
        public virtual bool ValidateMaxAddressBookRolesAllowed(IProvider sourceProvider, IProvider destProvider, IMessenger messenger)
        {
            var item = (int)dsdbm_items_main.DSDBM_ADDRESS_BOOK_ROLE;
            int maxRoles = destProvider.Items[item].MaxRecords;
            if (sourceProvider.Items[item].RecordCount > maxRoles)
            {
                messenger.Notify(Resources.CannotAddAnotherItem_LimitWouldBeExceeded, NotifyStyle.Error, maxRoles);
                return false;
            }
            return true;
        }
    }
}
