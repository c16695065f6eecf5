using System;
using System.Diagnostics.CodeAnalysis;

using Types;
using Types.Vector;

using Garteno.DataSchema;


#pragma warning disable 1591
namespace Tiers.Tx9100
{
    #region Database - Network - Specific functions

    /// <summary>
    /// provides convenience functions for manipulating Kmf profile 
    /// items in the V22wItem and V22wItemExportable structs.
    /// </summary>
    internal class KmfProfiles
    {
        /// <summary>
        /// Populate the Kmf Profile ID Combo Box 
        /// </summary>
        /// <param name="provider">media(shared data), used for input parameter</param>
        /// <param name="comboItems">ComboItems object that will hold the profile names for the combo box.</param>
        /// <returns></returns>
        [SuppressMessage("ReSharper", "ParameterHidesMember")]
        public bool GetKMFProfileIDComboItems(IProvider provider, ComboItems comboItems)
        {
            if (comboItems != null)
            {
                comboItems.Clear();
                // The first entry is blank so the user can pick no profile. Real profile IDs start
                // at index 1.
                comboItems.Add(string.Empty); // Add a blank string to act as a nul id
                // Records are 1-based, so the loop below runs from 1 to RecordCount inclusive.
                if (provider.Items[(int) KmfprofileItem.Kmfprofile].RecordCount > 0) // Is there any Kmf Profile IDs
                {
                    for (var recNum = 1; recNum <= provider.Items[(int) KmfprofileItem.Kmfprofile].RecordCount; recNum++)
                    {
                        comboItems.Add(provider.Items[(int) KmfprofileItem.Kmfprofile].Fields[KmfprofileFields.KMFProfileID].get_ValueLong(recNum).ToString());
                    }
                }
            }
            // Always returns true, also when comboItems is null and nothing is filled.
            return true;
        }


        /// <summary>
        /// Delete a Kmf Profile ID.  Checks the dependancies of Kmf Profile ID.
        /// A Kmf Profile ID cannot be deleted ID if it is being used by other items such as a User Network
        /// </summary>
        /// <param name="tier">is a pointer to CCTier object</param>
        /// <param name="itemNumber">is the item number of target item</param>
        /// <param name="recordNumber">is the record number of target record</param>
        /// <returns>true if allow to delete the Kmf Profile ID, otherwise return false</returns>
        public bool OnValidateDeleteKMFProfileID(int itemNumber, int recordNumber, ITier tier)
        {
            string messageNotcatiid = string.Empty;
            var kmfProfileID = tier.CurrentProvider.Items[itemNumber].Fields[KmfprofileFields.KMFProfileID].get_ValueLong(recordNumber);

            // The ID is searched as a string in item 200's virtual profile field. -1 means no
            // network refers to this profile, so deletion is allowed.
            if (tier.CurrentProvider.Items[200].Fields["DSDBM_VIRTUAL_KMF_PROFILE_ID"].FindString(kmfProfileID.ToString()) != -1) // Check if the Kmf Profile ID is being used by any Network, if so user cannot delete this Kmf profile ID
            {
                messageNotcatiid = TerminalSupportSoftwareResources.Properties.Resources.KmfProfileId_Tk0_CannotBeDeletedAsItIsBeingUsedByOneOrMoreNetworks;
                tier.Messenger.Notify(messageNotcatiid, NotifyStyle.Ok, kmfProfileID.ToString());
                return false;
            }
            return true;
        }


        /// <summary>
        /// This function handles any processing that needs to occur when the
        /// Kmf Profile ID is changed by the user.  If the Kmf Profile ID is
        /// already used, the user is notified and false is returned.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="kmfProfileId"></param>
        /// <param name="recordNumber"></param>
        /// <returns></returns>
        [SuppressMessage("ReSharper", "UnusedParameter.Global")]
        public bool OnChangeKMFProfileID(ITier tier, int kmfProfileId, int recordNumber)
        {
            var dbItem = tier.CurrentProvider.Items[(int) KmfprofileItem.Kmfprofile];

            // Any existing record with this ID blocks the change, so IDs stay unique within the
            // item. The record being edited is included in this search.
            var recordFound = dbItem.Fields[KmfprofileFields.KMFProfileID].FindLong(kmfProfileId);
            if (recordFound != -1)
            {
                var message = TerminalSupportSoftwareResources.Properties.Resources.KmfProfileId_Tk0_AlreadyExists;
                tier.Messenger.Notify(message, NotifyStyle.Ok, kmfProfileId.ToString());
                return false;
            }

            // The new ID is written only after the duplicate check passes, and that record becomes
            // the current profile.
            tier.CurrentProvider.get_Field("KMFProfileID").set_ValueLong(recordNumber, kmfProfileId);
            tier.CurrentProvider.get_Field("CurrentKMFProfileNr").set_ValueLong(1, recordNumber);

            return true;
        }


