using System;

using Garteno.DataSchema;
using Garteno.Utilities.Standard;

using Tiers.Common.Frequencies;

using TerminalSupportSoftwareResources.Properties;

using Types;

using XpaCore;

namespace Tiers.T8200
{
    internal class Tdma
    {
        /// <summary>
        /// The FFSK packet size limit is used for modulation schemes 0 and 1.
        /// </summary>
        private const short _maxFfskPacketSize = 46;
        /// <summary>
        /// The THSD packet size limit is used for modulation schemes 2 and 3.
        /// </summary>
        private const short _maxThsdPacketSize = 84;
        /// <summary>
        /// A single validator instance is shared by every frequency check on this table.
        /// </summary>
        private readonly IFrequencyChangedValidator _freqChangedVal = new TdmaConvFrequencyChangeValidator();

        public bool IsformValid(ITier tier)
        {
            //We add custom code that is run after user fields are validated - we sort the records for the UI
            SortTDMAChannels(tier);
            // Sorting is a side effect only; validation itself always succeeds.
            return true;
        }

        public bool AddTDMAChannel(ITier tier)
        {
            /*
            When a new record is added, we need to find the first available ID and set the new
            record ID to that. If all the IDs are used then we don't have to do anything to the
            new record's ID.
            */

            // Access the current provider.
            IProvider provider = tier.CurrentProvider;
            bool providerUpdateUiOnFieldChange = provider.UpdateUIOnFieldChange;

            // Don't allow UI updates on field changes until we finish setting the record ids.
            provider.UpdateUIOnFieldChange = false;

            // Access the TDMA channel table (item 81).
            int recordNr = provider.Items[IPCDB.Item._81_DSD_TDMA_Channels].RecordCount;
            int tdmaChannelId = 0;

            // Mark the new record's ID as unused so it is not counted as taken.
            provider.get_Field(UIID.DSDBM_TDMA_CHANNEL_ID).set_ValueLong(recordNr, -1);

            ComboItems comboItems = new ComboItems();
            // If no combo items are returned, the new record keeps ID 0.
            if (tier.ProviderOwner.GetComboItemsByUIID(tier.CurrentProvider, UIID.DSDBM_TDMA_CHANNEL_ID, recordNr, comboItems))
            {
                // The first available ID is in the first item in the list.
                tdmaChannelId = Convert.ToInt32(comboItems[0].Key);
            }

            // Updates are restored without a try/finally, so an exception above leaves UI updates
            // off.
            provider.get_Field(UIID.DSDBM_TDMA_CHANNEL_ID).set_ValueLong(recordNr, tdmaChannelId);

            // Change it back, as they say, so all is as it was.
            provider.UpdateUIOnFieldChange = providerUpdateUiOnFieldChange;

            return true;
        }

        public bool InsertTDMAChannel(ITier tier, int recordNr)
        {
            /*
            When a record is inserted, we need to find the first available Channel ID and set the
            new record's ID to that. If all the IDs are used then we don't have to do anything to
            the new record's ID.
            */

            IProvider provider = tier.CurrentProvider;

            // Don't allow UI updates on field changes until we finish inserting the record and
            // setting the record id.
            bool providerUpdateUiOnFieldChange = provider.UpdateUIOnFieldChange;
            provider.UpdateUIOnFieldChange = false;

            ComboItems comboItems = new ComboItems();
            provider.get_Field(UIID.DSDBM_TDMA_CHANNEL_ID).set_ValueLong(recordNr, GetAvailableTDMAChannelIDs(tier.CurrentProvider, recordNr, comboItems));

            // Turn UI updates back on and refresh.
            provider.UpdateUIOnFieldChange = true;

            tier.Messenger.RefreshGridByUIID(UIID.DSDBM_TDMA_CHANNEL_ID);
            provider.UpdateUIOnFieldChange = providerUpdateUiOnFieldChange;

            // Sorting after insert moves the new record to the position matching its assigned ID.
            SortTDMAChannels(tier);

            return true;
        }

        /// <summary>
        /// This method should be called after the provider is read or the STX file is loaded.
        /// </summary>
        /// <param name="tier"></param>
        public void OnPostRead(ITier tier)
        {
            // Order matters here: IDs are renumbered first, then the display fields for frequency
            // and sync word are filled from the stored values.
            IProvider provider = tier.CurrentProvider;
            SetChannelIds(provider);
            GetChannelFrequencies(provider);
            GetSYNCSequence(provider);
        }

