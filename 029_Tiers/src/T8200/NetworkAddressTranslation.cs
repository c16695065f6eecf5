/*
 * Manages NAT lists and their entries inside a tier's data provider. The entries of every list
 * live together in the raw entries item. Only the entries of the current list are copied into the
 * DSDBM_ITEMS_NAT_ENTRY_WITH_DELETED_FLAG item for editing, and they are copied back into the raw
 * item on persist. The current list comes from a record index stored in controller info, which is
 * then mapped to that list's set id. Read and write hooks also move list labels between the label
 * field and alpha label storage, and they stamp LAN addresses onto the raw entries before writing.
 */
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Types;
using Types.Vector;
using Tiers.Common;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.T8200
{
    public class NetworkAddressTranslation : IFeatureModule
    {
        public void Initialize(ITierHooks tierHooks)
        {
            // Makes GetItemConfiguration the source of field defaults for new NAT list records.
            tierHooks.RegisterGetItemConfigurationHandler((dsdbm_items_main)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_NAT_LIST, GetItemConfiguration);
        }

        /// <summary>
        /// A new list record gets the next free set id and a label formatted from a resource
        /// string.
        /// </summary>
        private TierItemConfiguration GetItemConfiguration()
        {
            var tierItemConfiguration = new TierItemConfiguration();

            tierItemConfiguration.Add("DSDBM_NAT_LIST_SET_ID", TierFieldConfiguration.SetNextAvailable());
            tierItemConfiguration.Add("DSDBM_NAT_LIST_SET_VFIELD_LABEL", TierFieldConfiguration.SetFormat(() => Resources.NatList_Tk0_, true));

            return tierItemConfiguration;
        }

        /// <summary>
        /// Takes the list just added to be the last record, since records are 1-based; with three
        /// lists that is natLists[3]. It adds one entry bound to that list's id, so a new list
        /// starts with one entry.
        /// </summary>
        public void PostAddProcessingNATList(IProvider provider)
        {
            Torso torso = provider.Torso();
            DSDBM_NAT_LISTS natLists = torso.DSDBM_NAT_LISTS;
            int recordCount = natLists.DbItem.RecordCount;
            int id = natLists[recordCount].DSDBM_NAT_LIST_SET_ID;

            torso.DSDBM_NAT_ENTRIES.Add().DSDBM_NAT_LIST_MEMBER_SET_ID = id;
        }

        /// <summary>
        /// Replaces the current list's stored entries with the working copy.
        /// </summary>
        public void PersistCurrentNATList(IProvider provider)
        {
            CopyNATEntriesToRaw(provider, GetCurrentNATListId(provider));
        }

        /// <summary>
        /// Sorting can move a different list to the record index held in controller info. The
        /// working entries are therefore reloaded for whichever list's id now sits at that index.
        /// </summary>
        public void SortNATLists(IProvider provider)
        {
            provider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_NAT_LIST].SortValuesByField("DSDBM_NAT_LIST_SET_VFIELD_LABEL");

            int currentNatListId = GetCurrentNATListId(provider);

            CopyNATEntriesToVirtual(provider, currentNatListId);
        }

        public void OnNATListChanged(ITier tier)
        {
            // The entry grid is refreshed only after the working entries are reloaded, so it shows
            // the newly selected list.
            CopyNATEntriesToVirtual(tier.CurrentProvider, GetCurrentNATListId(tier.CurrentProvider));
            tier.Messenger.RefreshGridByUIID("DSDBM_NAT_ENTRY_TYPE");
        }

        public bool OnChangeNATListLabel(ITier tier, string value, int record)
        {
            // Accepts the label only if ValidateLabelUnique finds no clash with another NAT list
            // record's label.
            return tier.Support().AlphaLabelUtil.ValidateLabelUnique(tier, (dsdbm_items_main)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_NAT_LIST,
                "DSDBM_NAT_LIST_SET_VFIELD_LABEL", value, record);
        }

        public void OnPostRead(IProvider provider)
        {
            DSDBM_NAT_LISTS natLists = provider.Torso().DSDBM_NAT_LISTS;

            // A lone record with id 0 is treated as an unset default and given id 1.
            if (natLists
                .Count() == 1
                && natLists[1].DSDBM_NAT_LIST_SET_ID == 0)
            {
                natLists[1].DSDBM_NAT_LIST_SET_ID = 1;
            }

            // Fills the label field of each list from alpha label storage through the label
            // pointer field.
            provider.Support().AlphaLabelUtil.CopyLabelsFromAlphaLabelItem(provider, natLists.DbItem,
                natLists.DSDBM_NAT_LIST_SET_VFIELD_LABEL, natLists.DSDBM_NAT_LIST_SET_LABEL_POINTER);

            DSDBM_NAT_ENTRIES natEntries = provider.Torso().DSDBM_NAT_ENTRIES;

            // Applies the same id-0 correction to a lone entry so that it matches the lone list's
            // id 1.
            if (natEntries
                .Count() == 1
                && natEntries[1].DSDBM_NAT_LIST_MEMBER_SET_ID == 0)
            {
                natEntries[1].DSDBM_NAT_LIST_MEMBER_SET_ID = 1;
            }

            // Must run after both id corrections so the filter on the current list id finds the
            // corrected entry.
            CopyNATEntriesToVirtual(provider, GetCurrentNATListId(provider));
        }

        public void OnPreWrite(ITier tier)
        {
            IProvider provider = tier.CurrentProvider;
            DSDBM_NAT_LISTS natLists = provider.Torso().DSDBM_NAT_LISTS;

            // Mirrors the label load in OnPostRead, storing each label back through its pointer as
            // a LAN-mode alpha label.
            tier.Support().AlphaLabelUtil.CopyLabelsToAlphaLabelItem(provider, natLists.DbItem,
                natLists.DSDBM_NAT_LIST_SET_VFIELD_LABEL, natLists.DSDBM_NAT_LIST_SET_LABEL_POINTER,
                dsdbm_alphaLabelType_t.ALPHA_LABEL_LAN_MODE);

            // Sorting by list id groups each list's entries together before the write.
            tier.CurrentProvider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_RAW_NAT_ENTRIES].SortValuesByField("DSDBM_NAT_LIST_MEMBER_SET_ID");
            UpdateLANIPAddresses(tier.CurrentProvider);
        }

        private void CopyNATEntriesToRaw(IProvider provider, int natListId)
        {
            // Removing the list's old raw entries first keeps the append below from duplicating
            // them.
            provider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_RAW_NAT_ENTRIES].EmptyItemByFilterLong(
                "DSDBM_NAT_LIST_MEMBER_SET_ID", natListId);

            provider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_NAT_ENTRY_WITH_DELETED_FLAG].CopyToItem(
                provider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_RAW_NAT_ENTRIES]);
        }

        private void CopyNATEntriesToVirtual(IProvider provider, int natListId)
        {
            // Clears the working item so no entries from the previously shown list remain.
            provider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_NAT_ENTRY_WITH_DELETED_FLAG].EmptyItem(true);

            provider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_RAW_NAT_ENTRIES].CopyToItemByFilterLong(
                provider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_NAT_ENTRY_WITH_DELETED_FLAG],
                "DSDBM_NAT_LIST_MEMBER_SET_ID", natListId);
        }

        /// <summary>
        /// A LAN port still at 0 takes the new WAN port value; for example, WAN 8080 with LAN 0
        /// gives LAN 8080. A LAN port that is already set is kept. Returns true in every case.
        /// </summary>
        public bool OnChangeWANPort(IProvider provider, int value, int recordNumber)
        {
            IDbItem natEntryItem = provider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_NAT_ENTRY_WITH_DELETED_FLAG];

            if (natEntryItem.Fields["DSDBM_NAT_LAN_PORT"].ValueLong(recordNumber) == 0)
            {
                natEntryItem.Fields["DSDBM_NAT_LAN_PORT"].ValueLong(recordNumber, value);
            }

            return true;
        }

        /// <summary>
        /// Gives every raw entry, across all lists, the same four-part LAN address read from record
        /// 1 of the system config item. Nothing changes when the item or the first address field is
        /// absent.
        /// </summary>
        private void UpdateLANIPAddresses(IProvider provider)
        {
            if (provider.Items.Exists((int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_SYSTEM_CONFIG_HW_MON))
            {
                if (provider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_SYSTEM_CONFIG_HW_MON].Fields.Exists(
                    "DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1"))
                {
                    int i = 0;
                    VLong mdtAddress = new VLong();

                    IDbItem sysCfgItem = provider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_SYSTEM_CONFIG_HW_MON];

                    if (sysCfgItem.Fields.Exists("DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1"))
                    {
                        mdtAddress.Add(sysCfgItem.Fields["DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM1"].ValueLong(1));
                        mdtAddress.Add(sysCfgItem.Fields["DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM2"].ValueLong(1));
                        mdtAddress.Add(sysCfgItem.Fields["DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM3"].ValueLong(1));
                        mdtAddress.Add(sysCfgItem.Fields["DSDBM_VIRTUAL_NETWORK_MDT_IP_ADDRESS_NUM4"].ValueLong(1));
                    }

                    IDbItem natEntryItem = provider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_RAW_NAT_ENTRIES];

                    // Records are 1-based, so the loop runs from 1 through RecordCount.
                    for (i = 1; i <= natEntryItem.RecordCount; i++)
                    {
                        natEntryItem.Fields["DSDBM_NAT_LAN_IP_ADDRESS"].ValueNumList(i, mdtAddress);
                    }
                }
            }
        }

       /// <summary>
       /// Clears references to the deleted list from channel profiles, then removes that list's raw
       /// entries. The user is asked only at the first referencing profile, and a Yes answer resets
       /// every later reference without asking again.
       /// </summary>
       public bool OnDeleteNATListRecord(ITier tier, int recordNumber)
       {
           bool warnedUser = false;
           IProvider provider = tier.CurrentProvider;
           int natListSetId = provider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_NAT_LIST].Fields["DSDBM_NAT_LIST_SET_ID"].ValueLong(recordNumber);
           if (provider.Items.Exists((int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_CHANNEL_PROFILE))
           {
               IDbItem chanProItem = provider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_CHANNEL_PROFILE];
               string warningMessage = Resources.ThisNatListIsInUseByAtLeastOneChannelProfileDoYouWishToContinueAndResetTheseReferencesToNone;
               for (int record = 1; record <= chanProItem.RecordCount; record++)
               {
                   if (chanProItem.Fields["DSDBM_NETWORK_APCO_NAT_LIST_SET_ID"].ValueLong(record) == natListSetId)
                   {
                       if (!warnedUser)
                       {
                           NotifyResult notifyResult = tier.Messenger.Notify(
                               warningMessage,
                               NotifyStyle.YesNo);

                           if (notifyResult != NotifyResult.Yes)
                           {
                               // Nothing has been changed yet at this point, because the prompt
                               // comes before the first reset.
                               return false;
                           }

                           warnedUser = true;
                       }

                       // A value of 0 leaves the profile with no NAT list.
                       chanProItem.Fields["DSDBM_NETWORK_APCO_NAT_LIST_SET_ID"].ValueLong(record, 0);
                   }
               }
           }

           // Runs whether or not any profile referenced the list.
           provider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_RAW_NAT_ENTRIES].EmptyItemByFilterLong(
               "DSDBM_NAT_LIST_MEMBER_SET_ID", natListSetId);

           return true;
       }

        public void OnAddNATEntryRecord(IProvider provider)
        {
            IDbField natListMemberSETId = provider.Items[(int) DSDBM_ITEMS_MAIN.DSDBM_ITEMS_NAT_ENTRY_WITH_DELETED_FLAG].Fields["DSDBM_NAT_LIST_MEMBER_SET_ID"];
            // Takes the newly added entry to be the last record and binds it to the current list.
            natListMemberSETId.ValueLong(natListMemberSETId.RecordCount, GetCurrentNATListId(provider));
        }

        private int GetCurrentNATListId(IProvider provider)
        {
            // The controller info field holds a list record number, not a set id. For example, a
            // value of 2 yields the set id stored in the second list record.
            int actualListRecordId = provider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_CONTROLLER_INFO].Fields["DSDBM_CURRENT_NAT_LIST_ID"].ValueLong(1);

            return provider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_NAT_LIST].Fields["DSDBM_NAT_LIST_SET_ID"].ValueLong(actualListRecordId);
        }

        public void CopyMDPToMDT(IProvider sourceProvider, IProvider destProvider)
        {
            // Copies the address list in record 1 of the source provider into record 1 of the
            // destination provider.
            destProvider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_SYSTEM_CONFIG_HW_MON].Fields[
                "DSDBM_NETWORK_MDT_IP_ADDRESS"].ValueNumList(1,
                    sourceProvider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_SYSTEM_CONFIG_HW_MON].Fields[
                        "DSDBM_NETWORK_MDP_IP_ADDRESS"].ValueNumList(1));
        }

        public void CopyMDTToMDP(IProvider sourceProvider, IProvider destProvider)
        {
            // Performs the same record-1 copy as CopyMDPToMDT, in the opposite direction between
            // the two fields.
            destProvider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_SYSTEM_CONFIG_HW_MON].Fields[
                "DSDBM_NETWORK_MDP_IP_ADDRESS"].ValueNumList(1,
                    sourceProvider.Items[(int)DSDBM_ITEMS_MAIN.DSDBM_ITEMS_SYSTEM_CONFIG_HW_MON].Fields[
                        "DSDBM_NETWORK_MDT_IP_ADDRESS"].ValueNumList(1));
        }
    }
}
