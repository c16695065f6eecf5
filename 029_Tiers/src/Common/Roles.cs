/*
 * Manages address book roles in three phases: setting how new role records are filled, checking
 * role deletion against the address book entries that use it, and converting role labels to and
 * from the alpha label store around read and write. Before a write, each role also gets flags
 * saying whether MPT networks, conventional or P25, and analog FM use it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using Types;
using Types.Vector;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.Common
{
    public class Roles : IFeatureModule
    {
        /// <summary>
        /// Public constant; nothing in this class reads it.
        /// </summary>
        public const string RolesGridId = "AddressBookRoles";

        /// <summary>
        /// This is a hook so that the logic can be overridden in child classes, without using inheritance.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            // Registers for the roles item on every tier type.
            tierHooks.RegisterGetItemConfigurationHandler(dsdbm_items_main.Item183_Address_BookRoles, GetItemConfiguration);
        }

        private TierItemConfiguration GetItemConfiguration()
        {
            // Role IDs come from the next available value, and each role's virtual label is built
            // from the role resource format.
            var tierItemConfiguration = new TierItemConfiguration(false);
            tierItemConfiguration.Add("DSDBM_ADDRESS_BOOK_ROLE_ID", TierFieldConfiguration.SetNextAvailable(-1, false));
            tierItemConfiguration.Add("DSDBM_ADDRESS_BOOK_ROLE_LABEL_VIRTUAL", TierFieldConfiguration.SetFormat(() => Resources.Role_tk0_, false));
            return tierItemConfiguration;
        }

        /// <summary>
        /// Returns true when deletion may go ahead. If entries use the role, the user must confirm,
        /// and each entry then loses its role where that leaves its label unique.
        /// </summary>
        public virtual bool ValidateDeleteRole(IProvider provider, AddressBookEntry addressBookEntry, int recordBeingDeleted)
        {
            var addressBookEntries = provider.Items[(int)dsdbm_items_main.Item180_Address_Book];
            var roleId = provider.Items[(int)dsdbm_items_main.Item183_Address_BookRoles].Fields["DSDBM_ADDRESS_BOOK_ROLE_ID"].get_ValueLong(recordBeingDeleted);
            // This query is lazy, so it runs once for Any and again for the loop, each time
            // against the current entry role IDs.
            var indicies = addressBookEntries.RecordNumbers.Where(record => addressBookEntries.Fields["DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID"].get_ValueLong(record) == roleId);

            if (indicies.Any())
            {
                // Any answer other than Yes cancels the delete, and no entry is changed.
                if (provider.Messenger.Notify(Resources.DeletingThisRoleWillClearAddressBookEntries, NotifyStyle.YesNo) != NotifyResult.Yes)
                {
                    //Don't delete
                    return false;
                }

                List<string> problemEntries = new List<string>();
                foreach (var index in indicies)
                {
                    var label = addressBookEntries.Fields["DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL"].get_ValueString(index);

                    // Zero stands for no role. Clearing is allowed only when the entry's label
                    // stays unique without the role.
                    if (addressBookEntry.IsLabelAndRoleUnique(addressBookEntries, label, 0, -1))
                    {
                        addressBookEntries.Fields["DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID"].set_ValueLong(index, 0);
                    }
                    else
                    {
                        // This entry keeps its role, because clearing it would duplicate another
                        // entry.
                        problemEntries.Add( label );
                    }
                }
                if ( problemEntries.Count > 0)
                {
                    // Entries already cleared in the loop stay cleared, but the role itself is
                    // kept.
                    provider.Messenger.ShowTodoList( Resources.TheFollowingEntriesRoleCouldNotBeResetDueToCausingDuplicateEntries, problemEntries, false );
                    return false;
                }
            }

            return true;
        }

        public virtual void OnPostReadProcessing(IProvider provider, LabelUtil labelUtil)
        {
            var rolesItem = provider.Items[(int)dsdbm_items_main.Item183_Address_BookRoles];
            // With no role records there are no labels to copy, so the call is skipped.
            if (rolesItem.RecordCount > 0)
            {
                // there is _nothin_ special about this alpha label,
                // we could have been handling the roles label with our default code, but changing the label utility messes
                // with behieaviour (and a bunch of checking everywhere else!) so explicitly passing the field names and item is ok
                labelUtil.CopyLabelsFromAlphaLabelItem(
                        provider,
                        dsdbm_items_main.Item183_Address_BookRoles,
                        "DSDBM_ADDRESS_BOOK_ROLE_LABEL_VIRTUAL",
                        "DSDBM_ADDRESS_BOOK_ROLE_LABEL_REF");
            }
        }

        public virtual void OnPreWriteProcessing(IProvider provider, LabelUtil labelUtil, AddressBookEntry addressBookEntry)
        {
            // Runs even when there are no roles, before the role-used flags are rebuilt.
            labelUtil.CopyLabelsToAlphaLabelItem(
                provider,
                dsdbm_items_main.Item183_Address_BookRoles,
                "DSDBM_ADDRESS_BOOK_ROLE_LABEL_VIRTUAL",
                "DSDBM_ADDRESS_BOOK_ROLE_LABEL_REF",
                dsdbm_alphaLabelType_t.dsdbm_alphaLabelType_addressBookEntry);

            UpdateIsRoleUsedFields(provider, addressBookEntry);
        }

        /// <summary>
        /// For each role, writes one enable or disable value per network slot, plus one value each
        /// for conventional or P25 and for analog FM.
        /// </summary>
        internal virtual void UpdateIsRoleUsedFields(IProvider provider, AddressBookEntry addressBookEntry)
        {
            var addressBookRolesItem = provider.Items[(int)dsdbm_items_main.Item183_Address_BookRoles];
            var maxNetworks = provider.Items[(int)dsdbm_items_main.Item106_Networks].MaxRecords;

            foreach (var recordNumber in addressBookRolesItem.RecordNumbers)
            {
                var roleId = addressBookRolesItem.Fields["DSDBM_ADDRESS_BOOK_ROLE_ID"].get_ValueLong(recordNumber);

                VLong mptList = new VLong();
                // Fills the list with one zero per network up to the network maximum, so the
                // indexed writes below have a slot for each network. For example, with three
                // networks and the role used only on network 1, the list ends as Disable, Enable,
                // Disable.
                mptList.AddRange(Enumerable.Repeat(0, maxNetworks));

                foreach (var network in Enumerable.Range(0, maxNetworks))
                {
                    var mptRoleUsed = addressBookEntry.IsRoleUsedByMptNetwork(provider, network, roleId) ? dsdbm_enable_t.dsdbm_enable_t_Enable : dsdbm_enable_t.dsdbm_enable_t_Disable;
                    mptList[network] = (int)mptRoleUsed;
                }

                var convRoleUsed = addressBookEntry.IsRoleUsedByConvOrP25(provider, roleId) ? dsdbm_enable_t.dsdbm_enable_t_Enable : dsdbm_enable_t.dsdbm_enable_t_Disable;
                var analogRoleUsed = addressBookEntry.IsRoleUsedByAnalog(provider, roleId) ? dsdbm_enable_t.dsdbm_enable_t_Enable : dsdbm_enable_t.dsdbm_enable_t_Disable;

                addressBookRolesItem.Fields["DSDBM_ADDRESS_BOOK_ROLE_MPT_ROLE_USED"].set_ValueNumList(recordNumber, mptList);
                addressBookRolesItem.Fields["DSDBM_ADDRESS_BOOK_ROLE_P25_CONV_ROLE_USED"].set_ValueLong(recordNumber, (int)convRoleUsed);
                addressBookRolesItem.Fields["DSDBM_ADDRESS_BOOK_ROLE_ANALOG_FM_ROLE_USED"].set_ValueLong(recordNumber, (int)analogRoleUsed);
            }
        }
    }
}
