namespace Tiers.T8100
{
	public static class PhoenixCommon
	{
		/// <summary>
		/// Get the record number of the network that the channel is referencing
		/// </summary>
		/// <returns>network record nr, or -1 if not found</returns>
		public static int GetChannelNetworkRecordNr(Types.IProvider provider, int channelRecordNr)
		{
			// Returns -1 when no network record has the channel's network ID. Records are numbered
			// from 1, so index 0 is never searched.
			var channelNetworkId = 0;
			var channelCount = 0;
			var networkCount = 0;
			var networkRecordNr = -1;
			var recNum = 0;

			// This block only reads a count that nothing uses; the lookup below runs whatever the
			// value of channelRecordNr.
			if ((channelRecordNr >= 1))
			{
				var tempChannelNo = channelRecordNr;
				channelCount = provider.Field("ChannelID_t9k").RecordCount;
			}

			channelNetworkId = provider.Field("ChannelNetworkId_t9k").ValueLong(channelRecordNr);
			networkCount = provider.Field("DSDBM_NETWORK_ID").RecordCount;

			// The first matching network record wins when network IDs repeat.
			for (recNum = 1; recNum <= networkCount; recNum++)
			{
				if (provider.Field("DSDBM_NETWORK_ID").ValueLong(recNum) == channelNetworkId)
				{
					networkRecordNr = recNum;
					break;
				}
			}
			return networkRecordNr;
		}

		/// <summary>
		/// Get the signalling system ID of the channel given.
		/// </summary>
		public static int GetChannelSigSysId(Types.IProvider provider, int channelRecordNr)
		{
			// A channel whose network is not found gives -1, and then no signalling system ID (0)
			// is returned.
			var networkRecordNr = GetChannelNetworkRecordNr(provider, channelRecordNr);
			if (networkRecordNr < 1)
			{
				return 0;
			}
			var signalling = provider.Items[21].Fields["SignallingType"].ValueLong(networkRecordNr);
			var sigSysId = 0;
			// A signalling type of 0 means the network has no signalling system, so the ID stays
			// 0.
			if (signalling != 0)
			{
				sigSysId = provider.Items[21].Fields["NetworkSignallingID"].ValueLong(networkRecordNr);
			}

			return sigSysId;
		}

		/// <summary>
		/// Counts the number of populated free format sequences for the given signalling system.
		/// This does not count unpopulated free format sequences or ones above the supported limit.
		/// </summary>
		/// <param name="tier">Current tier, required to access the provider being updated</param>
		/// <param name="sigSysId">The signalling system ID that the sequences should reference</param>
		/// <returns>Number of populated free format sequences</returns>
		public static int CountPopulatedFreeFormatSequencesForSigSys(Types.ITier tier, int sigSysId)
		{
			Types.IProvider provider = tier.CurrentProvider;
			var freeFormatSeqItem = provider.Items[49];
			// Sequence IDs from 1 to 100 are counted. For example, IDs 0 and 101 are skipped even
			// when they are populated.
			var firstValidFreeFormSequenceId = 1;
			var lastValidFreeFormSequenceId = 100;

			var result = 0;
			for (var i = 1; i <= freeFormatSeqItem.RecordCount; i++)
			{
				if (freeFormatSeqItem.Fields["FreeFormSigSysID"].ValueLong(i) == sigSysId)
				{
					var freeFormSequenceId = freeFormatSeqItem.Fields["FreeFormSeqID"].ValueLong(i);
					if (freeFormSequenceId >= firstValidFreeFormSequenceId &&
					    freeFormSequenceId <= lastValidFreeFormSequenceId &&
					    !string.IsNullOrEmpty(freeFormatSeqItem.Fields["FreeFormSequence"].ValueString(i)))
					{
						result++;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Own network definition replacement for RadioTier (for prox converter)
		/// </summary>
		public static void CopyTierToUI(Types.IProvider provider, string derivedFieldId, int recordNr)
		{
			// This method and CopyTierFromUI copy the same string in opposite directions; together
			// they round-trip RadioTier through the derived field.
			provider.Field(derivedFieldId).ValueString(recordNr, provider.Field("0.RadioTier").ValueString(recordNr));
		}

		/// <summary>
		/// Restore value of RadioTier from the own network definition value (for prox converter)
		/// </summary>
		public static void CopyTierFromUI(Types.IProvider provider, string derivedFieldId, int recordNr)
		{
			provider.Field("0.RadioTier").ValueString(recordNr, provider.Field(derivedFieldId).ValueString(recordNr));
		}
	}
}
