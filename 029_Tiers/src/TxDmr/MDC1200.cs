/*
 * Keeps MDC1200 signalling systems, their ANI list and ANI member list records, and the DMR
 * network records in step. Adding a system creates a member list record tagged with the system's
 * ID. Deleting one clears the list and member records of the current set, and a rebuild recreates
 * one list record and one member record per system. Before writing, each network whose signalling
 * type is 4 gets its ANI list ID and pointer filled in, and the system's UI decode and
 * tone-blanking flags are copied into the network's raw fields. After reading, the same flags are
 * copied back, and both directions find the system by matching its ID field through
 * GetMdc1200RecordForId.
 */
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Tiers.T8200;
using Types;
using XpaCore;

namespace Tiers.TxDmr
{
    /// <summary>
    /// This class handles postAdd/PreWrite operations for MDC1200 Signalling Systems,
    /// which are considered a part of the DMR network config, but have a dedicated CPS
    /// editing screen.
    /// </summary>
    class MDC1200
    {
        /// <summary>
        /// Whenever the <see cref="dsdbi_MDC1200_NETWORK_SIG_SYSTEM"/> table increases in size,
        /// a new MDC1200 ANI list in both <see cref="dsdbi_MDC_ANI_LIST"/> and
        /// <see cref="dsdbi_MDC_ANI_MEMBER_LIST"/> must be created
        /// </summary>
        public void PostAddProcessingMDC1200SignallingSystem(IProvider provider)
        {
            // The signalling system's ID field supplies the set ID written into the list records
            // below.
            IDbItem mdcSignallingSystemItem = provider.Items[(int)dsdbi_t.dsdbi_MDC1200_NETWORK_SIG_SYSTEM];
            IDbField idField = mdcSignallingSystemItem.Fields[dsdbm.dsdbmdsdbi_MDC1200_NETWORK_SIG_SYSTEMdsdbmDSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID];

            IDbItem anilistsItem = provider.Items[(int)dsdbi_t.dsdbi_MDC_ANI_LIST];
            IDbItem anilistMembersItem = provider.Items[(int)dsdbi_t.dsdbi_MDC_ANI_MEMBER_LIST];

            // RecordCount is used as the new system's record number, so the newly added system is
            // taken to be the last record; with three systems, record 3 is read.
            int mdcSignallingSystemRecord = mdcSignallingSystemItem.RecordCount;
            // The new system's member list record is made here, as the backwards-compatibility
            // rebuild makes one per system.
            int anilistsMemberRecord = anilistMembersItem.AddRecord();

            // No ANI list record is added here: the set ID goes into the ANI list record numbered
            // like the new system, e.g. list record 3 for system record 3.
            anilistsItem.Fields[dsdbm.dsdbmdsdbi_MDC_ANI_LISTdsdbmDSDBM_MDC_ANI_LIST_SET_ID].set_ValueLong(mdcSignallingSystemRecord, idField.get_ValueLong(mdcSignallingSystemRecord));
            // The new member list record takes the same set ID as the new signalling system.
            anilistMembersItem.Fields[dsdbm.dsdbmdsdbi_MDC_ANI_MEMBER_LISTdsdbmDSDBM_MDC_ANI_MEMBER_LIST_SET_ID].set_ValueLong(anilistsMemberRecord, idField.get_ValueLong(mdcSignallingSystemRecord));
        }

        /// <summary>
        /// On pre-write, this method handles the following:
        /// 1. Ensuring the 'applicable MDC1200 List' is linked correctly to virtual
        /// 2. Generates the 'MDC list pointer' per network
        /// 
        /// The purpose of all of this is to enable features like 'tone-blanking' and 'decode ani' to be 
        /// performed per-DMR network, and allow multiple to exist in a single personality,
        /// despite being mapped to the same location in firmware
        /// </summary>
        public void OnPreWrite(IProvider provider)
        {
            IDbItem anilistsItem = provider.Items[(int)dsdbi_t.dsdbi_MDC_ANI_LIST];
            IDbItem networkItem = provider.Items[(int)dsdbi_t.dsdbi_NETWORK];

            IDbField aniListSetIDField = anilistsItem.Fields[dsdbm.dsdbmdsdbi_MDC_ANI_LISTdsdbmDSDBM_MDC_ANI_LIST_SET_ID];
            IDbField networkSignallingIDField = networkItem.Fields[dsdbm.dsdbmdsdbi_NETWORKdsdbmNetworkSignallingID];
            IDbField networkMdcAniListField = networkItem.Fields[dsdbm.dsdbmdsdbi_NETWORKdsdbmDSDBM_NETWORK_MDC_ANI_LIST_ID];
            IDbField networkMdcAniListPointer = networkItem.Fields[dsdbm.dsdbmdsdbi_NETWORKdsdbmDSDBM_NETWORK_MDC_ANI_LIST_POINTER];

            // Networks of any other signalling type are skipped, and their MDC fields keep
            // whatever values they already held.
            foreach (int networkRecord in networkItem.RecordNumbers)
            {
                if (networkItem.Fields[dsdbm.dsdbmdsdbi_NETWORKdsdbmSignallingType].get_ValueLong(networkRecord) == 4)
                {
                    // The network's signalling ID is the ID of the MDC1200 system it uses, and it
                    // doubles as the ANI list set ID, since the list records are tagged with
                    // system IDs.
                    int mdcAniListId = networkSignallingIDField.get_ValueLong(networkRecord);
                    networkMdcAniListField.set_ValueLong(networkRecord, mdcAniListId);

                    // The pointer is the matching ANI list record number less one, so list record
                    // 1 gives pointer 0 and record 3 gives 2. First throws
                    // InvalidOperationException when no list carries that set ID, which ends
                    // OnPreWrite at that network.
                    int anilistsRecord = anilistsItem.RecordNumbers.Where(aniListsRecord => aniListSetIDField.get_ValueLong(aniListsRecord) == mdcAniListId)
                                                              .Select(aniListsRecord => aniListsRecord - 1)
                                                              .First();
                    networkMdcAniListPointer.set_ValueLong(networkRecord, anilistsRecord);

                    // Decode and tone-blanking are held once per system on the MDC1200 screen;
                    // copying them into each network's raw fields lets networks using different
                    // systems carry their own values.
                    int mdc1200Record = GetMdc1200RecordForId(provider, mdcAniListId);
                    CopyMdcDecodeEnabledAndToneBlankingToRaw(provider, mdc1200Record, networkRecord);

                }
            }
        }