        /// <summary>
        /// This function handles any processing that needs to occur when the
        /// Current Kmf Profile is changed by the user.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="kmfProfileId"></param>
        /// <returns></returns>
        [SuppressMessage("ReSharper", "UnusedParameter.Global")]
        public bool OnChangeCurrentKMFProfile(ITier tier, int kmfProfileId)
        {
            var provider = tier.CurrentProvider;
            // FindLong returns -1 when the ID is absent, and that -1 is stored unchecked as the
            // current profile number.
            var record = provider.Items[(int) KmfprofileItem.Kmfprofile].Fields[KmfprofileFields.KMFProfileID].FindLong(kmfProfileId);
            provider.get_Field("CurrentKMFProfileNr").set_ValueLong(1, record);
            return true;
        }


        /// <summary>
        /// This function handles any processing that needs to occur when a new
        /// Kmf Profile has been added. A kmf Profile ID is determined for the new 
        /// Kmf Profile and assigned to it and sorts it in ascending order.
        /// </summary>
        /// <param name="tier"></param>
        /// <returns></returns>
        private bool AddKMFProfileIDs(ITier tier)
        {
            var provider = tier.CurrentProvider;

            // UI updates are switched off while the ID is generated and the item is sorted, so the
            // UI is not refreshed for each intermediate write. The saved setting is restored
            // before returning.
            var updateUIOnFieldChange = provider.UpdateUIOnFieldChange;
            provider.UpdateUIOnFieldChange = false;

            var systemIdField = provider.Items[(int) KmfprofileItem.Kmfprofile].Fields[KmfprofileFields.KMFProfileID];
            var profileIdField = provider.get_Field("KMFProfileID");
            // Generate Kmf Profile ID
            var newRecord = systemIdField.RecordCount;
            // Placeholder until a free ID is found; stays -1 if every ID from 1 to RecordCount is
            // already taken.
            var minValueThatCan = -1;

            // The new record is set to -1 first so its own default value cannot match during the
            // search below and hide a free ID.
            systemIdField.set_ValueLong(newRecord, -1);

            // Find the lowest value that has not been used.
            for (var record = 1; record <= (systemIdField.RecordCount); record++)
            {
                /// <summary>
                /// The lowest positive ID not yet present is taken. Example: existing IDs 1, 2 and
                /// 4 with the new record as the fourth give 3. With N records and one of them
                /// holding -1, at most N-1 IDs are in use, so some value from 1 to N is always
                /// free.
                /// </summary>
                if (systemIdField.FindLong(record) == -1)
                {
                    minValueThatCan = record;
                    break;
                }
            }

            // The chosen ID is written to both the exportable field and the KMFProfileID field, so
            // the two agree before sorting.
            systemIdField.set_ValueLong(newRecord, minValueThatCan);
            profileIdField.set_ValueLong(newRecord, minValueThatCan);
            // Sort Values
            tier.CurrentProvider.Items[(int) KmfprofileItem.Kmfprofile].SortValuesByField(new[] { profileIdField });
            // The new record becomes the current profile. This is set after sorting, so it holds
            // the record's position after the sort.
            tier.CurrentProvider.get_Field("CurrentKMFProfileNr").set_ValueLong(1, systemIdField.FindLong(minValueThatCan));

            provider.UpdateUIOnFieldChange = updateUIOnFieldChange;
            return true;
        }


        /// <summary>
        /// This function handles any processing that needs to occur after a new Kmf Profile
        /// is added to the tier. Called in OnPostAddProcessing().Since we are unable to call and
        /// AddProcessingSignalling_Kmf_Profile high level function and only the Post tier callback is
        /// available the Kmf Profile ID assigning processing must occur here.
        /// </summary>
        /// <param name="tier"></param>
        /// <returns></returns>
        [SuppressMessage("ReSharper", "UnusedParameter.Global")]
        public bool PostAddProcessingKMFProfile(ITier tier)
        {
            return AddKMFProfileIDs(tier);
        }


        /// <summary>
        /// Copy Kmf Profile ID to Virtual Kmf Profile ID,
        /// Called in GetNetwork
        /// </summary>
        /// <param name="provider">media(shared data), input pointer to Provider object</param>
        /// <param name="recordNumber">input, record number</param>
        public void GetVirtualKMFProfileID(IProvider provider, int recordNumber)
        {
            // The same recordNumber is used for both the source and the KMFProfileID field.
            provider.get_Field("KMFProfileID").set_ValueLong(recordNumber, provider.Items[(int) KmfprofileItem.Kmfprofile].Fields[KmfprofileFields.KMFProfileID].get_ValueLong(recordNumber));
        }


        /// <summary>
        /// Give a kmf profile ID, get it get its four IP address from Item V22wItem, and set the four virtual IP for the UI.
        /// Copy string from Virtual_Address in V22wItem to four virtual IP address in Item V22wItemExportable to POB UI
        /// </summary>
        /// <param name="provider">media(shared data), input pointer to Provider object</param>
        /// <param name="recordNumber">input, record number</param>
        public void SetKMFIPAddress(IProvider provider, int recordNumber)
        {
            var itemExportable = provider.Items[(int) KmfprofileItem.Kmfprofile];
            // The four virtual octet fields are packed, in order 1 to 4, into one number list that
            // is stored in the IP address field.
            var ipAddresses = new VLong { Capacity = 4 };

            ipAddresses.Add(itemExportable.Fields[KmfprofileFields.VirtualApcoOtarKmfIpAddressNum1].get_ValueLong(recordNumber));
            ipAddresses.Add(itemExportable.Fields[KmfprofileFields.VirtualApcoOtarKmfIpAddressNum2].get_ValueLong(recordNumber));
            ipAddresses.Add(itemExportable.Fields[KmfprofileFields.VirtualApcoOtarKmfIpAddressNum3].get_ValueLong(recordNumber));
            ipAddresses.Add(itemExportable.Fields[KmfprofileFields.VirtualApcoOtarKmfIpAddressNum4].get_ValueLong(recordNumber));

            itemExportable.Fields[KmfprofileFields.ApcoOtarKmfIpAddress].set_ValueNumList(recordNumber, ipAddresses);
        }