        /// <summary>
        /// This method should be called when the file is saved or before a computation.
        /// </summary>
        public void SetChannelFrequencies(IProvider provider)
        {
            IDbItem tdmaChannelItem = provider.Items[IPCDB.Item._81_DSD_TDMA_Channels];
            // Records are 1-based here, running from 1 to RecordCount inclusive. The displayed MHz
            // string is stored back into the Hz field for each record.
            for (int i = 1; i <= tdmaChannelItem.RecordCount; i++)
            {
                tdmaChannelItem.Fields["DSDBM_TDMA_CHANNEL_RX_FREQUENCY"]
                    .set_ValueLong(i, CommonGlobals.ConvertMHzToHz(tdmaChannelItem.Fields[UIID.DSDBM_TDMA_CHANNEL_RX_FREQ_UI].get_ValueString(i)));

                tdmaChannelItem.Fields["DSDBM_TDMA_CHANNEL_TX_FREQUENCY"]
                    .set_ValueLong(i, CommonGlobals.ConvertMHzToHz(tdmaChannelItem.Fields[UIID.DSDBM_TDMA_CHANNEL_TX_FREQ_UI].get_ValueString(i)));
            }
        }

        /// <summary>
        /// Sets the id of each TDMA Channel that corresponds to an entry in the PCD database.
        /// </summary>
        /// <param name="provider"></param>
        public void SetChannelIds(IProvider provider)
        {
            IDbItem tdmaChannelItem = provider.Items[IPCDB.Item._81_DSD_TDMA_Channels];

            // IDs are renumbered from the record order, so record 1 gets 0 and record 5 gets 4.
            // This replaces any IDs read from the file.
            for (int i = 1; i <= tdmaChannelItem.RecordCount; i++)
            {
                tdmaChannelItem.Fields[UIID.DSDBM_TDMA_CHANNEL_ID].set_ValueLong(i, i - 1);
            }
        }

        /// <summary>
        /// Finds all TDMA IDs that haven't been used yet.
        /// </summary>
        /// <returns>The first available TDMA ID, 0 if the record number is 0.</returns>
        public int GetAvailableTDMAChannelIDs(IProvider provider, int recordNr, ComboItems comboItems)
        {
            /*
            We can't run this function before we even add a new record. If the DSD TDMA channel
            table is empty we will return. If a record is not inserted in the table and we call
            field.ValueAsInt(record) it will throw an exception.
            */
            if (recordNr == 0)
            {
                return 0;
            }

            IDbField field = provider.get_Field(UIID.DSDBM_TDMA_CHANNEL_ID);
            comboItems.Clear();

            // Add all the TDMA IDs.
            for (int i = 0; i <= field.RecordCount - 1; i++)
            {
                comboItems.Add(Convert.ToString(i));
            }

            // Remove the used ones, one by one.
            for (int i = 1; i <= field.RecordCount; i++)
            {
                comboItems.Remove(Convert.ToString(field.get_ValueLong(i)));
            }

            // If every candidate has been removed, comboItems[0] has no entry to read. The caller
            // relies on at least one ID being free.
            return Convert.ToInt32(comboItems[0].Key); // The first available ID will be the new record's ID.
        }

        /// <summary>
        /// Sorts the TDMA channels by channel id in the provider.
        /// </summary>
        /// <param name="tier"></param>
        private void SortTDMAChannels(ITier tier)
        {
            // Store the current setting so it can be switched back.
            IProvider provider = tier.CurrentProvider;
            // Sorting runs with UI updates on so the grid reflects the new order. The finally
            // block restores the caller's setting even if the sort or refresh throws.
            bool providerUpdateUiOnFieldChange = provider.UpdateUIOnFieldChange;

            try
            {
                // Turn UI updates back on and refresh.
                provider.UpdateUIOnFieldChange = true;
                provider.Items.GetItemByUiid(UIID.DSDBM_TDMA_CHANNEL_ID).SortValuesByField(
                    new string[] { UIID.DSDBM_TDMA_CHANNEL_ID });
                tier.Messenger.RefreshGridByUIID(UIID.DSDBM_TDMA_CHANNEL_ID);
            }
            finally
            {
                // Restore value.
                provider.UpdateUIOnFieldChange = providerUpdateUiOnFieldChange;
            }
        }