        /// <summary>
        /// Returns the first enumerated MDC1200 system record whose ID equals signallingSystemId;
        /// with duplicate IDs, the first match wins, and with no match First throws
        /// InvalidOperationException.
        /// </summary>
        private int GetMdc1200RecordForId(IProvider provider, int signallingSystemId)
        {
            IDbItem dsdbi_mdc1200 = provider.Items[(int)dsdbi_t.dsdbi_MDC1200_NETWORK_SIG_SYSTEM];
            IDbField mdc1200SystemId = dsdbi_mdc1200.Fields[dsdbm.dsdbmdsdbi_MDC1200_NETWORK_SIG_SYSTEMdsdbmDSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID];
            return dsdbi_mdc1200.RecordNumbers.Where(aniListsRecord => mdc1200SystemId.get_ValueLong(aniListsRecord) == signallingSystemId)
                                              .First();
        }



        /// <summary>
        /// On post-read, this method handles the following:
        /// 1. Ensure the 'Applicable MDC1200 List' on the DMR screen is updated corectly
        /// </summary>
        public void OnPostRead(IProvider provider)
        {
            IDbItem networkItem = provider.Items[(int)dsdbi_t.dsdbi_NETWORK];

            IDbField networkSignallingIDField = networkItem.Fields[dsdbm.dsdbmdsdbi_NETWORKdsdbmNetworkSignallingID];

            // If several networks use the same system, each copy overwrites that system's UI
            // flags, so the values from the last such network in enumeration order remain.
            foreach (int networkRecord in networkItem.RecordNumbers)
            {
                if (networkItem.Fields[dsdbm.dsdbmdsdbi_NETWORKdsdbmSignallingType].get_ValueLong(networkRecord) == 4)
                {
                    int mdcAniListId = networkSignallingIDField.get_ValueLong(networkRecord);

                    int mdc1200Record = GetMdc1200RecordForId(provider, mdcAniListId);

                    CopyMdcDecodeEnabledAndToneBlankingToVirtual(provider, mdc1200Record, networkRecord);
                }
            }
        }

        /// <summary>
        /// The UI fields on the system record are the source and the network's raw fields the
        /// target; the raw fields are looked up by name string rather than by generated constant.
        /// </summary>
        public virtual void CopyMdcDecodeEnabledAndToneBlankingToRaw(IProvider provider, int mdc1200Record, int networkRecord)
        {
            
            IDbItem dsdbi_mdc1200 = provider.Items[(int)dsdbi_t.dsdbi_MDC1200_NETWORK_SIG_SYSTEM];
            IDbItem networkItem = provider.Items[(int)dsdbi_t.dsdbi_NETWORK];

            IDbField mdc1200DecodeVirtual = dsdbi_mdc1200.Fields[dsdbm.dsdbmdsdbi_MDC1200_NETWORK_SIG_SYSTEMdsdbmDSDBM_NETWORK_MDC_DECODE_ENABLED_UI];
            IDbField networkDecodeRaw = networkItem.Fields["DSDBM_NETWORK_MDC_DECODE_ENABLED"];

            networkDecodeRaw.set_ValueLong(networkRecord, mdc1200DecodeVirtual.get_ValueLong(mdc1200Record));

            IDbField mdc1200ToneBlankingVirtual = dsdbi_mdc1200.Fields[dsdbm.dsdbmdsdbi_MDC1200_NETWORK_SIG_SYSTEMdsdbmDSDBM_MDC_TONE_BLANKING_ENABLED_UI];
            IDbField networkToneBlankingRaw = networkItem.Fields["DSDBM_MDC_TONE_BLANKING_ENABLED"];

            networkToneBlankingRaw.set_ValueLong(networkRecord, mdc1200ToneBlankingVirtual.get_ValueLong(mdc1200Record));
        }