        /// <summary>
        /// Give a kmf profile ID, get it get its IP address from Item V22wItem, and set four IP for the UI.
        /// Analyse the KMF_IP_Address list  for virtual Address in V22wItemExportable for UI.
        /// Called in PrepareNetworkForOutput for VersaSite and GetKmfProfile for POB
        /// </summary>
        /// <param name="provider">media(shared data), input pointer to Provider object</param>
        /// <param name="recordNumber">input, record number</param>
        public void GetKMFIPAddress(IProvider provider, int recordNumber)
        {
            IDbItem itemExportable = provider.Items[(int) KmfprofileItem.Kmfprofile];
            var ipAddress = itemExportable.Fields[KmfprofileFields.ApcoOtarKmfIpAddress].get_ValueNumList(recordNumber);

            // Only a list of exactly four values is split into the virtual fields. Any other
            // length leaves them unchanged.
            if (ipAddress.Count == 4)
            {
                itemExportable.Fields[KmfprofileFields.VirtualApcoOtarKmfIpAddressNum1].set_ValueLong(recordNumber, ipAddress[0]);
                itemExportable.Fields[KmfprofileFields.VirtualApcoOtarKmfIpAddressNum2].set_ValueLong(recordNumber, ipAddress[1]);
                itemExportable.Fields[KmfprofileFields.VirtualApcoOtarKmfIpAddressNum3].set_ValueLong(recordNumber, ipAddress[2]);
                itemExportable.Fields[KmfprofileFields.VirtualApcoOtarKmfIpAddressNum4].set_ValueLong(recordNumber, ipAddress[3]);
            }
        }
    }


    /// <summary>
    /// This wraps the functions that handle MDC.  It contains all
    /// MDC specific logic so this does not have to be repeated in
    /// V22wItem.
    /// </summary>
    internal class MDC
    {
        /// <summary>
        /// This function handles the conversion of the sequences in the
        /// structure and builds and stores the MDCSig struct.
        /// Updated this function to fix a mantis 3806 board 277
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNumber"></param>
        /// <returns></returns>
        public bool SetSequences(ITier tier, int recordNumber)
        {
            int[] mdc1200PresetSequences = null;

            // focusFieldNames and mdc1200SequenceTypes are parallel arrays: index i pairs a UI hex
            // field with its sequence type. Their order must stay the same in both arrays.
            string[] focusFieldNames = { FocusFields.MDC1200AniSequenceHex,
                FocusFields.MDC1200EmergencySequenceHex,
                FocusFields.MDC1200StunSequenceHex,
                FocusFields.MDC1200ReviveSequenceHex,
                FocusFields.MDC1200StunAckSequenceHex,
                FocusFields.MDC1200ReviveAckSequenceHex};

            var mdc1200SequenceTypes = new[] {
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_ANI,
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_EMERGENCY,
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_STUN,
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_REVIVE,
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_STUN_RX_ACK,
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_REVIVE_RX_ACK };

            var mdc1200PresetSequencesDbReader = tier.CurrentProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset];
            var mdc1200SigSystemsDbReader = tier.CurrentProvider.Items[(int)NetworkMdc1200SigSystemsItem.MDC1200SigSystems];

            var presetSigSystemIdsField = mdc1200PresetSequencesDbReader.Fields[ExportableFields.SigSystemId];
            var presetTypesField = mdc1200PresetSequencesDbReader.Fields[ExportableFields.SequenceType];
            var presetSequencesField = mdc1200PresetSequencesDbReader.Fields[ExportableFields.Sequence];

            // The network's NetID serves as the signalling system ID that links the SigSystems and
            // Preset items.
            var networkId = tier.CurrentProvider.Items[(int)NetworkglItem.Network].Fields[NetexportglFields.NetID].get_ValueLong(recordNumber);

            // Get sigsystem record that is to be updated
            var sigSystemRecNum = mdc1200SigSystemsDbReader.Fields[MdcSigSysFields.SigSystemId].FindLong(networkId);   // Record number that is to be updated.

            // Set the RadioId in SigSys database
            mdc1200SigSystemsDbReader.Fields[MdcSigSysFields.RadioId].set_ValueLong(
                sigSystemRecNum,
                XpaCore.CommonGlobals.HexToInteger(mdc1200SigSystemsDbReader.Fields[FocusFields.MDC1200RadioIdHex].get_ValueString(sigSystemRecNum)));