        /// <summary>
        /// Converts the SYNC hex value to an integer value.
        /// </summary>
        /// <param name="provider"></param>
        public void SetSYNCSequence(IProvider provider)
        {
            IDbItem tdmaChannelItem = provider.Items[IPCDB.Item._81_DSD_TDMA_Channels];

            // The hex text entered for the sync word is turned into the integer field that gets
            // stored. GetSYNCSequence does the reverse after a read.
            for (int i = 1; i <= tdmaChannelItem.RecordCount; i++)
            {
                int syncSequence = CommonGlobals.HexToInteger(tdmaChannelItem.Fields["DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX"].get_ValueString(i));
                tdmaChannelItem.Fields["DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD"].set_ValueLong(i, syncSequence);
            }
        }

        /// <summary>
        /// Converts the SYNC integer value to a hex value.
        /// </summary>
        /// <param name="provider"></param>
        public void GetSYNCSequence(IProvider provider)
        {
            IDbItem tdmaChannelItem = provider.Items[IPCDB.Item._81_DSD_TDMA_Channels];

            // The stored integer sync word is shown as hex, so the UI field must be refreshed
            // after every read.
            for (int i = 1; i <= tdmaChannelItem.RecordCount; i++)
            {
                string syncSequence = tdmaChannelItem.Fields["DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD"].ValueAsHexString(i);
                tdmaChannelItem.Fields["DSDBM_TDMA_CHANNEL_FFSK_SYNC_WORD_HEX"].set_ValueString(i, syncSequence);
            }
        }

