/*
 * Maintains a provider's DTMF signalling tables: per-network configuration records, a preset
 * sequence item that holds ANI and emergency invite sequences, and two view items that show those
 * sequences separately for editing. Adding or deleting a signalling system changes the network
 * select, configuration and preset sequence items together, and the view variants do the same on
 * the two views. CreatePresetSequenceViews rebuilds the views from the preset sequences, and
 * SetFilteredSequences writes edited view strings back into them.
 * DetectAndRepairMissingDtmfSequences lays the preset item out as a leading placeholder record
 * followed by an ANI then emergency pair per network, which is the layout the record-number
 * helpers index.
 */
namespace Tiers.Tx9100
{
	using Garteno.Utilities;
	using TerminalSupportSoftwareResources.Properties;
	using Types;
	using System;
	using System.Linq;

	public class Dtmf : T8200.DtmfBase
	{
		/// <summary>
		/// Copies the current network's sequence string from each view back into the preset
		/// sequence item, using the same layout as GetANISequenceRecord and
		/// GetEmergencySequenceRecord. Example: with CurrentNetworkNr 2, ANI view record 2 goes to
		/// preset record 4 and emergency view record 2 goes to preset record 5. It returns true on
		/// every path, including when nothing is written.
		/// </summary>
		public bool SetFilteredSequences(ITier tier)
		{
			PresetSequence[] filteredSequenceSettings = new[] { BuildPresetSequence((int) DbIdsNbase.DSDB_DTMF_ANI_ID, "DSDBM_DTMF_ANI_ID", Garteno.DataSchema.cpcvnw_callSequenceType_t.cpcvnw_callSequenceTypeAniFwdSendOthers),
								BuildPresetSequence((int) DbIdsNbase.DSDB_DTMF_EMERGENCY_ID, "DSDBM_DTMF_EMERGENCY_ID", Garteno.DataSchema.cpcvnw_callSequenceType_t.cpcvnw_callSequenceTypeInviteSendOthers) };

			IProvider provider = tier.CurrentProvider;

			// CurrentNetworkNr is read from record 1, and a number beyond the configuration record
			// count ends the method before any write.
			int numNetworkConfigurations = provider.get_Field("CurrentNetworkNr").get_ValueLong(1);
			if (numNetworkConfigurations > provider.Items[(int)DbIdsNbase.DSDB_DTMF_NETWORK_CFG_ID].RecordCount)
			{
				return true;
			}

			IDbItem networkPresetSequence = provider.Items[(int)DbIdsNbase.DSDB_DTMF_NETWORK_PRESET_SEQ_ID];

			foreach (PresetSequence seqInfo in filteredSequenceSettings)
			{
				IDbItem sequenceItem = provider.Items[seqInfo.Item];
				// A view with no records has nothing to copy back, so its sequence type is
				// skipped.
				if (sequenceItem.RecordCount == 0)
				{
					continue;
				}

				switch (seqInfo.MinSequenceType)
				{
					case Garteno.DataSchema.cpcvnw_callSequenceType_t.cpcvnw_callSequenceTypeAniFwdSendOthers:
						networkPresetSequence.Fields["DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI"].set_ValueString(numNetworkConfigurations * 2,
								sequenceItem.Fields["DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI"].get_ValueString(numNetworkConfigurations));
						break;

					case Garteno.DataSchema.cpcvnw_callSequenceType_t.cpcvnw_callSequenceTypeInviteSendOthers:
						networkPresetSequence.Fields["DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI"].set_ValueString((numNetworkConfigurations * 2) + 1,
								sequenceItem.Fields["DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI"].get_ValueString(numNetworkConfigurations));
						break;
				}
			}

			return true;
		}