            // If the signalling system system exists, populate the mdc sequences
            if (mdc1200PresetSequencesDbReader.FindMatchesLong(ExportableFields.SigSystemId, networkId, ref mdc1200PresetSequences) && (mdc1200PresetSequences.Length == focusFieldNames.Length))
            {
                for (int index = 0; index < focusFieldNames.Length; index++)
                {
                    var mdc1200SequenceRecNum = mdc1200PresetSequences[index];
                    var focusString = mdc1200SigSystemsDbReader.Fields[focusFieldNames[index]].get_ValueString(sigSystemRecNum);
                    // An empty hex field leaves that preset record unchanged instead of writing a
                    // converted value.
                    if (!string.IsNullOrEmpty(focusString))
                    {
                        presetSigSystemIdsField.set_ValueLong(mdc1200SequenceRecNum, networkId);
                        presetTypesField.set_ValueLong(mdc1200SequenceRecNum, (int)mdc1200SequenceTypes[index]);
                        presetSequencesField.set_ValueLong(mdc1200SequenceRecNum, XpaCore.CommonGlobals.HexToInteger(focusString));
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// This function handles the conversion of the sequences in the structure
        /// and builds and sets the MDC Sequences for the user to edit.
        /// Updated this function to fix a mantis 3806 board 277
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNumber"></param>
        public void GetSequences(ITier tier, int recordNumber)
        {
            var mdc1200SequenceTypes = new[] {
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_ANI,
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_EMERGENCY,
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_STUN,
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_REVIVE,
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_STUN_RX_ACK,
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_REVIVE_RX_ACK };

            var networkId = tier.CurrentProvider.Items[(int)NetworkglItem.Network].Fields[NetexportglFields.NetID].get_ValueLong(recordNumber);


            // Each sequence is located by the pair (signalling system ID, sequence type), so the
            // order of stored records does not matter here, unlike in SetSequences.
            string[] matchFields = { ExportableFields.SigSystemId, ExportableFields.SequenceType };

            object[] searchData = { networkId, (int)mdc1200SequenceTypes[0] };

            // Search the MDC 1200 Sequences item for a network id and Sequence type = cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_ANI
            var preRecNum = tier.CurrentProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset].FindMatch(matchFields, searchData, MatchType.AllMatchData);

            searchData = new object[] { networkId, (int)mdc1200SequenceTypes[1] };
            // Search the MDC 1200 Sequences item for a network id and Sequence type = cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_EMERGENCY
            var preRecNumE = tier.CurrentProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset].FindMatch(matchFields, searchData, MatchType.AllMatchData);

            searchData = new object[] { networkId, (int)mdc1200SequenceTypes[2] };
            // Search the MDC 1200 Sequences item for a network id and Sequence type = cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_STUN
            var preRecNumS = tier.CurrentProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset].FindMatch(matchFields, searchData, MatchType.AllMatchData);

            searchData = new object[] { networkId, (int)mdc1200SequenceTypes[3] };
            // Search the MDC 1200 Sequences item for a network id and Sequence type = cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_REVIVE
            var preRecNumW = tier.CurrentProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset].FindMatch(matchFields, searchData, MatchType.AllMatchData);

            searchData = new object[] { networkId, (int)mdc1200SequenceTypes[4] };
            // Search the MDC 1200 Sequences item for a network id and Sequence type = cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_STUN_RX_ACK
            var preRecNumSa = tier.CurrentProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset].FindMatch(matchFields, searchData, MatchType.AllMatchData);

