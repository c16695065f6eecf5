/*
 * Writes a UI-edited calibration value back into the raw calibration fields of the provider,
 * choosing the work by the field's mapping ID. Most IDs copy a set of virtual fields or field
 * records into a calibration item through shared helpers. Some IDs call a dedicated setter, and
 * one group needs no work. For vector data the tier's multiband flag chooses between the multiband
 * helper and the single-band one. The method returns true for every ID it lists, even when nothing
 * was written, and false for any other ID.
 */
using Garteno.DataSchema.Calibration;
using Types;

namespace Tiers.CalTmaPrinefen
{
    internal static class CalTmaPrinefenTransformFromUI
    {
        public static bool TransformFromUI(ITier tier, IProvider provider, IDbField field, int recordNumber)
        {
            var mappingId = field.MappingId;
            // Item ID and field name joined by a dot; for example, item 12 with field X gives
            // 12.X. Only the deviation setters use it.
            var fieldName = field.ItemId + "." + field.FieldName;
            // The multiband helper and flag come from the tier's support base on every call,
            // before the switch, whether or not the ID uses them.
            var multibandClass = tier.SupportBase().CalTmbTpd.CalMultiband;
            var isMulitband = tier.SupportBase().CalTmbTpd.CalMultibandInfo.IsMultiband;

            switch (mappingId)
            {
                case 800:
                    // Multiband radios write any record, while single-band ones write only records
                    // below 5. Record 5 therefore skips the write yet still returns true.
                    if (isMulitband || !isMulitband && recordNumber < 5)
                    {
                        // After the record number, the arguments give a calibration item, two
                        // names and a list of suffixes. This ID passes five suffixes, 0 to 4, and
                        // the IDs below pass their own item, names and suffixes.
                        Cal.SetCalibrationRawFromVirtualFields(provider, recordNumber, dsdbm_items.CalPt9kScratch, "DB_TX_POWER_CONTROL_VS_FREQUENCY", dsdbm_items.CalTxPowerControlVsFrequency, "DB_TX_POWER_CONTROL_VS_FREQUENCY_", "0", "1", "2", "3", "4");
                    }
                    return true; ;
                case 801:
                    // Final bias 1 and 2, frequency points and forward power points all write into
                    // the first data item. Only their names and suffix lists differ: letters a to
                    // e, or digits 0 to 3.
                    Cal.SetCalibrationRawFromVirtualFields(provider, recordNumber, dsdbm_items.CalPt9kData1, "DB_FINAL_BIAS1", "DB_FINAL_BIAS1", "a", "b", "c", "d", "e");
                    return true;
                case 802:
                    Cal.SetCalibrationRawFromVirtualFields(provider, recordNumber, dsdbm_items.CalPt9kData1, "DB_FINAL_BIAS2", "DB_FINAL_BIAS2", "a", "b", "c", "d", "e");
                    return true;
                case 803:
                    Cal.SetCalibrationRawFromVirtualFields(provider, recordNumber, dsdbm_items.CalPt9kData1, "DB_SET_OF_FREQUENCY_CAL_PTS", "DB_SET_OF_FREQUENCY_CAL_PTS", "a", "b", "c", "d", "e");
                    return true; 
                case 804:
                    Cal.SetCalibrationRawFromVirtualFields(provider, recordNumber, dsdbm_items.CalPt9kData1, "DB_FORWARD_POWER_CAL_PTS", "DB_FORWARD_POWER_CAL_PTS_", "0", "1", "2", "3");
                    return true;
                case 807:
                    // IDs 807 to 810 use the second data item, with six suffixes for mute noise
                    // and three for each of the others.
                    Cal.SetCalibrationRawFromVirtualFields(provider, recordNumber, dsdbm_items.CalPt9kData2, "DB_MUTE_NOISE_CAL_PTS", "DB_MUTE_NOISE_CAL_PTS_", "a", "b", "c", "d", "e", "f");
                    return true;
                case 808:
                    Cal.SetCalibrationRawFromVirtualFields(provider, recordNumber, dsdbm_items.CalPt9kData2, "DB_SQUELCH_THRESHOLDS", "DB_SQUELCH_THRESHOLDS", "a", "b", "c");
                    return true;
                case 809:
                    Cal.SetCalibrationRawFromVirtualFields(provider, recordNumber, dsdbm_items.CalPt9kData2, "DB_RSSI_BUSY_OPENING_POINTS", "DB_RSSI_BUSY_OPENING_POINTS", "a", "b", "c");
                    return true;
                case 810:
                    Cal.SetCalibrationRawFromVirtualFields(provider, recordNumber, dsdbm_items.CalPt9kData2, "DB_RSSI_BUSY_HYSTERESES", "DB_RSSI_BUSY_HYSTERESES", "a", "b", "c");
                    return true;
                    
                case 811:
                    // IDs 811 to 815 write into the TCXO scratch item; 812 is not listed, falls to
                    // the default and returns false.
                    Cal.SetCalibrationRawFromVirtualFields(provider, recordNumber, dsdbm_items.CalTcxod9kScratch, "DB_VCXO_OFFSET_CAL_PTS", "DB_VCXO_OFFSET_CAL_PTS_", "0", "1", "2", "3", "4");
                    return true;
                case 813:
                    Cal.SetCalibrationRawFromVirtualFields(provider, recordNumber, dsdbm_items.CalTcxod9kScratch, "DB_VCO_FREQ_CAL_PTS", "DB_VCO_FREQ_CAL_PTS_", "0", "1", "2", "3", "4", "5", "6", "7", "8");
                    return true;
                case 814:
                    // The two sanity-check sets start their suffixes at 1, not 0: four for one set
                    // and eight for the other.
                    Cal.SetCalibrationRawFromVirtualFields(provider, recordNumber, dsdbm_items.CalTcxod9kScratch, "DB_KVCXO_SANITY_CHECK_VALS", "DB_KVCXO_SANITY_CHECK_VALS_", "1", "2", "3", "4");
                    return true;
                case 815:
                    Cal.SetCalibrationRawFromVirtualFields(provider, recordNumber, dsdbm_items.CalTcxod9kScratch, "DB_KVCO_SANITY_CHECK_VALS", "DB_KVCO_SANITY_CHECK_VALS_", "1", "2", "3", "4", "5", "6", "7", "8");
                    return true;

                // These IDs are accepted with nothing written, so they return true; an ID such as
                // 834 or 836 is not listed and returns false.
                case 827:
                case 828:
                case 829:
                case 830:
                case 831:
                case 835:
                case 838:
                case 850:
                case 889:
                    return true;

                case 832:
                    // Only this case passes the tier itself to its setter.
                    CalRawData.SetTempThresholds(tier, provider, recordNumber);
                    return true; ;
                case 833:
                    Cal.SetTxDriverBias(provider, recordNumber);
                    return true;
                case 837:
                    // The five-point driver bias limit is written only for single-band radios;
                    // multiband ones skip it but still return true.
                    if (!isMulitband)
                    {
                        Cal.SetCalibrationRawFromVirtualFields(provider, recordNumber, dsdbm_items.CalPt9kData1, "DB_TX_DRIVER_BIAS_LIMIT_5_POINTS", "DB_TX_DRIVER_BIAS_LIMIT_", "F0", "F1", "F2", "F3", "F4");
                    }
                    return true;
                case 851:
                    // The FFSK sync word setter takes only the provider, whereas the two RSSI gain
                    // factor setters also take the record number.
                    Cal.SetFFSKSyncWord(provider);
                    return true;
                case 852:
                    Cal.SetRSSIPinSwitchGainFactor(provider, recordNumber);
                    return true;
                case 860:
                    // The three deviation setters are the only ones given the dot-joined field
                    // name along with the record.
                    Cal.SetTxDeviation9130(provider, fieldName, recordNumber);
                    return true;
                case 861:
                    Cal.SetTxDeviation18260(provider, fieldName, recordNumber);
                    return true;
                case 862:
                    Cal.SetTxDeviation11703(provider, fieldName, recordNumber);
                    return true;
                case 887:
                    // Unlike the TCXO copies below, this copy always uses record 1, whatever
                    // record was edited.
                    Cal.CopyFieldToFieldValueWithinItem(provider, dsdbm_items.Cal6521C1V, "CAL_AD6521_VOLTAGE_REFERENCE_OFFSET", "DB_AD6521_VOLTAGE_REFERENCE_OFFSET", 1);
                    return true;
                case 888:
                    Cal.SetRSSIReceiverGainFactor(provider, recordNumber);
                    return true;
                case 890:
                    // Both branches pass identical arguments, two item and name pairs; only the
                    // helper class changes with the multiband flag.
                    if (isMulitband)
                    {
                        multibandClass.SetCalibrationRawVectorFromVirtualFieldRecords(provider, dsdbm_items.CalPt9kData2, "DB_RX_FE_TUNE_CAL_FREQUENCY_PTS", dsdbm_items.CalRxFeTuneCalFreqPts, "CAL_RX_FE_TUNE_CAL_FREQ_PTS");
                    }
                    else
                    {
                        Cal.SetCalibrationRawVectorFromVirtualFieldRecords(provider, dsdbm_items.CalPt9kData2, "DB_RX_FE_TUNE_CAL_FREQUENCY_PTS", dsdbm_items.CalRxFeTuneCalFreqPts, "CAL_RX_FE_TUNE_CAL_FREQ_PTS");
                    }
                    return true;
                case 891:
                    if (isMulitband)
                    {
                        multibandClass.SetCalibrationRawVectorFromVirtualFieldRecords(provider, dsdbm_items.CalPt9kData2, "DB_RX_FE_TUNE_BPFSETTINGS", dsdbm_items.CalRxFeTuneBpfSettings, "CAL_RX_FE_TUNE_BPFSETTINGS");
                    }
                    else
                    {
                        Cal.SetCalibrationRawVectorFromVirtualFieldRecords(provider, dsdbm_items.CalPt9kData2, "DB_RX_FE_TUNE_BPFSETTINGS", dsdbm_items.CalRxFeTuneBpfSettings, "CAL_RX_FE_TUNE_BPFSETTINGS");
                    }
                                      
                    return true;
                case 892:
                    if (isMulitband)
                    {
                        multibandClass.SetCalibrationRawVectorFromVirtualFieldRecords(provider, dsdbm_items.CalPt9kData2, "DB_RSSI_CAL_FREQUENCY_PTS", dsdbm_items.CalRssiCalFrequencyPts, "CAL_RSSI_CAL_FREQUENCY_PTS");
                    }
                    else
                    {
                        Cal.SetCalibrationRawVectorFromVirtualFieldRecords(provider, dsdbm_items.CalPt9kData2, "DB_RSSI_CAL_FREQUENCY_PTS", dsdbm_items.CalRssiCalFrequencyPts, "CAL_RSSI_CAL_FREQUENCY_PTS");
                    }
                    return true;
                case 893:
                    // The delta gain setters take only the provider, so the record number plays no
                    // part.
                    Cal.SetRSSIDeltaGainValues(provider);
                    return true;
                case 894:
                    Cal.SetAGCDeltaGainValues(provider);
                    return true;
                case 895:
                    if (isMulitband)
                    {

                        // Both branches write four vectors in the same fixed order: mute noise
                        // readings, then narrow, medium and wide squelch hysteresis.
                        multibandClass.SetCalibrationRawVectorFromVirtualFieldRecords(provider, dsdbm_items.CalPt9kData2, "DB_MUTE_NOISE_READINGS", dsdbm_items.CalMuteNoiseReadings, "CAL_MUTE_NOISE_READINGS");
                        multibandClass.SetCalibrationRawVectorFromVirtualFieldRecords(provider, dsdbm_items.CalPt9kData2, "SQUELCH_HISTERESIS_NARROW_BAND", dsdbm_items.CalSquelchHisteresisNarrowBand, "CAL_SQUELCH_HISTERESIS_NARROW_BAND");
                        multibandClass.SetCalibrationRawVectorFromVirtualFieldRecords(provider, dsdbm_items.CalPt9kData2, "SQUELCH_HISTERESIS_MEDIUM_BAND", dsdbm_items.CalSquelchHisteresisMediumBand, "CAL_SQUELCH_HISTERESIS_MEDIUM_BAND");
                        multibandClass.SetCalibrationRawVectorFromVirtualFieldRecords(provider, dsdbm_items.CalPt9kData2, "SQUELCH_HISTERESIS_WIDE_BAND", dsdbm_items.CalSquelchHisteresisWideBand, "CAL_SQUELCH_HISTERESIS_WIDE_BAND");
                    }
                    else
                    {
                        Cal.SetCalibrationRawVectorFromVirtualFieldRecords(provider, dsdbm_items.CalPt9kData2, "DB_MUTE_NOISE_READINGS", dsdbm_items.CalMuteNoiseReadings, "CAL_MUTE_NOISE_READINGS");
                        Cal.SetCalibrationRawVectorFromVirtualFieldRecords(provider, dsdbm_items.CalPt9kData2, "SQUELCH_HISTERESIS_NARROW_BAND", dsdbm_items.CalSquelchHisteresisNarrowBand, "CAL_SQUELCH_HISTERESIS_NARROW_BAND");
                        Cal.SetCalibrationRawVectorFromVirtualFieldRecords(provider, dsdbm_items.CalPt9kData2, "SQUELCH_HISTERESIS_MEDIUM_BAND", dsdbm_items.CalSquelchHisteresisMediumBand, "CAL_SQUELCH_HISTERESIS_MEDIUM_BAND");
                        Cal.SetCalibrationRawVectorFromVirtualFieldRecords(provider, dsdbm_items.CalPt9kData2, "SQUELCH_HISTERESIS_WIDE_BAND", dsdbm_items.CalSquelchHisteresisWideBand, "CAL_SQUELCH_HISTERESIS_WIDE_BAND");
                    }
                    return true;

                case 896:
                    // The TX and RX TCXO copies stay within the scratch item and use the edited
                    // record.
                    Cal.CopyFieldToFieldValueWithinItem(provider, dsdbm_items.CalTcxod9kScratch, "CAL_TX_TCXO", "DB_TX_TCXO", recordNumber);
                    return true;
                case 897:
                    Cal.CopyFieldToFieldValueWithinItem(provider, dsdbm_items.CalTcxod9kScratch, "CAL_RX_TCXO", "DB_RX_TCXO", recordNumber);
                    return true;
                case 898:
                    if (isMulitband)
                    {
                        multibandClass.SetCalibrationRawVectorFromVirtualFieldRecords(provider, dsdbm_items.CalPt9kData2, "DB_AGC_VOLTAGE_CAL_PTS", dsdbm_items.CalAgcVoltageCalPts, "CAL_AGC_VOLTAGE_CAL_PTS");
                    }
                    else
                    {
                        Cal.SetCalibrationRawVectorFromVirtualFieldRecords(provider, dsdbm_items.CalPt9kData2, "DB_AGC_VOLTAGE_CAL_PTS", dsdbm_items.CalAgcVoltageCalPts, "CAL_AGC_VOLTAGE_CAL_PTS");
                    }
                   
                    return true;
                // Any mapping ID not listed here, such as 805, returns false without touching the
                // provider.
                default:
                    return false;
            }
        }
    }
}