		/// <summary>
		/// Rejects an empty sequence while another setting depends on it, and a non-empty one with
		/// a leading or trailing gap, notifying the user in each case. Example: "12-34" passes,
		/// while "-1234" and "1234-" fail. Only the two named uiids have empty-value checks, so an
		/// empty value for any other uiid passes.
		/// </summary>
		public virtual bool ValidateDTMFSequence(ITier tier, string uiid, int recordNumber, string value)
		{
			IProvider provider = tier.CurrentProvider;

			if (string.IsNullOrEmpty(value))
			{
				// An empty emergency sequence is refused only when emergency is enabled and the
				// callout type is nonzero.
				if (uiid == "DTMFEmergencySequence" &&
						provider.get_Field("EmergencyEnabled").get_ValueLong(recordNumber) == 1 &&
						provider.get_Field("EmCalloutType").get_ValueLong(recordNumber) != 0)
				{
					tier.Messenger.Notify(Resources.TheEmergencySequenceForThisProfileCannotBeSetToNoneAsItIsBeingUsedByADedicatedEmergencyChannel, NotifyStyle.Error);
					return false;
				}

				if (uiid == "DTMFAniSequence8200")
				{
					if (provider.get_Field("EmCyclingANI").get_ValueLong(recordNumber) == 1)
					{
						tier.Messenger.Notify(Resources.IfYouWishToHaveAnEmptyAniSequenceYouMustFirstDisableEmergencyAni, NotifyStyle.Error);
						return false;
					}

					if (provider.get_Field("SignallingOnPTTPress_t9k").get_ValueLong(recordNumber) == 1 ||
							provider.get_Field("SignallingOnPTTRelease_t9k").get_ValueLong(recordNumber) == 1)
					{
						tier.Messenger.Notify(Resources.ThisAniSequenceCannotBeDeletedsignallingOnPttPressOrSignallingOnPttReleaseForThisProfileIsUsingThisS, NotifyStyle.Error);
						return false;
					}
				}
			}
			else if (value.StartsWith("-") || value.EndsWith("-"))
			{
				tier.Messenger.Notify(Resources.TheDtmfSequenceCanNotStartOrEndWithAGap, NotifyStyle.Error);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Adds one network select record, one configuration record linked to it, and two preset
		/// sequence records, ANI first and emergency invite second, all tagged with profileId. A
		/// profileId of 0 is replaced by the DSDBM_NETWORK_ID value at recordNumber.
		/// </summary>
		public void AddDTMFSigSystem(ITier tier, int recordNumber, int profileId = 0)
		{
			IProvider provider = tier.CurrentProvider;

			IDbItem networkSelect = provider.Items[(int)DbIdsNbase.DSDB_NETWORK_SELECT_ID];
			IDbItem DTMFNetworkCfg = provider.Items[(int) DbIdsNbase.DSDB_DTMF_NETWORK_CFG_ID];
			IDbItem DTMFNetworkPresetSeg = provider.Items[(int) DbIdsNbase.DSDB_DTMF_NETWORK_PRESET_SEQ_ID];

			if (profileId == 0)
			{
				profileId = provider.get_Field("DSDBM_NETWORK_ID").get_ValueLong(recordNumber);
			}
			int selectRecord = networkSelect.AddRecord();
			int networkRecord = DTMFNetworkCfg.AddRecord();

			// Active DTMF record
			DTMFNetworkCfg.Fields["DTMFNetworkSigSystemID"].set_ValueLong(networkRecord, profileId);
			// Links the new configuration record to the select record number just added.
			DTMFNetworkCfg.Fields["DTMFNetworkToneSetupRecord"].set_ValueLong(networkRecord, selectRecord);

			// ANI
			int presetSeqRecord = DTMFNetworkPresetSeg.AddRecord();
			// Creating ANI before invite keeps the pair order that the record-number helpers below
			// assume.
			DTMFNetworkPresetSeg.Fields["DTMFNetworkPresetSeqSigSysID"].set_ValueLong(presetSeqRecord, profileId);
			DTMFNetworkPresetSeg.Fields["DTMFNetworkPresetSeqType"].set_ValueLong(presetSeqRecord, (int)Garteno.DataSchema.cpcvnw_callSequenceType_t.cpcvnw_callSequenceTypeAniFwdSendOthers);

			// Emergency Invite
			presetSeqRecord = DTMFNetworkPresetSeg.AddRecord();
			DTMFNetworkPresetSeg.Fields["DTMFNetworkPresetSeqSigSysID"].set_ValueLong(presetSeqRecord, profileId);
			DTMFNetworkPresetSeg.Fields["DTMFNetworkPresetSeqType"].set_ValueLong(presetSeqRecord, (int)Garteno.DataSchema.cpcvnw_callSequenceType_t.cpcvnw_callSequenceTypeInviteSendOthers);
		}

		/// <summary>
		/// Mirrors AddDTMFSigSystem on the two view items, with the same profileId fallback, and
		/// gives each new view record an empty sequence string.
		/// </summary>
		public void AddDTMFSigSystemViewItems(ITier tier, int recordNumber, int profileId)
		{
			IProvider provider = tier.CurrentProvider;

			IDbItem dtmfAniSeq = provider.Items[(int)DbIdsNbase.DSDB_DTMF_ANI_ID];
			IDbItem dtmfEmergSeq = provider.Items[(int)DbIdsNbase.DSDB_DTMF_EMERGENCY_ID];

			if (profileId == 0)
			{
				profileId = provider.get_Field("DSDBM_NETWORK_ID").get_ValueLong(recordNumber);
			}

			int presetSeqRecord = dtmfAniSeq.AddRecord();
			dtmfAniSeq.Fields["DTMFNetworkPresetSeqSigSysID"].set_ValueLong(presetSeqRecord, profileId);
			dtmfAniSeq.Fields["DTMFNetworkPresetSeqType"].set_ValueLong(presetSeqRecord, (int)Garteno.DataSchema.cpcvnw_callSequenceType_t.cpcvnw_callSequenceTypeAniFwdSendOthers);
			dtmfAniSeq.Fields["DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI"].set_ValueString(presetSeqRecord, string.Empty);

			presetSeqRecord = dtmfEmergSeq.AddRecord();
			dtmfEmergSeq.Fields["DTMFNetworkPresetSeqSigSysID"].set_ValueLong(presetSeqRecord, profileId);
			dtmfEmergSeq.Fields["DTMFNetworkPresetSeqType"].set_ValueLong(presetSeqRecord, (int)Garteno.DataSchema.cpcvnw_callSequenceType_t.cpcvnw_callSequenceTypeInviteSendOthers);
			dtmfEmergSeq.Fields["DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI"].set_ValueString(presetSeqRecord, string.Empty);
		}

		/// <summary>
		/// Rebuilds both views from scratch. They are emptied first and stay empty when there are
		/// no configuration records.
		/// </summary>
		public void CreatePresetSequenceViews(ITier tier)
		{
			int[] recordMatches = null;
			IProvider provider = tier.CurrentProvider;
			IDbItem presetSeq = provider.Items[(int)DbIdsNbase.DSDB_DTMF_NETWORK_PRESET_SEQ_ID];
			IDbItem aniView = provider.Items[(int)DbIdsNbase.DSDB_DTMF_ANI_ID];
			IDbItem emergView = provider.Items[(int)DbIdsNbase.DSDB_DTMF_EMERGENCY_ID];
			IDbItem callLabels = provider.Items[(int)DbIdsNbase.DSDB_ALPHA_LABEL_ID];

			aniView.EmptyItem(false);
			emergView.EmptyItem(false);

			if (provider.Items[(int)DbIdsNbase.DSDB_DTMF_NETWORK_CFG_ID].RecordCount == 0)
			{
				return;
			}

			// Map call labels to preset sequence
			int labelLocRecord, labelRecordNum;
			for (int seqRecord = 1; seqRecord <= presetSeq.RecordCount; seqRecord++)
			{
				// A reference of 0 means no label. Otherwise label record ref + 1 is read, so a
				// reference of 3 reads label record 4.
				labelRecordNum = presetSeq.Fields["DSDBM_DTMF_NETWORK_TX_CALL_LABEL_REF"].get_ValueLong(seqRecord);

				if (labelRecordNum == 0)
				{
					continue;
				}

				labelLocRecord = labelRecordNum + 1;
				presetSeq.Fields["DSDBM_DTMF_NETWORK_PRESET_CALL_LABEL"].set_ValueString(seqRecord, callLabels.Fields["DSDBM_ALPHA_LABEL_LABEL"].get_ValueString(labelLocRecord));
			}

			// Configuration records are walked in order, so view records are grouped by
			// configuration record, and each group follows the order FindMatchesLong returns.
			for (int dtmfRecord = 1; dtmfRecord <= provider.Items[(int)DbIdsNbase.DSDB_DTMF_NETWORK_CFG_ID].RecordCount; dtmfRecord++)
			{
				int networkSysID = provider.Items[(int)DbIdsNbase.DSDB_DTMF_NETWORK_CFG_ID].Fields["DTMFNetworkSigSystemID"].get_ValueLong(dtmfRecord);

				if (presetSeq.FindMatchesLong("DTMFNetworkPresetSeqSigSysID", networkSysID, ref recordMatches))
				{
					foreach (int seqRecord in recordMatches)
					{
						Garteno.DataSchema.cpcvnw_callSequenceType_t sequenceType = (Garteno.DataSchema.cpcvnw_callSequenceType_t) presetSeq.Fields["DTMFNetworkPresetSeqType"].get_ValueLong(seqRecord);

						IDbItem viewItem = null;
						string uiid = string.Empty;

						// The self and others variants of a type share one view. Any other type
						// matches no view and is left out.
						switch (sequenceType)
						{
							case Garteno.DataSchema.cpcvnw_callSequenceType_t.cpcvnw_callSequenceTypeAniFwdSendSelf:
							case Garteno.DataSchema.cpcvnw_callSequenceType_t.cpcvnw_callSequenceTypeAniFwdSendOthers:
								viewItem = aniView;
								uiid = "DSDBM_DTMF_ANI_ID";
								break;

							case Garteno.DataSchema.cpcvnw_callSequenceType_t.cpcvnw_callSequenceTypeInviteSendSelf:
							case Garteno.DataSchema.cpcvnw_callSequenceType_t.cpcvnw_callSequenceTypeInviteSendOthers:
								viewItem = emergView;
								uiid = "DSDBM_DTMF_EMERGENCY_ID";
								break;

							default:
								break;
						}
						if (viewItem is object)
						{
							int viewRecordNumber = viewItem.AddRecord();

							// Copy matching sequence record to item
							presetSeq.CopyRecordToItem(seqRecord, viewItem, viewRecordNumber);

							// Update type to hide the difference
							viewItem.Fields[uiid].set_ValueLong(viewRecordNumber, (int)sequenceType);
						}
					}
				}
			}
		}

		/// <summary>
		/// Deletes a signalling system: first every preset sequence record carrying its system ID,
		/// then the select and configuration records at recordNumber.
		/// </summary>
		public void DeleteDTMFSigSystem(ITier tier, int recordNumber)
		{
			IProvider provider = tier.CurrentProvider;

			IDbItem networkSelect = provider.Items[(int)DbIdsNbase.DSDB_NETWORK_SELECT_ID];
			IDbItem DTMFNetworkCfg = provider.Items[(int) DbIdsNbase.DSDB_DTMF_NETWORK_CFG_ID];
			IDbItem DTMFNetworkPresetSeg = provider.Items[(int) DbIdsNbase.DSDB_DTMF_NETWORK_PRESET_SEQ_ID];

			int networkCfgRecord = recordNumber;
			int netID = DTMFNetworkCfg.Fields["DTMFNetworkSigSystemID"].get_ValueLong(networkCfgRecord);

			// Start searching items at the end. Since we're deleting them we need to maintain the count before and after.
			for (int presetSeqRecord = DTMFNetworkPresetSeg.RecordCount; presetSeqRecord >= 2; presetSeqRecord--)
			{
				// Walking backwards means a deletion never shifts a record still to be checked.
				// Stopping at 2 leaves record 1, the placeholder that
				// DetectAndRepairMissingDtmfSequences copies in first.
				if (DTMFNetworkPresetSeg.Fields["DTMFNetworkPresetSeqSigSysID"].get_ValueLong(presetSeqRecord) == netID)
				{
					DTMFNetworkPresetSeg.DeleteRecord(presetSeqRecord);
				}
			}

			// The select record is deleted at the configuration record's number, which relies on
			// both items having been added to in step, as AddDTMFSigSystem does.
			networkSelect.DeleteRecord(networkCfgRecord);
			DTMFNetworkCfg.DeleteRecord(recordNumber);
		}

		/// <summary>
		/// Removes the same record number from both views, matching the one record each that
		/// AddDTMFSigSystemViewItems adds.
		/// </summary>
		public void DeleteDTMFSigSystemViewItems(ITier tier, int recordNumber)
		{
			IProvider provider = tier.CurrentProvider;

			provider.Items[(int)DbIdsNbase.DSDB_DTMF_ANI_ID].DeleteRecord(recordNumber);
			provider.Items[(int)DbIdsNbase.DSDB_DTMF_EMERGENCY_ID].DeleteRecord(recordNumber);
		}

		/// <summary>
		/// Reads from the emergency view, not the preset sequence item, so the result reflects the
		/// view as last built or edited.
		/// </summary>
		public string GetEmergencySequence(ITier tier, int recordNumber)
		{
			IProvider provider = tier.CurrentProvider;

			return provider.Items[(int)DbIdsNbase.DSDB_DTMF_EMERGENCY_ID].Fields["DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI"].get_ValueString(recordNumber);
		}

		/// <summary>
		/// Example: configuration record 3 gives preset record 6, and record 1 stays with the
		/// placeholder.
		/// </summary>
		public int GetANISequenceRecord(int dtmfRecordNumber)
		{
			// Each record in DTMF preset sequence view contains ANI then EMG, so the record number is twice the dtmf record
			return dtmfRecordNumber * 2;
		}

		/// <summary>
		/// Example: configuration record 3 gives preset record 7.
		/// </summary>
		public int GetEmergencySequenceRecord(int dtmfRecordNumber)
		{
			// Each record in DTMF preset sequence view contains ANI then EMG, so the record number is twice the dtmf record + 1
			return (dtmfRecordNumber * 2) + 1;
		}

		/// <summary>
		/// Goes through every network profile. Where SignallingType is 2 and CallMute is set, it
		/// clears CallMute and both inhibit-when-call-inactive flags. It always returns true.
		/// </summary>
		public bool OnPostReadProcessing(ITier tier)
		{
			int networkCfgRecords = tier.CurrentProvider.Items[(int) DbIdsNbase.DSDB_NETWORK_PROFILE_ID].RecordCount;
			IDbItem networkConfig = tier.CurrentProvider.Items[(int)DbIdsNbase.DSDB_NETWORK_PROFILE_ID];

			for (int networkNr = 1; networkNr <= networkCfgRecords; networkNr++)
			{
				int signallingType = networkConfig.Fields["SignallingType"].get_ValueLong(networkNr);
				int callMute = networkConfig.Fields["CallMute"].get_ValueLong(networkNr);

				if (signallingType == 2 && callMute == 1)
				{
					networkConfig.Fields["CallMute"].set_ValueLong(networkNr, 0);
					networkConfig.Fields["InhibitPTTTxWhenCallInactive"].set_ValueLong(networkNr, 0);
					networkConfig.Fields["InhibitEPTT1WhenCallInactive"].set_ValueLong(networkNr, 0);
				}
			}

			return true;
		}

		/// <summary>
		/// Rebuilds the destination preset sequences from the source. It warns through the source
		/// provider's messenger only when a missing sequence had to be created.
		/// </summary>
		public virtual void BackwardsCompatibilityRepairMissingDtmfSequences(IProvider sourceProvider, IProvider destProvider)
		{
			bool repairedDtmfSequences = DetectAndRepairMissingDtmfSequences(sourceProvider, destProvider);
			if(repairedDtmfSequences)
			{
				sourceProvider.Messenger.Notify(Resources.BackwardsCompatibilityDetectedAndRepairedInvalidDtmfSequences, NotifyStyle.Warning);
			}
		}

		/// <summary>
		/// Empties destSequences and copies source record 1 in as the placeholder. It then appends
		/// an ANI and an emergency invite record for each NetworkPointer in profile order, copying
		/// the matching source record or creating an empty one. Example: profiles pointing at
		/// networks 5 and 7 give records 2 and 3 for network 5 and records 4 and 5 for network 7,
		/// whatever the source order. It returns true only if at least one record was created
		/// rather than copied.
		/// </summary>
		internal virtual bool DetectAndRepairMissingDtmfSequences(IProvider sourceProvider, IProvider destProvider)
		{
			var networks = sourceProvider.Items[(int)DbIdsNbase.DSDB_NETWORK_PROFILE_ID];
			var sourceSequences = sourceProvider.Items[(int)DbIdsNbase.DSDB_DTMF_NETWORK_PRESET_SEQ_ID];
			var destSequences = destProvider.Items[(int)DbIdsNbase.DSDB_DTMF_NETWORK_PRESET_SEQ_ID];

			var networkIds = from rn in networks.RecordNumbers select networks.Fields["NetworkPointer"].get_ValueLong(rn);
			var changesRequired = false;

			// destSequences is rewritten even when nothing is missing, so source records for
			// networks that no profile points at are not carried over.
			destSequences.EmptyItem(true);
			var dummyRecord = destSequences.AddRecord();
			sourceSequences.CopyRecordToItem(1, destSequences, dummyRecord); // Dummy record

			var networkIDField = destSequences.Fields["DTMFNetworkPresetSeqSigSysID"];
			var sequenceTypeField = destSequences.Fields["DTMFNetworkPresetSeqType"];
			var sequenceField = destSequences.Fields["DTMFNetworkPresetSequence"];

			foreach (var networkId in networkIds)
			{
				foreach (var sequenceType in new[] { Garteno.DataSchema.cpcvnw_callSequenceType_t.cpcvnw_callSequenceTypeAniFwdSendOthers, Garteno.DataSchema.cpcvnw_callSequenceType_t.cpcvnw_callSequenceTypeInviteSendOthers })
				{
					var newDestRecord = destSequences.AddRecord();

					var matchedRecord = FindMatchingRecord(sourceSequences, networkId, sequenceType);
					if(matchedRecord != 0)
					{
						sourceSequences.CopyRecordToItem(matchedRecord, destSequences, newDestRecord);
						continue;
					}

					networkIDField.set_ValueLong(newDestRecord, networkId);
					sequenceTypeField.set_ValueLong(newDestRecord, (int)sequenceType);
					// A created record gets an empty number list as its sequence.
					sequenceField.set_ValueNumList(newDestRecord, new Types.Vector.VLong());
					changesRequired = true;
				}
			}

			return changesRequired;
		}


		/// <summary>
		/// Returns the first record with the given system ID and type, or 0 from FirstOrDefault
		/// when none matches, which the caller treats as missing.
		/// </summary>
		private int FindMatchingRecord(IDbItem dtmfSequences, int networkId, Garteno.DataSchema.cpcvnw_callSequenceType_t sequenceType)
		{
			return dtmfSequences.RecordNumbers.Where(recordNumber => dtmfSequences.Fields["DTMFNetworkPresetSeqSigSysID"].get_ValueLong(recordNumber) == networkId
													&& dtmfSequences.Fields["DTMFNetworkPresetSeqType"].get_ValueLong(recordNumber) == (int)sequenceType).FirstOrDefault();
		}

		/// <summary>
		/// Pairs a view item index with a sequence type. SetFilteredSequences switches on that type
		/// to choose the preset record slot.
		/// </summary>
		internal struct PresetSequence
		{
			public int Item;
			public string Uiid;
			public Garteno.DataSchema.cpcvnw_callSequenceType_t MinSequenceType;
		}

		private PresetSequence BuildPresetSequence(int item, string uiid, Garteno.DataSchema.cpcvnw_callSequenceType_t minSequenceType)
		{
			return new PresetSequence { Item = item, Uiid = uiid, MinSequenceType = minSequenceType };
		}
	}
}
