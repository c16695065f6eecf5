/*
 * After a row is added to one of four grids, this code fills in the new record's linked fields
 * across the related partitions. CheckAddedRecord picks AddNetwork, AddSelcall, AddDTMF or
 * AddType99 by grid id, turning UI updates on field change on and restoring them in a finally
 * block. Each Add method takes the partition's record count as the new record number, so the added
 * row must already be the last record. The Selcall path also writes derived tone set and custom
 * frequency fields through SetSelcallToneSet and SetSelcallTonesetDefaults. The DTMF and Type 99
 * paths give the new record the lowest network ID, counting from 1, that no earlier record uses.
 */
using Garteno.DataSchema;
using Tiers.Common;
using Types;
using XpaCore;
using static XpaCore.CommonGlobals;
using static XpaCore.TierTypeProperties;
using PartitionNum = Garteno.DataSchema.dsdbm_items_main;

namespace Tiers.T8100
{
    /// <summary>
    /// Post-add processing functions.
    /// </summary>
    internal static class T8100PostAddProcessing
    {
        /// <summary>
        /// Checks the UIID of the added record and determines if processing is needed to fix any flags or insert required records.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="gridId">The grid id.</param>
        /// <returns>True if the FixList actions were completed, false if not.</returns>
        public static bool CheckAddedRecord(ITier tier, Types.IProvider provider, string gridId)
        {
            // The caller's setting is saved so the finally block can put it back even if an Add
            // method throws.
            bool savedState = provider.UpdateUIOnFieldChange;
            try
            {
                provider.UpdateUIOnFieldChange = true;

                // A grid id not listed here gets no processing, and the method still returns true.
                switch (gridId)
                {
                    case "Network":
                        AddNetwork(tier, provider);
                        break;
                    case "Selcall9000":
                        AddSelcall(tier, provider);
                        break;
                    case "DTMF":
                        AddDTMF(tier, provider);
                        break;
                    case "Type99":
                        AddType99(tier, provider);
                        break;
                }
            }
            finally
            {
                provider.UpdateUIOnFieldChange = savedState;
            }

            return true;
        }