        /// <summary>
        /// This mirrors CopyMdcDecodeEnabledAndToneBlankingToRaw with source and target swapped:
        /// the network's raw values fill the system's UI fields.
        /// </summary>
        private void CopyMdcDecodeEnabledAndToneBlankingToVirtual(IProvider provider, int mdc1200Record, int networkRecord)
        {
            
            IDbItem dsdbi_mdc1200 = provider.Items[(int)dsdbi_t.dsdbi_MDC1200_NETWORK_SIG_SYSTEM];
            IDbItem networkItem = provider.Items[(int)dsdbi_t.dsdbi_NETWORK];

            IDbField mdc1200DecodeVirtual = dsdbi_mdc1200.Fields["DSDBM_NETWORK_MDC_DECODE_ENABLED_UI"];
            IDbField networkDecodeRaw = networkItem.Fields["DSDBM_NETWORK_MDC_DECODE_ENABLED"];

            mdc1200DecodeVirtual.set_ValueLong(mdc1200Record, networkDecodeRaw.get_ValueLong(networkRecord));

            IDbField mdc1200ToneBlankingVirtual = dsdbi_mdc1200.Fields["DSDBM_MDC_TONE_BLANKING_ENABLED_UI"];
            IDbField networkToneBlankingRaw = networkItem.Fields["DSDBM_MDC_TONE_BLANKING_ENABLED"];

            mdc1200ToneBlankingVirtual.set_ValueLong(mdc1200Record, networkToneBlankingRaw.get_ValueLong(networkRecord));
        }

        public void PostDeleteMDC1200SignallingSystem(ITier tier)
        {
            IProvider currentProvider = tier.CurrentProvider;
            // The set to delete is read from record 1 of the current ANI list set item, not from
            // the deleted system record itself.
            int receiverDevAniListSetId = currentProvider.Items[(int)dsdbi_t.dsdbi_CURRENT_MDC_ANILIST_SET].Fields[dsdbm.dsdbmdsdbi_CURRENT_MDC_ANILIST_SETdsdbmDSDBM_CURRENT_MDC_ANILIST_SET_ID].get_ValueLong(1);

            // Both calls empty every record whose set ID field equals that value; member records
            // are cleared first, then the list records.
            currentProvider.Items[(int)dsdbi_t.dsdbi_MDC_ANI_MEMBER_LIST].EmptyItemByFilterLong(dsdbm.dsdbmdsdbi_MDC_ANI_MEMBER_LISTdsdbmDSDBM_MDC_ANI_MEMBER_LIST_SET_ID, receiverDevAniListSetId, true);
            currentProvider.Items[(int)dsdbi_t.dsdbi_MDC_ANI_LIST].EmptyItemByFilterLong(dsdbm.dsdbmdsdbi_MDC_ANI_LISTdsdbmDSDBM_MDC_ANI_LIST_SET_ID, receiverDevAniListSetId, true);
        }

        public void RebuildAniListsOnBackwardsCompatibility(IProvider provider)
        {
            IDbItem mdc1200Item = provider.Items[(int)dsdbi_t.dsdbi_MDC1200_NETWORK_SIG_SYSTEM];
            IDbField mdc1200SystemId = mdc1200Item.Fields[dsdbm.dsdbmdsdbi_MDC1200_NETWORK_SIG_SYSTEMdsdbmDSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID];

            IDbItem anilistsItem = provider.Items[(int)dsdbi_t.dsdbi_MDC_ANI_LIST];
            IDbItem anilistMembersItem = provider.Items[(int)dsdbi_t.dsdbi_MDC_ANI_MEMBER_LIST];

            IDbField aniListsIdField = anilistsItem.Fields[dsdbm.dsdbmdsdbi_MDC_ANI_LISTdsdbmDSDBM_MDC_ANI_LIST_SET_ID];
            IDbField aniListMembersIdField = anilistMembersItem.Fields[dsdbm.dsdbmdsdbi_MDC_ANI_MEMBER_LISTdsdbmDSDBM_MDC_ANI_MEMBER_LIST_SET_ID];

            // Both tables are emptied first, so any earlier list or member content is discarded
            // and only records for the current systems remain.
            anilistsItem.EmptyItem(true);
            anilistMembersItem.EmptyItem(true);

            // Each system gets exactly one list record and one member record, both tagged with the
            // system's ID; with systems 5 and 9, the lists end up with set IDs 5 and 9 in that
            // order.
            foreach (int mdc1200Record in mdc1200Item.RecordNumbers)
            {
                int mdcSignallingSystemId = mdc1200SystemId.get_ValueLong(mdc1200Record);

                int anilistsRecord = anilistsItem.AddRecord();
                aniListsIdField.set_ValueLong(anilistsRecord, mdcSignallingSystemId);
                int anilistsMemberRecord = anilistMembersItem.AddRecord();
                aniListMembersIdField.set_ValueLong(anilistsMemberRecord, mdcSignallingSystemId);
            }
        }
    }
}
