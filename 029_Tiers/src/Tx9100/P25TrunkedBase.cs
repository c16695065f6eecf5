/*
 * Maintains P25 trunked settings held in the network item and the APCO trunked setup item, which
 * share record numbers. It acts only on network records whose modulation type is the edacsTrunked
 * value. Two methods decrypt a per-record tamper check string with the messenger's TEA routines,
 * add or strip a trailing key type character, and encrypt it back. Another groups those records by
 * system and WACN, reads the source provider, and writes one dynamic regrouping channel and enable
 * flag per group into the destination provider, listing the network names whose values changed. A
 * last check rejects hunt thresholds outside 5 to 20 or not a multiple of 5.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Types;
using static Tiers.Tx9100.TierSupportHelpers;

namespace Tiers.Tx9100
{
    public class P25TrunkedBase : Common.P25Trunked
    {
        /// <summary>
        /// Append a last character to the Anti Tamper check field to indicate which key type is selected.
        /// Note: when this is still active the field isn't long enough for the last character on its own, and its hard to work out what character
        /// was chosen to represent a key type for default fleets, so just add a 0 (trunkingKey) every time.
        /// </summary>
        /// <param name="provider"></param>
        /// <returns> True if successful, false if not</returns>
        public bool AppendKeyTypeToAntiTamperField(IProvider provider)
        {
            // Records are numbered from 1, so the loop runs to RecordCount inclusive; the same
            // number also indexes the APCO trunked setup item.
            IMessenger messenger = provider.Messenger;
            //This operation is setting the field in network mode type P25 connect plus.
            for (int recordNumber = 1; recordNumber <= provider.Items[IPBM_Conv_Items_Enum.IPBM_Network].RecordCount; recordNumber++)
            {
                // Only edacsTrunked network records have their tamper field changed; records of
                // every other modulation type are left as they are.
                if (provider.Items[IPBM_Conv_Items_Enum.IPBM_Network].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber) == (long)cpapcv_networkModulationType_t.cpapcv_networkModulationType_edacsTrunked)
                {
                    IDbItem dbItem = provider.Items[IPBM_Conv_Items_Enum.ICDBM_ApcoTrunkedSetup];
                    string decryptedField = null;
                    // An IndexOutOfRangeException while reading the field notifies the user and
                    // ends the whole call with false; records earlier in the loop keep the
                    // character already appended to them.
                    try
                    {
                        decryptedField = messenger.TEADecryptString(dbItem.Fields["DSDBM_DATA_TAMPER_CHECK"].get_ValueString(recordNumber));
                    }
                    catch (System.IndexOutOfRangeException) // ZBODD01148414_2 : get_ValueString can throw this exception if the tamper field is invalid
                    {
                        messenger.Notify(Resources.AntiTamperInformationIsInvalidCannotOpenFile);
                        return false;
                    }
                    // The character is appended only when the decrypted text has exactly the base
                    // checksum length, so a value that already carries an appended character is
                    // not extended again on a repeated call.
                    if (decryptedField.Length == DSDBM_Limits.DbdmTrunkChecksumLength)
                    {
                        // The traffic trunking key enum value is converted to its integer text and
                        // appended, and the result is encrypted again before it is stored.
                        decryptedField += System.Convert.ToInt32(dsdbm_trunkingKey_t.dsdbm_trunkingKey_traffic).ToString();
                        // add a 0 (trunkingKey) to the end of the encrypted field
                        dbItem.Fields["DSDBM_DATA_TAMPER_CHECK"].set_ValueString(recordNumber, messenger.TEAEncryptString(decryptedField));
                    }
                }
            }
            // True only means that no record failed to read; it does not say whether any record
            // was changed.
            return true;
        }

        /// <summary>
        /// Remove the last key type character added to the the Anti Tamper check field.
        /// </summary>
        /// <param name="provider"></param>
        public void RemoveKeyTypeFromAntiTamperField(IProvider provider)
        {
            IMessenger messenger = provider.Messenger;
            //This operation is setting the field in network mode type P25 connect plus.
            for (int recordNumber = 1; recordNumber <= provider.Items[IPBM_Conv_Items_Enum.IPBM_Network].RecordCount; recordNumber++)
            {
                if (provider.Items[IPBM_Conv_Items_Enum.IPBM_Network].Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(recordNumber) == (long)cpapcv_networkModulationType_t.cpapcv_networkModulationType_edacsTrunked)
                {
                    IDbItem dbItem = provider.Items[IPBM_Conv_Items_Enum.ICDBM_ApcoTrunkedSetup];
                    // Unlike the append method, an exception from reading or decrypting the field
                    // here is not caught and passes to the caller.
                    string decryptedField = messenger.TEADecryptString(dbItem.Fields["DSDBM_DATA_TAMPER_CHECK"].get_ValueString(recordNumber));
                    // A decrypted length of exactly 10 is taken to mean a key type character is
                    // present: the last character is dropped and the rest is encrypted again,
                    // while any other length leaves the record untouched.
                    if (decryptedField.Length == 10)
                    {
                        // has a key type appended
                        dbItem.Fields["DSDBM_DATA_TAMPER_CHECK"].set_ValueString(
                            recordNumber,
                            messenger.TEAEncryptString(decryptedField.Substring(0, decryptedField.Length - 1)));
                        // The key type field is reset to 0 only when this item defines it, since
                        // the field may not exist in every schema.
                        if(dbItem.Fields.Exists("DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE"))
                        {
                            dbItem.Fields["DSDBM_APCO_TRUNKED_PROFILE_KEY_TYPE"].set_ValueLong(recordNumber, 0);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This method takes care of AIR 5162748
        /// </summary>
        /// <param name="sourceProvider"></param>
        /// <param name="destProvider"></param>
        public void FixDynamicRegroupingChannelsForTrunkingNetwork(IProvider sourceProvider, IProvider destProvider)
        {
            int[] networkRecords = null;

            IDbItem trunkedSetup = sourceProvider.Items[IPBM_Conv_Items_Enum.ICDBM_ApcoTrunkedSetup];

            // FindMatchesLong returns the network record numbers whose modulation type is
            // edacsTrunked; an empty result skips all work, so no to-do list is shown.
            networkRecords = sourceProvider.Items[IPBM_Conv_Items_Enum.IPBM_Network].Fields["DSDBM_NETWORK_MODULATION_TYPE"].FindMatchesLong((int)cpapcv_networkModulationType_t.cpapcv_networkModulationType_edacsTrunked);
            if (networkRecords.Length > 0)
            {
                // Each matching record becomes a profile built from its trunked setup values, and
                // the profiles are grouped by a "SystemId|Wacn" string so every record in one
                // system list receives the same regrouping channel. The query is lazy and reads
                // the source provider again each time it is enumerated.
                var q = from r in networkRecords
                        select new DynamicRegroupProfileData(
                            r,
                            trunkedSetup.Fields["DSDBM_APCO_TRUNKED_HOME_SYS_ID"].get_ValueLong(r),
                            trunkedSetup.Fields["DSDBM_APCO_TRUNKED_HOME_WACN_ID"].get_ValueLong(r),
                            trunkedSetup.Fields["DSDBM_APCO_TRUNKED_DYNAMIC_REGROUPING_ENABLE"].get_ValueLong(r) == (long)dsdbm_apcoDynamicRegrouping.dsdbm_apcoDynamicRegrouping_enabled,
                            trunkedSetup.Fields["DSDBM_APCO_TRUNKED_DYN_REGROUPING_CHANNEL"].get_ValueLong(r))
                        into d
                        group d by string.Format("{0}|{1}", d.SystemId, d.Wacn);       // group by system list, one different destination channel per list

                // Collects the network names of records whose channel or enable value differs
                // between source and destination after writing.
                List<string> changedRecords = new List<string>();

                foreach(var systemList in q)
                {
                    // -1 means that no candidate channel in this list was found to belong to one
                    // of the list's own network records.
                    int channelRecord = -1;
                    var regroupChannels = from d in systemList where d.RegroupEnabled select d;
                    // Lists with no regroup-enabled record are skipped, so their destination
                    // values stay unchanged.
                    if (regroupChannels.Count() != 0)
                    {
                        // if fleet is covered by trunking channel then use trunking channel as Dynamic Regroup Channel

                        // find candidate regroup channel record and use it
                        var candidateKeySets = regroupChannels.Select(g => g.ChannelRecord).Distinct();
                        var systemListRecords = systemList.Select(g => g.RecordNumber);

                        // The first distinct candidate whose channel belongs to a record of this
                        // list wins; later candidates are ignored.
                        foreach (int rec in candidateKeySets)
                        {
                            // Candidate channel values are 0-based while channel table records are
                            // 1-based, and ChannelNetworkId is 0-based against 1-based network
                            // records, hence both +1. Example: candidate 4 reads channel table
                            // record 5; if its ChannelNetworkId is 2, it matches when network
                            // record 3 is in this list.
                            if (systemListRecords.Contains(sourceProvider.Items[IPBM_Conv_Items_Enum.IDDBM_ChannelTable].Fields["ChannelNetworkId"].get_ValueLong(rec + 1) + 1))
                            {
                                channelRecord = rec;
                                break;
                            }
                        }

                        // Every record of the list is written, including ones that were not
                        // regroup-enabled in the source: all get the found channel and enabled, or
                        // channel 0 and disabled when no candidate matched.
                        foreach (var entry in systemList)
                        {
                            // if found then use it
                            if (channelRecord != -1)
                            {
                                destProvider.Items[IPBM_Conv_Items_Enum.ICDBM_ApcoTrunkedSetup].Fields["DSDBM_APCO_TRUNKED_DYN_REGROUPING_CHANNEL"].set_ValueLong(entry.RecordNumber,
                                    channelRecord);
                                destProvider.Items[IPBM_Conv_Items_Enum.ICDBM_ApcoTrunkedSetup].Fields["DSDBM_APCO_TRUNKED_DYNAMIC_REGROUPING_ENABLE"].set_ValueLong(entry.RecordNumber,
                                    (int)dsdbm_apcoDynamicRegrouping.dsdbm_apcoDynamicRegrouping_enabled);
                            }
                            else // else set to not enabled - gets around invalid config coming from RCC
                            {
                                destProvider.Items[IPBM_Conv_Items_Enum.ICDBM_ApcoTrunkedSetup].Fields["DSDBM_APCO_TRUNKED_DYN_REGROUPING_CHANNEL"].set_ValueLong(entry.RecordNumber,
                                    0);
                                destProvider.Items[IPBM_Conv_Items_Enum.ICDBM_ApcoTrunkedSetup].Fields["DSDBM_APCO_TRUNKED_DYNAMIC_REGROUPING_ENABLE"].set_ValueLong(entry.RecordNumber,
                                    (int)dsdbm_apcoDynamicRegrouping.dsdbm_apcoDynamicRegrouping_disabled);
                            }

                            // The comparison runs after both writes for this entry, so it reflects
                            // the final destination values.
                            if (FieldsHaveChanged(sourceProvider, destProvider, entry.RecordNumber))
                                changedRecords.Add(sourceProvider.Items[IPBM_Conv_Items_Enum.ICDBM_ApcoTrunkedSetup].Fields["DSDBM_NETWORK_NAME_FOR_SERVICE_KIT"].get_ValueString(entry.RecordNumber));
                        }
                    }
                }

                // All changed names are reported in one to-do list, shown only after every system
                // list has been processed.
                if (changedRecords.Count > 0)
                    sourceProvider.Messenger.ShowTodoList(string.Format(Resources.DynamicRegroupingChannelAssignmentsHaveChanged, System.Environment.NewLine), changedRecords);
            }
        }

        /// <summary>
        /// Compares the dynamic regrouping channel and enable fields of one record between the two
        /// providers and returns true if either one differs.
        /// </summary>
        private bool FieldsHaveChanged(IProvider sourceProvider, IProvider destProvider, int recordNumber)
        {
            IDbItem sourcePartition = sourceProvider.Items[IPBM_Conv_Items_Enum.ICDBM_ApcoTrunkedSetup];
            IDbItem destPartition = destProvider.Items[IPBM_Conv_Items_Enum.ICDBM_ApcoTrunkedSetup];

            return (sourcePartition.Fields["DSDBM_APCO_TRUNKED_DYN_REGROUPING_CHANNEL"].get_ValueLong(recordNumber) != destPartition.Fields["DSDBM_APCO_TRUNKED_DYN_REGROUPING_CHANNEL"].get_ValueLong(recordNumber)) ||
                    (sourcePartition.Fields["DSDBM_APCO_TRUNKED_DYNAMIC_REGROUPING_ENABLE"].get_ValueLong(recordNumber) != destPartition.Fields["DSDBM_APCO_TRUNKED_DYNAMIC_REGROUPING_ENABLE"].get_ValueLong(recordNumber));
        }

        /// <summary>
        /// Returns false and shows an error if any edacsTrunked network record has a hunt threshold
        /// other than 5, 10, 15 or 20; it is virtual, so a tier can replace this rule.
        /// </summary>
        public virtual bool CheckHuntThresholdRangeForDb452(IProvider provider)
        {
            IDbItem apcoNetwork = provider.Items[IPBM_Conv_Items_Enum.IPBM_Network];
            IDbItem apcoTrunkedSetup = provider.Items[IPBM_Conv_Items_Enum.ICDBM_ApcoTrunkedSetup];

            // Pairs each network record number with its modulation type; the next query adds the
            // hunt threshold read from the trunked setup item at the same record number.
            var huntThresholdValues = from record in apcoNetwork.RecordNumbers
                                      let recordNumber = record
                                      let networkType = (cpapcv_networkModulationType_t)apcoNetwork.Fields["DSDBM_NETWORK_MODULATION_TYPE"].get_ValueLong(record)
                                      select new { record = recordNumber, networkType };
            var zippedHuntThreshold = from ht in huntThresholdValues
                                      let record = ht.record
                                      let networkType = ht.networkType
                                      let huntThreshold = apcoTrunkedSetup.Fields["DSDBM_APCO_TRUNKED_HUNT_THRESHOLD"].get_ValueLong(record)
                                      select new { record, networkType, huntThresholdValue = huntThreshold };
            // Example: 15 passes; 12 fails because 12 % 5 is 2; 25 fails the upper bound and 0
            // fails the lower one.
            var invalidHuntThresholdQuery = from a in zippedHuntThreshold
                                            where a.networkType == cpapcv_networkModulationType_t.cpapcv_networkModulationType_edacsTrunked // P25 CnPlus
                                            && (a.huntThresholdValue > 20 || a.huntThresholdValue < 5 || a.huntThresholdValue % 5 != 0)
                                            select a;

            // Any stops at the first invalid record, so a single notification covers however many
            // records are invalid.
            if (invalidHuntThresholdQuery.Select(a => a).Any())
            {
                // The values 5, 20 and 5 passed with the message are the same lower bound, upper
                // bound and step that the query checks.
                provider.Messenger.Notify(Resources.OneOrMoreNetworksHaveInvalidHuntThreshold,
                    NotifyStyle.Error,
                    5,
                    20,
                    5);
                return false;
            }
            return true;
        }
    }
}