        /// <summary>
        /// Does post-add processing for the Selcall grid.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="provider">The provider.</param>
        private static void AddSelcall(ITier tier, Types.IProvider provider)
        {
            var selcallSys = new ComboItems();
            int newSel = 0;
            bool savedState = provider.UpdateUIOnFieldChange;

            // Per-field UI updates are turned off while the many fields below are written; one
            // grid refresh near the end replaces them.
            provider.UpdateUIOnFieldChange = false;
            // The new signalling system is the last record of the network signalling partition, so
            // its record count is the new record's number.
            int newRecordNumber = provider.Items[(int)PartitionNum.DSDBM_NETWORK_SIGNALLING].RecordCount;
            // The system holds its tone setup and tone set at its own record number in items 31
            // and 48, which the steps below fill.
            provider.Items[(int)dsdbm_items_main.DSDBM_SELCALL_TONE_SETUP].AddRecord();
            provider.Items[(int)dsdbm_items_main.DSDBM_SELCALL_TONE_SET].AddRecord();

            // The value 0 gives the ID a
            // placeholder before the combo items are read.
            provider.get_Field(T8100PostReadProcessing.FieldNameSignalSystemId).set_ValueLong(newRecordNumber, 0);

            // Only the first combo item's key is used. If the lookup returns false, newSel stays
            // 0, and a key that is not an integer makes int.Parse throw.
            if (tier.ProviderOwner.GetComboItemsByUIID(provider, T8100PostReadProcessing.FieldNameSignalSystemId, newRecordNumber, selcallSys))
            {
                newSel = int.Parse(selcallSys[0].Key);
            }

            // A value that reads as "Undefined" is cleared so the new record starts with an empty
            // decode sequence; the same is done for the second sequence and the remote mute burst.
            if (provider.get_Field(T8100PostReadProcessing.FieldNameRxDecodeSeq1).get_ValueString(newRecordNumber) == "Undefined")
            {
                provider.get_Field(T8100PostReadProcessing.FieldNameRxDecodeSeq1).set_ValueString(newRecordNumber, string.Empty);
            }

            if (provider.get_Field(T8100PostReadProcessing.FieldNameRxDecodeSeq2).get_ValueString(newRecordNumber) == "Undefined")
            {
                provider.get_Field(T8100PostReadProcessing.FieldNameRxDecodeSeq2).set_ValueString(newRecordNumber, string.Empty);
            }

            if (provider.get_Field(T8100PostReadProcessing.FieldNameRxRemoteMuteBurst).get_ValueString(newRecordNumber) == "Undefined")
            {
                provider.get_Field(T8100PostReadProcessing.FieldNameRxRemoteMuteBurst).set_ValueString(newRecordNumber, string.Empty);
            }

            // The signal system ID and the tone signalling system ID both get the same value,
            // replacing the 0 placeholder.
            provider.get_Field(T8100PostReadProcessing.FieldNameSignalSystemId).set_ValueLong(newRecordNumber, newSel);
            provider.get_Field(T8100PostReadProcessing.FieldNameToneSignalingSystemId).set_ValueLong(newRecordNumber, newSel);

            // Every record of each tones partition in the enum range from tones1 to tones6 is
            // scanned, not just the new system's records, and "Undefined" burst sequences become
            // null.
            for (int id = (int)PartitionNum.DSDBM_net_sig_tones1; id <= (int)PartitionNum.DSDBM_net_sig_tones6; id++)
            {
                IDbField burstField = provider.Items[id].Fields["BurstSequence"];

                for (int i = 1; i <= burstField.RecordCount; i++)
                {
                    if ("Undefined" == burstField.get_ValueString(i))
                    {
                        burstField.set_ValueString(i, null);
                    }
                }
            }

            // For example, if records 8 to 14 still have system ID 0, each gets newSel, and record
            // 8 gets sequence 7 through record 14 getting sequence 13.
            for (int i = 1; i <= provider.Items[(int)PartitionNum.DSDBM_FREE_FORM_BURSTS_SIG_TONE_SET].RecordCount; i++)
            {
                int recordNum = i;
                // Only the records not yet given a system are the new system's; the other systems keep their sequences.
                if (provider.get_Field(T8100PostReadProcessing.FieldNameFreeFormBurstsSignalSystemId).get_ValueLong(recordNum) != 0) continue;

                provider.get_Field(T8100PostReadProcessing.FieldNameFreeFormBurstsSignalSystemId).set_ValueLong(recordNum, newSel);
                provider.get_Field(T8100PostReadProcessing.FieldNameFreeFormBurstsSequenceId).set_ValueLong(recordNum, i - 1);  // subtract 1 because the grid is 1 based and db is zero based
            }

            // The tone set chosen for the new system is copied into its tone set ID and into the
            // derived tone set field.
            SetSelcallToneSet(provider, T8100PostReadProcessing.FieldNameDerivedSelcallToneSet, newRecordNumber);

            // Each call builds a derived field name from the index. SetSelcallTonesetDefaults does
            // work only when that name ends in "1".
            for (int i = 1; i <= 15; i++)   // derived fields are 00 - 0f not 01 - 10
            {
                SetSelcallTonesetDefaults(provider, T8100PostReadProcessing.FieldNameDerivedCustomFrequencies + ToHex(i, -1), newRecordNumber);
            }

            // Updates are forced on just for the one grid refresh, then the caller's setting is
            // restored.
            provider.UpdateUIOnFieldChange = true;     //Just need to refresh fields after the loop
            tier.Messenger.RefreshGridByUIID(T8100PostReadProcessing.FieldNameSignalSystem);
            provider.UpdateUIOnFieldChange = savedState;
        }

        public static void SetSelcallToneSet(Types.IProvider provider, string derivedFieldId, int recordNumber)
        {
            // The same tone set value is written to both the tone set ID and the derived field.
            // Nothing else is changed.
            int selcallToneSet = provider.get_Field(T8100PostReadProcessing.FieldNameSelcallToneset).get_ValueLong(recordNumber);
            provider.get_Field(T8100PostReadProcessing.FieldNameSignalToneSetId).set_ValueLong(recordNumber, selcallToneSet);
            provider.get_Field(derivedFieldId).set_ValueLong(recordNumber, selcallToneSet);
        }

        private static void SetSelcallTonesetDefaults(Types.IProvider provider, string derivedFieldId, int recordNumber)
        {
            // Indexes 0 to 15 of this list are read below, so it must hold at least 16 entries.
            var customFrequencies = provider.get_Field(T8100PostReadProcessing.FieldNameCustomFreq).get_ValueNumList(recordNumber);

            //The FieldCustomFreq is populated only with custom tones
            string uiIDSuffix = derivedFieldId.Substring(derivedFieldId.Length - 1);

            // Any other suffix leaves every field untouched. A matching name fills all 16 derived
            // frequency fields at once.
            if (uiIDSuffix == "1")
            {
                // The standard frequencies come from the record's selcall tone set value, cast to
                // the tone set type.
                var stdFrequencies = FrequenciesOfToneset((cpcvsl_toneset_t)provider.get_Field(T8100PostReadProcessing.FieldNameSelcallToneset).get_ValueLong(recordNumber),
                                     true);

                for (int i = 0; i <= 15; i++)
                {
                    int freq = customFrequencies[i];
                    // An entry of 4095 is replaced by the standard frequency at the same index;
                    // any other value is written as it is.
                    if (freq == 4095)
                        freq = stdFrequencies[i];

                    // The variable is reused here to hold the full derived field name for index i.
                    uiIDSuffix = T8100PostReadProcessing.FieldNameDerivedCustomFrequencies + ToHex(i, -1);

                    provider.get_Field(uiIDSuffix).set_ValueLong(recordNumber, freq);
                }
            }
        }

