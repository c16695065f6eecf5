using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using Garteno.DataSchema.Torso;
using Tiers.Common;
using Tiers.T8200;

namespace Tiers.Common.DmrConventional
{
    /// <summary>
    /// The DMR conventional settings of the channels. The PTT contact is stored as a type (none,
    /// the default talkgroup or an address book entry) and a reference; the UI edits both in one
    /// virtual field that holds the address book entry id, or one of the values below.
    /// </summary>
    public class DmrConventionalChannels : ChannelsBase, IFeatureModule
    {
        /// <summary>Virtual PTT contact value for no contact (also the field's default).</summary>
        private const int PttContactNone = 0;

        /// <summary>Virtual PTT contact value for the channel's default talkgroup.</summary>
        private const int PttContactDefaultTalkgroup = -1;

        private static readonly dsdbm_items_main[] ChannelItems = { dsdbm_items_main.DSDBM_CHANNEL, dsdbm_items_main.DSDBM_CHANNELS_IN_ZONE };

        public virtual void Initialize(ITierHooks tierHooks)
        {
        }

        /// <summary>Puts the no-contact and default-talkgroup choices before the address book entries.</summary>
        public virtual void AddPttContactEnumOptions(IProvider provider, ComboItems comboItems)
        {
            var typeField = provider.Torso().DSDBM_CHANNEL.DSDBM_CHANNEL_PTT_CONTACT_TYPE;
            comboItems.Insert(0, PttContactNone.ToString(), typeField.GetEnumString((int)dsdbm_pttContact_t.DSDBM_PTT_CONTACT_NONE));
            comboItems.Insert(1, PttContactDefaultTalkgroup.ToString(), typeField.GetEnumString((int)dsdbm_pttContact_t.DSDBM_PTT_CONTACT_DEFAULT_TALKGROUP));
        }

        /// <summary>After reading: the stored type and reference shown in the virtual field.</summary>
        public virtual void PttContactPostReadProcessing(IProvider provider)
        {
            foreach (var channels in GetChannelItems(provider))
            {
                foreach (var record in channels.RecordNumbers)
                {
                    int value;
                    switch ((dsdbm_pttContact_t)channels.Fields["DSDBM_CHANNEL_PTT_CONTACT_TYPE"].get_ValueLong(record))
                    {
                        case dsdbm_pttContact_t.DSDBM_PTT_CONTACT_ADDRESS_BOOK:
                            value = channels.Fields["DSDBM_CHANNEL_PTT_CONTACT_REF"].get_ValueLong(record);
                            break;
                        case dsdbm_pttContact_t.DSDBM_PTT_CONTACT_DEFAULT_TALKGROUP:
                            value = PttContactDefaultTalkgroup;
                            break;
                        default:
                            value = PttContactNone;
                            break;
                    }
                    channels.Fields["DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL"].set_ValueLong(record, value);
                }
            }
        }

        /// <summary>Before writing: the virtual field split into the stored type and reference.</summary>
        public virtual void PttContactPreWriteProcessing(IProvider provider)
        {
            foreach (var channels in GetChannelItems(provider))
            {
                foreach (var record in channels.RecordNumbers)
                {
                    int value = channels.Fields["DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL"].get_ValueLong(record);
                    dsdbm_pttContact_t type = value == PttContactNone ? dsdbm_pttContact_t.DSDBM_PTT_CONTACT_NONE
                        : value == PttContactDefaultTalkgroup ? dsdbm_pttContact_t.DSDBM_PTT_CONTACT_DEFAULT_TALKGROUP
                        : dsdbm_pttContact_t.DSDBM_PTT_CONTACT_ADDRESS_BOOK;
                    channels.Fields["DSDBM_CHANNEL_PTT_CONTACT_TYPE"].set_ValueLong(record, (int)type);
                    channels.Fields["DSDBM_CHANNEL_PTT_CONTACT_REF"].set_ValueLong(record, type == dsdbm_pttContact_t.DSDBM_PTT_CONTACT_ADDRESS_BOOK ? value : 0);
                }
            }
        }

        /// <summary>
        /// Inhibiting transmit on the DMR colour code is for DMR conventional channels only.
        /// </summary>
        public virtual bool ValidateTxInhibitSelection(ITier tier, cpcmch_txInhibit_t value, int recordNumber, DmrConventionalProfiles dmrConventionalProfiles)
        {
            var provider = tier.CurrentProvider;
            if (value != cpcmch_txInhibit_t.CPCMCH_INHIBIT_ON_DMR_COLOUR_CODE ||
                IsNetworkTypeDmrConventional(provider, recordNumber, dmrConventionalProfiles))
            {
                return true;
            }

            var txInhibit = provider.Torso().DSDBM_CHANNEL.DbItem.Fields["TxInhibit"];
            tier.Messenger.Notify(Resources.FieldValueNotSupportedOn_Networks_PleaseUpdate, NotifyStyle.OK,
                txInhibit.GetEnumString((int)value), txInhibit.GetFieldLabel(), Resources.DmrConventional);
            return false;
        }

        /// <summary>A channel moved off a DMR conventional profile loses its PTT contact.</summary>
        public virtual void OnChannelNetworkValidated(IProvider provider, int oldNetworkId, int recordNumber, ChannelProfile networks)
        {
            var channels = provider.Items[(int)dsdbm_items_main.DSDBM_CHANNEL];
            if (channels.Fields["ChannelNetworkIdUI"].get_ValueLong(recordNumber) == oldNetworkId ||
                IsNetworkTypeDmrConventional(provider, recordNumber, networks))
            {
                return;
            }

            channels.Fields["DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL"].ResetToDefault(recordNumber);
        }

        /// <summary>Clears the PTT contact of every channel (in every zone) of the profile.</summary>
        internal virtual void ResetDmrChannelSettings(IProvider provider, int profileId)
        {
            foreach (var channels in GetChannelItems(provider))
            {
                foreach (var record in channels.RecordNumbers.Where(r => channels.Fields["ChannelNetworkIdUI"].get_ValueLong(r) == profileId).ToList())
                {
                    channels.Fields["DSDBM_CHANNEL_PTT_CONTACT_VIRTUAL"].ResetToDefault(record);
                }
            }
        }

        /// <summary>The channel items of the provider that hold PTT contacts (type and reference).</summary>
        private static IEnumerable<IDbItem> GetChannelItems(IProvider provider)
        {
            return ChannelItems
                .Where(item => provider.Items.Exists((int)item))
                .Select(item => provider.Items[(int)item])
                .Where(item => item.Fields.Exists("DSDBM_CHANNEL_PTT_CONTACT_TYPE"));
        }
    }
}
