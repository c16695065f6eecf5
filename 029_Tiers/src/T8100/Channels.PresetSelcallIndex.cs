/*
 * Converts between the selcall burst index strings shown for channels (item 5) and preset call
 * records (item 76) and the zero-based pointers into the fixed format bursts of item 30.
 * GetPresetSelcallIndex reads a pointer for one derived field and builds the display text from
 * that item 30 record through the selcall mapping helpers. SetPresetSelcallIndex goes the other
 * way. From the entered text it finds the channel's network in item 21, that network's signal
 * system in item 29, then the item 30 burst of the right type with a matching UGBurstSeq, and
 * stores its pointer. An empty text or a network that is not a selcall network sets the pointer to
 * 0.
 */
using System;
using Garteno.DataSchema;
using Types;

namespace Tiers.T8100
{
    internal static partial class Channels
    {
        #region Preset Selcall Index

        /// <summary>
        /// Get the preset selcall index field values based on the values in table 5
        /// </summary>
        /// <param name="derivedFieldId">The derrived field id for the selcall index
        /// field we are calculating and building and filling the cbo with.</param>
        public static void GetPresetSelcallIndex(IProvider provider, string derivedFieldId, int recordNumber)
        {
            // Stays 0 when derivedFieldId matches none of the cases below, which leaves the
            // derived field set to an empty string.
            int burstSeqValue = 0;
            string selCallIndex = String.Empty;
            int length;

            // if there is no pointer no need to proceed
            length = derivedFieldId.IndexOf('.');

            // The text before the first '.' is parsed as the item number, so derivedFieldId must
            // contain a '.' after an integer. Item 5 always continues, item 76 continues only when
            // its preset has a nonzero zone reference, and any other item returns without writing.
            switch (int.Parse(derivedFieldId.Substring(0, length)))
            {
                case 5:
                    break;
                case 76:
                    if (provider.Items[76].Fields["DSDBM_PRESET_CALL_ZONE_REF"].get_ValueLong(recordNumber) == 0)
                        return;
                    break;
                default:
                    return;
            }

            switch (derivedFieldId)
            {
                case "5.RepeaterAccessToneSeq":
                    {
                        burstSeqValue = provider.get_Field("5.RepeaterAccessTone").get_ValueLong(recordNumber);
                        break;
                    }
                case "5.Lead-In-ToneSeq":
                    {
                        burstSeqValue = provider.get_Field("5.Lead-In-Tone").get_ValueLong(recordNumber);
                        break;
                    }
                case "76.RepeaterBurstSeq":
                    {
                        burstSeqValue = provider.get_Field("76.DSDBM_CHANNEL_SEL_RPT_BURST_INDEX_POINTER").get_ValueLong(recordNumber);
                        break;
                    }
                case "76.CallerIDBurstSeq":
                    {
                        burstSeqValue = provider.get_Field("76.DSDBM_CHANNEL_SEL_CALLER_ID_INDEX_POINTER").get_ValueLong(recordNumber);
                        break;
                    }
                case "76.TXCallBurstSeq":
                    {
                        burstSeqValue = provider.get_Field("76.DSDBM_CHANNEL_SEL_TXCALL_INDEX_POINTER").get_ValueLong(recordNumber);
                        break;
                    }
                case "76.StatusBurstSeq":
                    {
                        burstSeqValue = provider.get_Field("76.DSDBM_CHANNEL_SEL_STATUS_INDEX_POINTER").get_ValueLong(recordNumber);
                        break;
                    }

            }

            // A pointer of 0 is taken as no burst, so the field is written as an empty string.
            // Otherwise the pointer is zero-based: a value of 3 selects item 30 record 4.
            if (burstSeqValue != 0)
            {
                // Turns the number list of the selected burst record into text before the two UI
                // mappings below adjust it.
                selCallIndex = TierSupportHelpers.SupportBase(provider).T8200.SelcallUtils.NumarrayToString(provider.get_Field("30.FixedFormatBurstSeq").get_ValueNumList(burstSeqValue + 1));
                // need to make sure this is the correct fixed format burst type
                var recNr = FixedFormatBursts.GetSigSysRecNrForFixedFormBurst(provider, burstSeqValue + 1);
                var burstType = provider.Items[30].Fields["FixedFormatBurstType"].get_ValueLong(burstSeqValue + 1);
                // The signal system record found for the burst supplies the DerivedTxFormat used,
                // together with the burst's type, to map status bursts. The result is then passed
                // through MapBurstToUI with the same record and type.
                selCallIndex = SelcallSetup.MapStatusBurstToUI(selCallIndex, provider.Items[29].Fields["DerivedTxFormat"].get_ValueString(recNr), (FixedFormatBurstType)burstType);

                selCallIndex = SelcallSetup.MapBurstToUI(provider, recNr, selCallIndex, burstType);
            }

            // Reached whenever the item check above passes, so a zero pointer replaces any earlier
            // text with an empty string.
            provider.get_Field(derivedFieldId).set_ValueString(recordNumber, selCallIndex);
        }