        /// <summary>
        /// Does post-add processing for the Network grid.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="provider">The provider.</param>
        private static void AddNetwork(ITier tier, Types.IProvider provider)
        {
            var networkField = provider.Torso().DSDBM_NETWORKS.DSDBM_NETWORK_ID;
            // The added network is the last record. Its network ID is read from that record and
            // copied into each linked partition below.
            int newRecordNum = networkField.RecordCount;
            int newNetworkNum = networkField.get_ValueLong(newRecordNum);

            // The new network's MDC ANI list takes the first list set's ID, but only when that
            // partition exists and the tier is not DMR.
            if (provider.Items.Exists((int)PartitionNum.DSDBM_MDC_ANI_LIST_SETS) && !tier.IsDmr())
            {
                provider.Items[(int)PartitionNum.DSDBM_NETWORK_ANI].Fields[T8100PostReadProcessing.FieldNameMDCANIListId].set_ValueLong(newRecordNum, 
                    provider.Items[(int)PartitionNum.DSDBM_MDC_ANI_LIST_SETS].Fields[T8100PostReadProcessing.FieldNameMDCANIListSetId].get_ValueLong(1));
            }

            provider.get_Field(T8100PostReadProcessing.FieldNameNetworkId).set_ValueLong(newRecordNum, newNetworkNum);

            // setup SIBT Ref
            provider.get_Field(T8100PostReadProcessing.FieldNameSIBTNetworkId).set_ValueLong(newRecordNum, newNetworkNum);
            var sibttFreq = provider.get_Field(T8100PostReadProcessing.FieldNameSIBTFrequency).get_ValueLong(newRecordNum);
            // The frequency is divided by 10 in place with integer division, so 4505 becomes 450.
            provider.get_Field(T8100PostReadProcessing.FieldNameSIBTFrequency).set_ValueLong(newRecordNum, sibttFreq / 10);

            // setup DTMF networks
            int i = 0;
            provider.get_Field(T8100PostReadProcessing.FieldNameDTMFPatchNetworkId).set_ValueLong(newRecordNum, newNetworkNum);
            // Indexes 1 to 4 are appended to the field names, and each named DTMF patch sequence
            // of the new record is cleared.
            for (i = 1; i <= 4; i++)
            {
                provider.get_Field(T8100PostReadProcessing.FieldNameDTMFPatchSequence + i.ToString()).set_ValueString(newRecordNum, string.Empty);
                provider.get_Field(T8100PostReadProcessing.FieldNameDTMFTransmitPatchLineCapturedSequence + i.ToString()).set_ValueString(newRecordNum, string.Empty);
                provider.get_Field(T8100PostReadProcessing.FieldNameDTMFTransmitPatchLineReleaseSequence + i.ToString()).set_ValueString(newRecordNum, string.Empty);
                provider.get_Field(T8100PostReadProcessing.FieldNameDTMFTransmitPatchLineCapturedSequence + i.ToString()).set_ValueString(newRecordNum, string.Empty);
                provider.get_Field(T8100PostReadProcessing.FieldNameDTMFTransmitPatchLineReleaseSequence + i.ToString()).set_ValueString(newRecordNum, string.Empty);
            }

            provider.get_Field(T8100PostReadProcessing.FieldNamePatchTonesNetworkId).set_ValueLong(newRecordNum, newNetworkNum);

            // The new network starts with signalling ID 0.
            provider.get_Field(T8100PostReadProcessing.FieldNameNetworkSignallingId).set_ValueLong(newRecordNum, 0);


            // The navigator value is set from the new networks record after its IDs are in place.
            Networks.SetNetworkNavigatorValue(provider.Torso().DSDBM_NETWORKS[newRecordNum]);

            if (provider.Items.Exists((int)PartitionNum.DSDBM_MDC_ANI_LIST_SETS))
            {
                // The label is copied from the first list set only when the label field exists in
                // the network ANI partition.
                if (provider.Items[(int)PartitionNum.DSDBM_NETWORK_ANI].Fields.Exists(T8100PostReadProcessing.FieldNameMDCANIListLabel))
                {
                    provider.Items[(int)PartitionNum.DSDBM_NETWORK_ANI].Fields[T8100PostReadProcessing.FieldNameMDCANIListLabel].set_ValueString(
                        newRecordNum,
                        provider.Items[(int)PartitionNum.DSDBM_MDC_ANI_LIST_SETS].Fields[T8100PostReadProcessing.FieldNameMDCANIListVfieldLabel].get_ValueString(1));
                }
            }

            // Networks are sorted last, after every field of the new record has been written by
            // its record number.
            NetworksVal.SortNetworks(tier);
        }