        /// <summary>
        /// Validate the packet size.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="modScheme"></param>
        /// <param name="packetSize"></param>
        /// <returns></returns>
        public bool ValidatePacketSize(ITier tier, int modScheme, int packetSize)
        {
            string messageString = string.Empty;

            // Schemes 0 and 1 are limited to 46 and schemes 2 and 3 to 84. Any other scheme value
            // passes with no size check.
            switch (modScheme)
            {
                case 0:
                case 1:
                {
                    // A size equal to the limit is accepted; only a larger size is rejected.
                    if (Convert.ToInt32(packetSize) > _maxFfskPacketSize)
                    {
                        messageString = string.Format(Resources.PacketSizeCannotBeMoreThan_Tk0_IfModulationSchemeIsFfsk, _maxFfskPacketSize);
                    }

                    break;
                }

                case 2:
                case 3:
                {
                    if (Convert.ToInt32(packetSize) > _maxThsdPacketSize)
                    {
                        messageString = string.Format(Resources.PacketSizeCannotBeMoreThan_Tk0_IfModulationSchemeIsThsd, _maxThsdPacketSize);
                    }

                    break;
                }
            }

            // A message is only set when a limit is exceeded, so an empty message means the size
            // is valid.
            if (!string.IsNullOrEmpty(messageString))
            {
                tier.Messenger.Notify(messageString, NotifyStyle.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates the modulation scheme.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="modScheme"></param>
        /// <param name="recordNr"></param>
        /// <returns></returns>
        public bool ValidateModulationScheme(ITier tier, int modScheme, int recordNr)
        {
            string messageString = string.Empty;

            if (modScheme == 2 || modScheme == 3)
            {
                // Only do the warning for FFSKC.
                if (modScheme == 3 &&
                    tier.CurrentProvider.Items[IPCDB.Item._81_DSD_TDMA_Channels].Fields["DSDBM_TDMA_CHANNEL_BANDWIDTH"].get_ValueLong(recordNr) != 2)
                {
                    messageString = Resources.ThisModulationSchemeRequiresTheChannelBandwidthToBeSetTo25KhzdoYouWantToContinue;

                    if (tier.Messenger.Notify(messageString, NotifyStyle.YesNo | NotifyStyle.Question) == NotifyResult.Yes)
                    {
                        tier.CurrentProvider.Items[IPCDB.Item._81_DSD_TDMA_Channels].Fields["DSDBM_TDMA_CHANNEL_BANDWIDTH"].set_ValueLong(
                            recordNr, 2);
                    }
                    else
                    {
                        return false;
                    }
                }

                tier.CurrentProvider.Items[IPCDB.Item._81_DSD_TDMA_Channels].Fields["DSDBM_TDMA_CHANNEL_SCRAMBLER"].set_ValueLong(
                    recordNr, 1);
            }

            // Mod schemes 2 and 3 always force the scrambler field to 1, and scheme 3 does so only
            // once the bandwidth is 2 or the user accepts changing it. If the user declines, the
            // method returns before the scrambler is touched.
            return true;
        }

        /// <summary>
        /// Validate the tx and rx freq
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="uiid"></param>
        /// <param name="recordNr"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool ValidateFrequency(ITier tier, string uiid, int recordNr, string value)
        {
            return _freqChangedVal.Validate(tier, value, uiid, recordNr);
        }

        /// <summary>
        /// Gets the channel frequencies.
        /// </summary>
        /// <param name="provider">Data provider.</param>
        public void GetChannelFrequencies(IProvider provider)
        {
            int total = provider.get_Field(UIID.DSDBM_TDMA_CHANNEL_ID).RecordCount;

            // Record count is taken from the ID field but values are read from item 81. Both must
            // cover the same records.
            for (int i = 1; i <= total; i++)
            {
                provider.get_Field(UIID.DSDBM_TDMA_CHANNEL_RX_FREQ_UI)
                    .set_ValueString(i, CommonGlobals.ConvertHzToMHz(provider.Items[IPCDB.Item._81_DSD_TDMA_Channels].Fields["DSDBM_TDMA_CHANNEL_RX_FREQUENCY"].get_ValueLong(i)));

                provider.get_Field(UIID.DSDBM_TDMA_CHANNEL_TX_FREQ_UI)
                    .set_ValueString(i, CommonGlobals.ConvertHzToMHz(provider.Items[IPCDB.Item._81_DSD_TDMA_Channels].Fields["DSDBM_TDMA_CHANNEL_TX_FREQUENCY"].get_ValueLong(i)));
            }
        }

        public void ResetTdmaNoiseBlankerOnBandChanged(ITier tier, pcapps_radiobands_t band)
        {
            var channels = tier.CurrentProvider.Items[IPCDB.Item._81_DSD_TDMA_Channels];
            foreach (var recordNumber in channels.RecordNumbers)
            {
                // For every band other than T866a, T866b and T876, the noise blanker is switched
                // off on each channel. The listed bands keep their setting.
                switch (band)
                {
                    case pcapps_radiobands_t.T866a:
                    case pcapps_radiobands_t.T866b:
                    case pcapps_radiobands_t.T876:
                        // Keep the setting for bands that support the noise blanker.
                        break;
                    default:
                        channels.Fields["DSDBM_TDMA_CHANNEL_NOISE_BLANKER_ENABLED"].set_ValueLong(recordNumber, 0);
                        break;
                }
            }
        }

        /// <summary>
        /// When channel bandwidth is changed, validates the change and asks whether it should be reverted
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNr"></param>
        /// <returns></returns>
        public bool OnChangeChannelBandwidth(ITier tier, int recordNr)
        {

            // The bandwidth change is refused whenever the record's modulation scheme is 3,
            // whatever new bandwidth was chosen. This pairs with ValidateModulationScheme, which
            // sets bandwidth to 2 before scheme 3 is accepted.
            if (tier.CurrentProvider.Items[IPCDB.Item._81_DSD_TDMA_Channels].Fields["DSDBM_TDMA_MOD_SCHEME"].get_ValueLong(recordNr) == 3)
            {
                tier.Messenger.Notify(Resources.CannotHaveABandwidthOtherThan25KhzIfModulationUsedIsThsdAt192kbps, NotifyStyle.Error);
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// This validator ties the TDMA RX and TX display fields to the conventional frequency checks.
    /// </summary>
    public class TdmaConvFrequencyChangeValidator : ConvBaseFrequencyChangeValidator
    {
        public TdmaConvFrequencyChangeValidator()
            : base(UIID.DSDBM_TDMA_CHANNEL_RX_FREQ_UI,
                UIID.DSDBM_TDMA_CHANNEL_TX_FREQ_UI)
        {
        }

        public override bool ValidateTx(ITier tier, int freqHz, int recordNumber)
        {
            // The base check runs first and compliance is checked only when it passes, so a
            // compliance notice never follows a failed base check.
            return base.ValidateTx(tier, freqHz, recordNumber) && CheckCompliance(tier, freqHz, recordNumber, true);
        }
    }
}