        /// <summary>
        /// Reverse of GetPresetSelcallIndex, driven by the field that changed rather than by a
        /// derived field id.
        /// </summary>
        public static void SetPresetSelcallIndex(IProvider provider, IDbField field, int recordNumber)
        {
            string sUtgField2 = String.Empty;
            int channelRecordNumber = 0;
            int networkRecordNumber = 0;
            int signalSystemRecordNumber = 0;
            int businessRuleZoneNumber = 0;
            int businessRuleChannelNumber = 0;
            int[] fixedFormatBurstRecordNumbers = null;
            FixedFormatBurstType burstType = FixedFormatBurstType.Repeater;
            IDbField fixedFormatPointerField = null;

            // The entered burst text, compared as it stands with UGBurstSeq in item 30 below.
            sUtgField2 = field.get_ValueString(recordNumber);

            switch (field.ItemId)
            {
                case 5:
                    {
                        // For item 5 the field's own record is the channel record, used below to
                        // find the network.
                        channelRecordNumber = recordNumber;
                        switch (field.FieldName)
                        {
                            case "RepeaterAccessToneSeq":
                                {
                                    fixedFormatPointerField = provider.Items[5].Fields["RepeaterAccessTone"];
                                    burstType = FixedFormatBurstType.RepeaterAccessTones;
                                    break;
                                }
                            case "Lead-In-ToneSeq":
                                {
                                    fixedFormatPointerField = provider.Items[5].Fields["Lead-In-Tone"];
                                    burstType = FixedFormatBurstType.LeadInTones;
                                    break;
                                }
                        }
                        break;
                    }
                case 76:
                    {
                        businessRuleZoneNumber = provider.Items[76].Fields["DSDBM_PRESET_CALL_ZONE_REF"].get_ValueLong(recordNumber);
                        businessRuleChannelNumber = provider.Items[76].Fields["DSDBM_PRESET_CALL_CHANNEL_REF"].get_ValueLong(recordNumber);
                         
                        // A zero zone reference returns before any pointer is written, matching
                        // GetPresetSelcallIndex, which writes nothing for such presets.
                        if (businessRuleZoneNumber == 0)
                        {
                            return;
                        }

                        // The channel record is found in item 5 by zone ID and channel number; it
                        // supplies the network for this preset.
                        channelRecordNumber = provider.Items[5].FindMatchBinary(new[] { "ZoneID", "DSDBM_CHANNEL_CHANNEL_NUMBER" }, new object[] { businessRuleZoneNumber, businessRuleChannelNumber });

                        switch (field.FieldName)
                        {
                            case "RepeaterBurstSeq":
                                {
                                    fixedFormatPointerField = provider.Items[76].Fields["DSDBM_CHANNEL_SEL_RPT_BURST_INDEX_POINTER"];
                                    burstType = FixedFormatBurstType.Repeater;
                                    break;
                                }
                            case "CallerIDBurstSeq":
                                {
                                    fixedFormatPointerField = provider.Items[76].Fields["DSDBM_CHANNEL_SEL_CALLER_ID_INDEX_POINTER"];
                                    burstType = FixedFormatBurstType.CallerId;
                                    break;
                                }
                            case "TXCallBurstSeq":
                                {
                                    fixedFormatPointerField = provider.Items[76].Fields["DSDBM_CHANNEL_SEL_TXCALL_INDEX_POINTER"];
                                    burstType = FixedFormatBurstType.TxCall;
                                    break;
                                }
                            case "StatusBurstSeq":
                                {
                                    fixedFormatPointerField = provider.Items[76].Fields["DSDBM_CHANNEL_SEL_STATUS_INDEX_POINTER"];
                                    burstType = FixedFormatBurstType.Status;
                                    break;
                                }
                        }

                        break;
                    }
                default:
                    return;
            }

            // Clearing the text sets the pointer to 0, which GetPresetSelcallIndex reads back as
            // no burst.
            if (String.IsNullOrEmpty(sUtgField2))
            {
                fixedFormatPointerField.set_ValueLong(recordNumber, 0);
                return;
            }

            // The channel's network is taken from its UI network ID field and matched against
            // DSDBM_NETWORK_ID in item 21.
            int channelNetworkId = provider.get_Field("5.ChannelNetworkIdUI").get_ValueLong(channelRecordNumber);

            // If no record matches, the loop ends with networkRecordNumber one past RecordCount,
            // which the next check detects.
            for (networkRecordNumber = 1; networkRecordNumber <= provider.Items[21].RecordCount; networkRecordNumber++)  // find the network record
            {
                if (provider.get_Field("21.DSDBM_NETWORK_ID").get_ValueLong(networkRecordNumber) == channelNetworkId)
                    break;
            }

            // FT107630 preset channel having been removed, the network id field would then default to 0 and not be found in the network list 
            // revert in this case  to network id 1
            if (networkRecordNumber > provider.Items[21].RecordCount)
            {
                // The reset record is used for the rest of the save and to build the message.
                networkRecordNumber = 1;
                System.Diagnostics.Debug.WriteLine("Error processing channel: " + provider.get_Field("5.ChannelIDTracker").get_ValueLong(channelRecordNumber) + ", network: " + channelNetworkId + " not found." + Environment.NewLine + "Using network: " + provider.get_Field("21.DSDBM_NETWORK_ID").get_ValueLong(networkRecordNumber) + " for this channel");
            }

            // Only selcall networks get a burst pointer here; for any other signalling type the
            // pointer is set to 0. For a selcall network, the loop looks for the item 29 record
            // whose SignalSystemId equals the network's NetworkSignallingID.
            if (provider.get_Field("21.SignallingType").get_ValueLong(networkRecordNumber) == (int)cpcvnw_networkType_t.CPCVNW_SELCALL_NETWORK)
            {
                for (signalSystemRecordNumber = 1;
                     signalSystemRecordNumber <= provider.Items[29].RecordCount;
                     signalSystemRecordNumber++)  // find the signal sytem record
                    if (provider.get_Field("29.SignalSystemId").get_ValueLong(signalSystemRecordNumber) == provider.get_Field("21.NetworkSignallingID").get_ValueLong(networkRecordNumber))
                        break;
            }
            else
            {
                fixedFormatPointerField.set_ValueLong(recordNumber, 0);
                return;
            }

            int signalSystemId = provider.Items[29].Fields["SignalSystemId"].get_ValueLong(signalSystemRecordNumber);

            IDbItem fixedFormatBursts = provider.Items[30];

            // Collects the item 30 records of this signal system; the first one with the wanted
            // burst type and the same UGBurstSeq text is used.
            if (fixedFormatBursts.FindMatchesLong("FixedFormatSigSystemID", signalSystemId, ref fixedFormatBurstRecordNumbers))
            {
                foreach (int fixedFormatBurstRecordNumber in fixedFormatBurstRecordNumbers)
                {
                    if (fixedFormatBursts.Fields["FixedFormatBurstType"].get_ValueLong(fixedFormatBurstRecordNumber)
                        == (int)burstType
                        && fixedFormatBursts.Fields["UGBurstSeq"].get_ValueString(fixedFormatBurstRecordNumber)
                        == sUtgField2)
                    {
                        // Stored zero-based, so item 30 record 5 is saved as 4. If no record
                        // matches, the pointer keeps its previous value.
                        fixedFormatPointerField.set_ValueLong(recordNumber, fixedFormatBurstRecordNumber - 1);
                        
                        return;
                    }
                }
            }
        }

        
        #endregion
    }
}