        /// <summary>
        /// Does post-add processing for the DTMF grid.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="provider">The provider.</param>
        private static void AddDTMF(ITier tier, Types.IProvider provider)
        {
            int newLavalanNetID = 1;
            // The new DTMF system is the last record of its partition.
            int newRecordNum = provider.Items[(int)PartitionNum.DSDBM_DTMF_NETWORK_SIGNALLING].RecordCount;
            // setup network DSDBM_DTMF_NETWORK_SIG_ID
            for (int i = 1; i <= provider.Items[(int)PartitionNum.DSDBM_DTMF_NETWORK_SIGNALLING].RecordCount - 1; i++)
            {
                // Each match moves the candidate ID one past the matched value and restarts the
                // scan, so IDs {1, 3} on earlier records give 2.
                if ((i != newRecordNum) && (provider.get_Field(T8100PostReadProcessing.FieldNameDTMFNetworkSigSystemId).get_ValueLong(i) == newLavalanNetID))
                {
                    newLavalanNetID = provider.get_Field(T8100PostReadProcessing.FieldNameDTMFNetworkSigSystemId).get_ValueLong(i) + 1;
                    i = 0;
                }
            }

            provider.get_Field(T8100PostReadProcessing.FieldNameDTMFNetworkSigSystemId).set_ValueLong(newRecordNum, newLavalanNetID);

            // Record 1 is skipped. Any later preset with no sequence is given to the new system,
            // and its sort order is set to its own record number.
            for (int i = 2; i <= provider.Items[(int)PartitionNum.DSDBM_DTMF_NETWORK_PRESETS].RecordCount; i++)  // grid index is 1-based
            {
                if (string.IsNullOrEmpty(provider.get_Field(T8100PostReadProcessing.FieldNameDTMFChannelPresetSequencePresetsUI).get_ValueString(i)))
                {
                    provider.get_Field(T8100PostReadProcessing.FieldNameDTMFChannelPresetSeqSigSysId).set_ValueLong(i, newLavalanNetID);
                    // Writing an empty string turns a null sequence into an empty one.
                    provider.get_Field(T8100PostReadProcessing.FieldNameDTMFChannelPresetSequencePresetsUI).set_ValueString(i, string.Empty);
                    provider.get_Field(T8100PostReadProcessing.FieldNameDTMFChannelPresetSortOrder).set_ValueLong(i, i);
                }
            }

            // When the new system is the only DTMF record, the preset grid is filtered for its ID
            // right away.
            if (provider.Items[(int)PartitionNum.DSDBM_DTMF_NETWORK_SIGNALLING].RecordCount == 1)
            {
                DtmfVal.GetPresetFilteredGrid(tier, newLavalanNetID);
            }
        }

        /// <summary>
        /// Does post-add processing for the Type 99 grid.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="provider">The provider.</param>
        private static void AddType99(ITier tier, Types.IProvider provider)
        {
            int newLavalanNetID = 1;
            // The new Type 99 format is the last record, and its network ID is chosen with the
            // same restarting scan as the DTMF one.
            int newRecordNum = provider.Items[(int)PartitionNum.DSDBM_T99_FORMAT].RecordCount;

            for (int i = 1; i <= provider.Items[(int)PartitionNum.DSDBM_T99_FORMAT].RecordCount - 1; i++)
            {
                if ((i != newRecordNum) && (provider.get_Field(T8100PostReadProcessing.FieldNameT99NetworkId).get_ValueLong(i)) == newLavalanNetID)
                {
                    newLavalanNetID = provider.get_Field(T8100PostReadProcessing.FieldNameT99NetworkId).get_ValueLong(i) + 1;
                    i = 0;
                }
            }

            provider.get_Field(T8100PostReadProcessing.FieldNameT99NetworkId).set_ValueLong(newRecordNum, newLavalanNetID);
            // The new record's table format decides which defaults are applied. The defaults are
            // written through the tier's current provider, not the provider passed in.
            pcapps_t99tableformat_t t99TableFormat = (pcapps_t99tableformat_t)provider.get_Field(T8100PostReadProcessing.FieldNameT99TableFormat).get_ValueLong(newRecordNum);
            Type99.SetDefaultValues(tier.CurrentProvider, t99TableFormat, newRecordNum, true);
        }
    }
}