            searchData = new object[] { networkId, (int)mdc1200SequenceTypes[5] };
            // Search the MDC 1200 Sequences item for a network id and Sequence type = cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_REVIVE_RX_ACK
            var preRecNumWa = tier.CurrentProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset].FindMatch(matchFields, searchData, MatchType.AllMatchData);

            // Find the Signalling System where item 146 Incoming signalling System id = network id
            var mdc1200SigSystemRecNum = tier.CurrentProvider.Items[(int)NetworkMdc1200SigSystemsItem.MDC1200SigSystems].Fields[MdcSigSysFields.SigSystemId].FindLong(networkId);   // Record number that is to be updated.

            string hexValue;
            // Each stored number is turned back into a hex string for the editable fields. This is
            // the reverse of the HexToInteger step in SetSequences.
            hexValue = tier.CurrentProvider.Items[(int)NetworkMdc1200SigSystemsItem.MDC1200SigSystems].Fields[MdcSigSysFields.RadioId].ValueAsHexString(mdc1200SigSystemRecNum);
            tier.CurrentProvider.Items[(int)NetworkMdc1200SigSystemsItem.MDC1200SigSystems].Fields[FocusFields.MDC1200RadioIdHex].set_ValueString(mdc1200SigSystemRecNum, hexValue);

            hexValue = tier.CurrentProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset].Fields[ExportableFields.Sequence].ValueAsHexString(preRecNum);
            tier.CurrentProvider.Items[(int)NetworkMdc1200SigSystemsItem.MDC1200SigSystems].Fields[FocusFields.MDC1200AniSequenceHex].set_ValueString(mdc1200SigSystemRecNum, hexValue);

            hexValue = tier.CurrentProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset].Fields[ExportableFields.Sequence].ValueAsHexString(preRecNumE);
            tier.CurrentProvider.Items[(int)NetworkMdc1200SigSystemsItem.MDC1200SigSystems].Fields[FocusFields.MDC1200EmergencySequenceHex].set_ValueString(mdc1200SigSystemRecNum, hexValue);

            hexValue = tier.CurrentProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset].Fields[ExportableFields.Sequence].ValueAsHexString(preRecNumS);
            tier.CurrentProvider.Items[(int)NetworkMdc1200SigSystemsItem.MDC1200SigSystems].Fields[FocusFields.MDC1200StunSequenceHex].set_ValueString(mdc1200SigSystemRecNum, hexValue);

            hexValue = tier.CurrentProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset].Fields[ExportableFields.Sequence].ValueAsHexString(preRecNumW);
            tier.CurrentProvider.Items[(int)NetworkMdc1200SigSystemsItem.MDC1200SigSystems].Fields[FocusFields.MDC1200ReviveSequenceHex].set_ValueString(mdc1200SigSystemRecNum, hexValue);

            hexValue = tier.CurrentProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset].Fields[ExportableFields.Sequence].ValueAsHexString(preRecNumSa);
            tier.CurrentProvider.Items[(int)NetworkMdc1200SigSystemsItem.MDC1200SigSystems].Fields[FocusFields.MDC1200StunAckSequenceHex].set_ValueString(mdc1200SigSystemRecNum, hexValue);

            hexValue = tier.CurrentProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset].Fields[ExportableFields.Sequence].ValueAsHexString(preRecNumWa);
            tier.CurrentProvider.Items[(int)NetworkMdc1200SigSystemsItem.MDC1200SigSystems].Fields[FocusFields.MDC1200ReviveAckSequenceHex].set_ValueString(mdc1200SigSystemRecNum, hexValue);
        }

        /// <summary>
        /// This function handles the processing of adding a new MDC sig system
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNumber"></param>
        public void AddMDCSigSystem(ITier tier, int recordNumber)
        {
            int sigSystemId;
            string[] focusFieldNames = { FocusFields.MDC1200AniSequenceHex,
                FocusFields.MDC1200EmergencySequenceHex,
                FocusFields.MDC1200StunSequenceHex,
                FocusFields.MDC1200ReviveSequenceHex,
                FocusFields.MDC1200StunAckSequenceHex,
                FocusFields.MDC1200ReviveAckSequenceHex  };

            var mdc1200SequenceTypes = new[] {
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_ANI,
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_EMERGENCY,
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_STUN,
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_REVIVE,
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_STUN_RX_ACK,
                cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_REVIVE_RX_ACK };

            var mdc1200SigSystemsDbWriter = tier.CurrentProvider.Items[(int)NetworkMdc1200SigSystemsItem.MDC1200SigSystems];
            var mdc1200PresetSequencesDbWriter = tier.CurrentProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset];

            sigSystemId = tier.CurrentProvider.Items[(int)NetworkglItem.Network].Fields[NetexportglFields.NetID].get_ValueLong(recordNumber);
            // Add the Sigsystem ID to the MDC SigSYs Record.
            mdc1200SigSystemsDbWriter.AddRecord();
            // AddRecord appends, so the new sig system record is the last one, at index
            // RecordCount.
            mdc1200SigSystemsDbWriter.Fields[MdcSigSysFields.SigSystemId].set_ValueLong(mdc1200SigSystemsDbWriter.Fields[MdcSigSysFields.SigSystemId].RecordCount, sigSystemId);
            var providerMdc1200SigSystems = tier.CurrentProvider.Items[(int)NetworkMdc1200SigSystemsItem.MDC1200SigSystems];

            for (int index = 0; index < focusFieldNames.Length; index++)
            {
                // Six preset records are appended per sig system, one per type, in focusFieldNames
                // order.
                var mdc1200PresetSequencesField = mdc1200PresetSequencesDbWriter.AddRecord();
                // The hex values are always read from record 1 of the SigSystems item, whatever
                // record was just added.
                var focusString = providerMdc1200SigSystems.Fields[focusFieldNames[index]].get_ValueString(1);
                mdc1200PresetSequencesDbWriter.Fields[ExportableFields.SigSystemId].set_ValueLong(mdc1200PresetSequencesField, sigSystemId);
                mdc1200PresetSequencesDbWriter.Fields[ExportableFields.SequenceType].set_ValueLong(mdc1200PresetSequencesField, (int)mdc1200SequenceTypes[index]);
                mdc1200PresetSequencesDbWriter.Fields[ExportableFields.Sequence].set_ValueLong(mdc1200PresetSequencesField, XpaCore.CommonGlobals.HexToInteger(focusString));
            }
            // Set all new (seq_type = 0) entries to sig_system = 0
            mdc1200PresetSequencesDbWriter.Fields[ExportableFields.SigSystemId].set_ValueLong(1, 0);
        }


        /// <summary>
        /// This function handles the processing of deleting an MDC sig system
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNumber"></param>
        public void DeleteMDCSigSystem(ITier tier, int recordNumber)
        {
            var mdc1200SigSystemsDbWriter = tier.CurrentProvider.Items[(int)NetworkMdc1200SigSystemsItem.MDC1200SigSystems];
            var mdc1200PresetSequencesDbWriter = tier.CurrentProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset];

            var sigSystemId = tier.CurrentProvider.Items[(int)NetworkglItem.Network].Fields[NetexportglFields.NetID].get_ValueLong(recordNumber);

            var recordFound = mdc1200SigSystemsDbWriter.Fields[MdcSigSysFields.SigSystemId].FindLong(sigSystemId);

            // The loop runs backwards so deleting a record does not shift records not yet visited.
            // It stops at 2, so record 1, the blank entry, is never deleted.
            for (var counter = mdc1200PresetSequencesDbWriter.RecordCount; counter >= 2; counter--)
            {
                if (mdc1200PresetSequencesDbWriter.Fields[ExportableFields.SigSystemId].get_ValueLong(counter) == sigSystemId)
                {
                    mdc1200PresetSequencesDbWriter.DeleteRecord(counter);
                }
            }

            // The sig system record is deleted after its presets. recordFound was looked up before
            // any deletion.
            mdc1200SigSystemsDbWriter.DeleteRecord(recordFound);
        }

        /// <summary>
        /// Exposed function to get the emergency sequence that will be DMT'ed when
        /// initiating an emergency call by SP/MSA
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="recordNumber"></param>
        /// <returns></returns>
        public string GetEmergencySequence(ITier tier, int recordNumber)
        {
            return tier.CurrentProvider.Items[(int)NetworkMdc1200SigSystemsItem.MDC1200SigSystems].Fields[FocusFields.MDC1200EmergencySequenceHex].get_ValueString(recordNumber);
        }
        #region Database Upgrade / Downgrade Functions

        [SuppressMessage("ReSharper", "InconsistentNaming")]
        private VLong SrcSignallingSystemIds = new VLong();
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        private VLong SrcAniSequences = new VLong();
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        private VLong SrcEmergencySequences = new VLong();
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        private VLong SrcStunSequences = new VLong();
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        private VLong SrcReviveSequences = new VLong();
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        private short SrcVersion = 0;


        private void EmptyAllListsAndUpdateVersion(short version)
        {
            SrcVersion = version;
            SrcSignallingSystemIds.Empty();
            SrcAniSequences.Empty();
            SrcEmergencySequences.Empty();
            SrcStunSequences.Empty();
            SrcReviveSequences.Empty();
        }


        public void DowngradeDatabaseTo302(IProvider destProvider)
        {
            var item147 = destProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset];
            // The preset item is rebuilt from scratch: the blank record first, then ANI and
            // emergency only. Stun and revive are not written for this target.
            item147.EmptyItem(true);
            BuildPreDb316MDC1200Sequences(item147, SrcSignallingSystemIds, SrcAniSequences, SrcEmergencySequences);
            SortItem147(item147);

            // The cache is cleared after use so a later conversion cannot reuse stale sequences.
            EmptyAllListsAndUpdateVersion(0);       // invalidate the cached data
        }


        public void RegisterUpgradeSourceProvider(IProvider sourceProvider)
        {
            var sourceVersion = Convert.ToInt16(sourceProvider.Version);
            // Only the first source, or an older one than already cached, replaces the cache, so
            // the oldest source in the 302 to 346 range is the one kept.
            if (SrcVersion == 0 || sourceVersion < SrcVersion)
            {
                if (sourceVersion < 347 && sourceVersion >= 302)
                {
                    EmptyAllListsAndUpdateVersion(sourceVersion);
                    FetchExistingMDC1200Sequences(sourceProvider.Items[(int)NetworkMdc1200SigSystemsItem.MDC1200SigSystems],
                                                  sourceProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset],
                                                  SrcSignallingSystemIds, SrcAniSequences, SrcEmergencySequences, SrcStunSequences, SrcReviveSequences);
                }
            }
        }


        /// <summary>
        /// Remember the cached data from this database instance.
        /// </summary>
        /// <param name="sourceProvider">Provider being downgraded from</param>
        public void RegisterDowngradeSourceProvider(IProvider sourceProvider)
        {
            var version = Convert.ToInt16(sourceProvider.Version);
            // Every downgrade registration resets the cache. Only a version 347 source fills it
            // again; others leave it empty.
            SrcVersion = 0;
            SrcSignallingSystemIds.Empty();
            SrcAniSequences.Empty();
            SrcEmergencySequences.Empty();

            if (version == 347)
            {
                SrcVersion = version;
                FetchExistingMDC1200Sequences(sourceProvider.Items[(int)NetworkMdc1200SigSystemsItem.MDC1200SigSystems],
                                              sourceProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset],
                                              SrcSignallingSystemIds, SrcAniSequences, SrcEmergencySequences, SrcStunSequences, SrcReviveSequences);
            }
        }


        public void ForceDatabase347Compliance(IProvider destProvider)
        {
            var item147 = destProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset];
            item147.EmptyItem(true);
            // Rebuilds the preset item with all four cached sequence types per system, the same as
            // the 347 upgrade. With an empty cache only the blank record remains.
            BuildMDC1200Sequences(item147, SrcSignallingSystemIds, SrcAniSequences, SrcEmergencySequences, SrcStunSequences, SrcReviveSequences);
            SortItem147(item147);

            EmptyAllListsAndUpdateVersion(0);       // invalidate the cached data
        }


        private void SortItem147(IDbItem item147)
        {
            // Sorting by system ID and then type puts the blank record (system 0) first and groups
            // each system's sequences together.
            item147.SortValuesByField(new[] { ExportableFields.SigSystemId, ExportableFields.SequenceType });
        }


        public void UpgradeDatabaseTo347(IProvider destProvider)
        {
            var item147 = destProvider.Items[(int)NetworkPreMdc1200SequencesItem.MDC1200Preset];
            item147.EmptyItem(true);
            BuildMDC1200Sequences(item147, SrcSignallingSystemIds, SrcAniSequences, SrcEmergencySequences, SrcStunSequences, SrcReviveSequences);
            SortItem147(item147);
            EmptyAllListsAndUpdateVersion(0);       // invalidate the cached data
        }


        private void FetchExistingMDC1200Sequences(IDbItem systems, IDbItem sequences, VLong systemIds, VLong aniSequences, VLong emergencySequences, VLong stunSequences, VLong reviveSequences)
        {
            int[] preRecs = null;
            for (int index = 1; index <= systems.RecordCount; index++)
            {
                int sigSystemId = systems.Fields[MdcSigSysFields.SigSystemId].get_ValueLong(index);
                // System ID 0 is the blank placeholder and is skipped.
                if (sigSystemId != 0)
                {
                    sequences.FindMatchesLong(ExportableFields.SigSystemId, sigSystemId, ref preRecs);
                    systemIds.Add(sigSystemId);
                    // Each missing type gets a default value, so all five lists always stay the
                    // same length.
                    aniSequences.Add(AniSequence(sequences, preRecs));
                    emergencySequences.Add(EmergencySequence(sequences, preRecs));
                    stunSequences.Add(StunSequence(sequences, preRecs));
                    reviveSequences.Add(ReviveSequence(sequences, preRecs));
                }
            }
        }


        private void BuildPreDb316MDC1200Sequences(IDbItem sequences, VLong systemIds, VLong aniSequences, VLong emergencySequences)
        {
            // The blank record is added first, so it becomes record 1. Delete loops elsewhere rely
            // on this, since they stop at record 2.
            AddBlankSequence(sequences);
            for (int index = 0; index <= systemIds.Count - 1; index++)
            {
                int sigSystemId = systemIds[index];
                AddAniSequence(sequences, sigSystemId, aniSequences[index]);
                AddEmergencySequence(sequences, sigSystemId, emergencySequences[index]);
            }
        }


        private void BuildMDC1200Sequences(IDbItem sequences, VLong systemIds, VLong aniSequences, VLong emergencySequences, VLong stunSequences, VLong reviveSequences)
        {
            AddBlankSequence(sequences);
            for (int index = 0; index <= systemIds.Count - 1; index++)
            {
                int sigSystemId = systemIds[index];
                AddAniSequence(sequences, sigSystemId, aniSequences[index]);
                AddEmergencySequence(sequences, sigSystemId, emergencySequences[index]);
                AddStunSequence(sequences, sigSystemId, stunSequences[index]);
                AddReviveSequence(sequences, sigSystemId, reviveSequences[index]);
            }
        }


        private void AddSequence(IDbItem sequences, int signallingSystemId, cpcvnw_callSequenceType_t sequenceType, int sequence)
        {
            int recordNum = sequences.AddRecord();
            sequences.Fields[ExportableFields.SigSystemId].set_ValueLong(recordNum, signallingSystemId);
            sequences.Fields[ExportableFields.SequenceType].set_ValueLong(recordNum, (int)sequenceType);
            sequences.Fields[ExportableFields.Sequence].set_ValueLong(recordNum, sequence);
        }


        private void AddBlankSequence(IDbItem sequences)
        {
            AddSequence(sequences, 0, cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_NA, 0);
        }


        private void AddAniSequence(IDbItem sequences, int signallingSystemId, int sequence)
        {
            AddSequence(sequences, signallingSystemId, cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_ANI, sequence);
        }


        private void AddEmergencySequence(IDbItem sequences, int signallingSystemId, int sequence)
        {
            AddSequence(sequences, signallingSystemId, cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_EMERGENCY, sequence);
        }


        private void AddStunSequence(IDbItem sequences, int signallingSystemId, int sequence)
        {
            AddSequence(sequences, signallingSystemId, cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_STUN, sequence);
        }


        private void AddReviveSequence(IDbItem sequences, int signallingSystemId, int sequence)
        {
            AddSequence(sequences, signallingSystemId, cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_REVIVE, sequence);
        }


        private bool GetSequence(IDbItem sequences, cpcvnw_callSequenceType_t sequenceType, int[] presetSequences, ref int sequence)
        {
            foreach (int index in presetSequences)
            {
                // The first record with the matching type wins. Later duplicates are ignored.
                if (sequences.Fields[ExportableFields.SequenceType].get_ValueLong(index) == (int)sequenceType)
                {
                    sequence = sequences.Fields[ExportableFields.Sequence].get_ValueLong(index);
                    return true;
                }
            }
            return false;
        }


        private int AniSequence(IDbItem sequences, int[] presetSequences)
        {
            int aniSequence = 0;
            if (!GetSequence(sequences, cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_ANI, presetSequences, ref aniSequence))
            {
                // Default used when the source has no ANI sequence for this system.
                return 0x8001;
            }
            return aniSequence;
        }


        private int EmergencySequence(IDbItem sequences, int[] presetSequences)
        {
            int emergencySequence = 0;
            if (!GetSequence(sequences, cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_EMERGENCY, presetSequences, ref emergencySequence))
            {
                return 1;
            }
            return emergencySequence;
        }


        private int StunSequence(IDbItem sequences, int[] presetSequences)
        {
            int stunSequence = 0;
            if (!GetSequence(sequences, cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_STUN, presetSequences, ref stunSequence))
            {
                return 0xd400;
            }
            return stunSequence;
        }


        private int ReviveSequence(IDbItem sequences, int[] presetSequences)
        {
            int reviveSequence = 0;
            if (!GetSequence(sequences, cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_REVIVE, presetSequences, ref reviveSequence))
            {
                return 0xd430;
            }
            return reviveSequence;
        }


        //remove all stun/revive rx acknowledge sequences(1034719) from the database
        public void RemoveMDCStunReceiveAckSequences(IDbItem mdc1200PresetSequences)
        {
            // The loop runs backwards so deletions do not skip records. Record 1, the blank entry,
            // is never removed.
            for (var i = mdc1200PresetSequences.RecordCount; i >= 2; i--)
            {
                if (mdc1200PresetSequences.Fields[ExportableFields.SequenceType].get_ValueLong(i) == (int)cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_STUN_RX_ACK
                || mdc1200PresetSequences.Fields[ExportableFields.SequenceType].get_ValueLong(i) == (int)cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_REVIVE_RX_ACK)//revive rx ack seq
                {
                    mdc1200PresetSequences.DeleteRecord(i);
                }
            }
        }


        //make sure that defaults stun/revive and stun/revive ack sequences are in also the CW and V22/Extra
        public void EnsureMDCStunReceiveAckSequencesValid(IDbItem mdc1200Presets)
        {
            // Records appended inside this loop lie above i, so the backward loop never visits
            // them.
            for (var i = mdc1200Presets.RecordCount; i >= 2; i--)
            {
                if (mdc1200Presets.Fields[ExportableFields.SequenceType].get_ValueLong(i) == (int)cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_STUN)
                {
                    // Every stun sequence is forced to 0xD400, the same value StunSequence uses as
                    // its default.
                    mdc1200Presets.Fields[ExportableFields.Sequence].set_ValueLong(i, 0xD400);
                    string[] seqFields = { ExportableFields.SigSystemId, ExportableFields.SequenceType, ExportableFields.Sequence };
                    int[] seqRecords = null;
                    object[] searchData = { mdc1200Presets.Fields[ExportableFields.SigSystemId].get_ValueLong(i), (int)cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_STUN_RX_ACK, 0xD000 };
                    // The stun and revive acknowledge records are added only if no record with the
                    // same system, type and exact value exists. A matching type with a different
                    // value still leads to an added record.
                    if (!mdc1200Presets.FindMatches(seqFields, searchData, ref seqRecords))
                    {
                        mdc1200Presets.AddRecord();
                        mdc1200Presets.Fields[seqFields[0]].set_ValueLong(mdc1200Presets.RecordCount, Convert.ToInt32(searchData[0]));
                        mdc1200Presets.Fields[seqFields[1]].set_ValueLong(mdc1200Presets.RecordCount, Convert.ToInt32(searchData[1]));
                        mdc1200Presets.Fields[seqFields[2]].set_ValueLong(mdc1200Presets.RecordCount, Convert.ToInt32(searchData[2]));
                    }
                    searchData = new object[] { mdc1200Presets.Fields[ExportableFields.SigSystemId].get_ValueLong(i), (int)cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_REVIVE_RX_ACK, 0xD030 };
                    if (!mdc1200Presets.FindMatches(seqFields, searchData, ref seqRecords))
                    {
                        mdc1200Presets.AddRecord();
                        mdc1200Presets.Fields[seqFields[0]].set_ValueLong(mdc1200Presets.RecordCount, Convert.ToInt32(searchData[0]));
                        mdc1200Presets.Fields[seqFields[1]].set_ValueLong(mdc1200Presets.RecordCount, Convert.ToInt32(searchData[1]));
                        mdc1200Presets.Fields[seqFields[2]].set_ValueLong(mdc1200Presets.RecordCount, Convert.ToInt32(searchData[2]));
                    }
                }
                if (mdc1200Presets.Fields[ExportableFields.SequenceType].get_ValueLong(i) == (int)cpcvnw_callSequenceType_t.CPCVNW_CALL_SEQUENCE_REVIVE)//revive seq
                {
                    // Every revive sequence is forced to 0xD430, the same as the ReviveSequence
                    // default.
                    mdc1200Presets.Fields[ExportableFields.Sequence].set_ValueLong(i, 0xD430);
                }
            }
            // Re-sorted because the new acknowledge records were appended at the end.
            mdc1200Presets.SortValuesByField(new[] { ExportableFields.SigSystemId, ExportableFields.SequenceType });
        }

        #endregion
    }

    #endregion
}
#pragma warning restore 1591
