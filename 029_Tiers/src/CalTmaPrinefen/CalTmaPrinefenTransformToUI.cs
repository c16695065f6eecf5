/*
 * Maps a calibration field's mapping id to the routine that fills its user-interface values from
 * raw radio data, and reports whether the id is known. TransformToUI reads the mapping id and
 * builds an item-dot-field key. It then fetches the multiband helper and its info from the tier's
 * support object and switches on the id. Most ids call one static Cal helper with a fixed item and
 * fixed field names. Multiband-aware ids pick either the multiband helper instance or the matching
 * Cal method. A set of ids is accepted with no work, and only ids outside every case return false.
 */
using Garteno.DataSchema.Calibration;
using Garteno.Utilities.Standard;
using Tiers.CalTmaPrinefen;
using Tiers.CalTmbTpdTpg;
using Types;
using Tiers.Common;
using XpaCore;
using TerminalSupportSoftwareResources.Properties;

namespace Tiers.CalTmaPrinefen
{
    /// <summary>
    /// Holds no state; the whole conversion lives in the one static method.
    /// </summary>
    static class CalTmaPrinefenTransformToUI
    {
        /// <summary>
        /// Returns true whenever mappingId matches a case, whether or not any work was done there,
        /// so a true result means the id is handled rather than that values changed; recordNumber
        /// is passed on to the helpers that take one.
        /// </summary>
        public static bool TransformToUI(ICalTier tier, IProvider provider, IDbField field, int recordNumber)
        {
            int mappingId = field.MappingId;
            // Example: an ItemId of 12 and a FieldName of Dev give "12.Dev"; only cases 860 to 862
            // pass this key on.
            string uiHandlerData = field.ItemId + "." + field.FieldName; // used for methods that require tx dev mapping ids
            // Both multiband values are fetched before the switch, even for ids that never use
            // them, so the support object must be reachable on every call.
            var calMultiband = TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultiband;
            CalMultibandInfo calMultibandInfo = TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultibandInfo;

            switch (mappingId)
            {
                case 800:
                    // Runs for every record on a multiband radio but only for records below 5
                    // otherwise; record 5 on a single-band radio is skipped, yet the method still
                    // returns true.
                    if ((calMultibandInfo.IsMultiband) || (recordNumber < 5))
                    {
                        // Here the raw item and the preset item differ, and the stem ends with an
                        // underscore, pairing it with the numeric suffixes 0 to 4.
                        Cal.GetCalibrationVirtualsFromRawField(provider, recordNumber, false, dsdbm_items.Tx_Power_Control_Values, "DB_TX_POWER_CONTROL_VS_FREQUENCY",
                                                                                                 dsdbm_items.ctf_Tx_Power_Presets, "DB_TX_POWER_CONTROL_VS_FREQUENCY_", new string[] { "0", "1", "2", "3", "4" });
                    }
                    break;

                case 801:
                    // These cases pass the same name as both raw field and stem, paired with
                    // letter suffixes; the boolean argument is false for cases 800 to 804 and true
                    // for every generic call from 807 on.
                    Cal.GetCalibrationVirtualsFromRawField(provider, recordNumber, false, dsdbm_items.Tx_Parameters1, "DB_FINAL_BIAS1",
                                                                      "DB_FINAL_BIAS1", new string[] { "a", "b", "c", "d", "e" });
                    break;

                case 802:
                    Cal.GetCalibrationVirtualsFromRawField(provider, recordNumber, false, dsdbm_items.Tx_Parameters1, "DB_FINAL_BIAS2",
                                                                      "DB_FINAL_BIAS2", new string[] { "a", "b", "c", "d", "e" });
                    break;

                case 803:
                    Cal.GetCalibrationVirtualsFromRawField(provider, recordNumber, false, dsdbm_items.Tx_Parameters1,
                                                                      "DB_SET_OF_FREQUENCY_CAL_PTS",
                                                                      "DB_SET_OF_FREQUENCY_CAL_PTS", new string[] { "a", "b", "c", "d", "e" });
                    break;

                case 804:
                    // Four points, with numeric suffixes 0 to 3 and an underscore-ended stem.
                    Cal.GetCalibrationVirtualsFromRawField(provider, recordNumber, false, dsdbm_items.Tx_Parameters1,
                                                                      "DB_FORWARD_POWER_CAL_PTS",
                                                                      "DB_FORWARD_POWER_CAL_PTS_", new string[] { "0", "1", "2", "3" });
                    break;
                       

                case 807:
                    Cal.GetCalibrationVirtualsFromRawField(provider, recordNumber, true, dsdbm_items.Rx_Parameters1,
                                                                      "DB_MUTE_NOISE_CAL_PTS",
                                                                      "DB_MUTE_NOISE_CAL_PTS_", new string[] { "a", "b", "c", "d", "e", "f" });
                    break;

                case 808:
                    Cal.GetCalibrationVirtualsFromRawField(provider, recordNumber, true, dsdbm_items.Rx_Parameters1,
                                                                      "DB_SQUELCH_THRESHOLDS",
                                                                      "DB_SQUELCH_THRESHOLDS", new string[] { "a", "b", "c" });
                    break;

                case 809:
                    Cal.GetCalibrationVirtualsFromRawField(provider, recordNumber, true, dsdbm_items.Rx_Parameters1,
                                                                      "DB_RSSI_BUSY_OPENING_POINTS",
                                                                      "DB_RSSI_BUSY_OPENING_POINTS", new string[] { "a", "b", "c" });
                    break;

                case 810:
                    Cal.GetCalibrationVirtualsFromRawField(provider, recordNumber, true, dsdbm_items.Rx_Parameters1,
                                                                      "DB_RSSI_BUSY_HYSTERESES",
                                                                      "DB_RSSI_BUSY_HYSTERESES", new string[] { "a", "b", "c" });
                    break;

                case 811:
                    Cal.GetVCXOOffsetCalPts(provider, recordNumber);
                    break;

                case 813:
                    // Nine numeric suffixes start at 0 here, while 814 and 815 start their
                    // suffixes at 1, with four and eight entries respectively.
                    Cal.GetCalibrationVirtualsFromRawField(provider, recordNumber, true, dsdbm_items.Rx_Parameters2,
                                                                      "DB_VCO_FREQ_CAL_PTS",
                                                                      "DB_VCO_FREQ_CAL_PTS_",
                                                                      new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8" });

                    break;

                case 814:
                    Cal.GetCalibrationVirtualsFromRawField(provider, recordNumber, true, dsdbm_items.Rx_Parameters2,
                                                                      "DB_KVCXO_SANITY_CHECK_VALS",
                                                                      "DB_KVCXO_SANITY_CHECK_VALS_",
                                                                      new string[] { "1", "2", "3", "4" });
                    break;

                case 815:
                    Cal.GetCalibrationVirtualsFromRawField(provider, recordNumber, true, dsdbm_items.Rx_Parameters2,
                                                                      "DB_KVCO_SANITY_CHECK_VALS",
                                                                      "DB_KVCO_SANITY_CHECK_VALS_",
                                                                      new string[] { "1", "2", "3", "4", "5", "6", "7", "8" });
                    break;

                case 831:
                    
                    // Initialise runs first on every call for this id, before the band source is
                    // chosen.
                    calMultibandInfo.Initialise(tier);
                    // Only these three tier types can take the item 43 path; any other type drops
                    // through to the frequency-limit call.
                    if ((tier.CurrentProvider.TierType == TierType.CAL_TMA_PRINEFEN) ||
                    (tier.CurrentProvider.TierType == TierType.CAL_TM4_TP4) ||
                    (tier.CurrentProvider.TierType == TierType.CAL_TM5_TP5))
                    {
                        // The provider version string is parsed as an integer, so a non-numeric
                        // version throws FormatException; it is only parsed for the three tier
                        // types listed above.
                        if (int.Parse(tier.CurrentProvider.Version) >= (int)CommonCalFunctions.PrinefenVersion._100)
                        { 
                            Cal.GetBandFromItem43(tier);
                            // This break leaves the whole switch, so GetBandFromFrequencyLimits
                            // runs only when the tier type or version test fails, for example with
                            // a version below the PrinefenVersion._100 value.
                            break;
                        }    
                    }
                    
                    Cal.GetBandFromFrequencyLimits(tier);
                    break;

				case 832:
					// Unlike the other cases, this one reads through CalRawData and passes the
					// tier as well as the provider.
					CalRawData.GetTempThresholds(tier, provider, recordNumber);
					break;

				case 833:
                    Cal.GetTxDriverBias(provider, recordNumber);
                    break;

                case 837:
                    // Suffixes F0 to F4 pair with the stem, and the raw field name differs from
                    // the stem here.
                    Cal.GetCalibrationVirtualsFromRawField(provider, recordNumber, true, dsdbm_items.Tx_Parameters1, "DB_TX_DRIVER_BIAS_LIMIT_5_POINTS",
                        "DB_TX_DRIVER_BIAS_LIMIT_", new string[] { "F0", "F1", "F2", "F3", "F4"});
                    break;

                case 851:
                    // Takes no record number, so the same work runs whichever record is requested.
                    Cal.GetFFSKSyncWord(provider);
                    break;

                case 852:
                    Cal.GetRSSIPinSwitchGainFactor(provider, recordNumber);
                    break;

                case 860:
                    // Cases 860 to 862 are the only users of the item-dot-field key built above.
                    Cal.GetTxDeviation9130(provider, uiHandlerData, recordNumber);
                    break;

                case 861:
                    Cal.GetTxDeviation18260(provider, uiHandlerData, recordNumber);
                    break;

                case 862:
                    Cal.GetTxDeviation11703(provider, uiHandlerData, recordNumber);
                    break;

                case 887:
                    // Record 1 is passed as a fixed value instead of recordNumber, so the copy
                    // uses record 1 whichever record was requested.
                    Cal.CopyFieldToFieldValueWithinItem(provider, dsdbm_items.AD6521_Extra_Parameters,
                        "DB_AD6521_VOLTAGE_REFERENCE_OFFSET", "CAL_AD6521_VOLTAGE_REFERENCE_OFFSET", 1);
                    break;

                case 888:
                    Cal.GetRSSIReceiverGainFactor(provider, recordNumber);
                    break;

                case 889:
                    // Works from the tier alone, with no provider or record.
                    Cal.GetDeviationDefaults(tier);
                    break;

                case 890:
				{
                    // Cases 890, 891, 892, 895 and 898 share this shape. The multiband helper
                    // instance handles multiband radios, and the static Cal method with identical
                    // arguments handles the rest, so any change to the arguments must be made in
                    // both branches.
                    if (calMultibandInfo.IsMultiband)
					{
						calMultiband.GetCalibrationVirtualFieldRecordsFromRawVectorField(provider, dsdbm_items.Rx_Parameters1,
							"DB_RX_FE_TUNE_CAL_FREQUENCY_PTS", dsdbm_items.CAL_RX_FE_Tune_Cal_FreqValues, "CAL_RX_FE_TUNE_CAL_FREQ_PTS");
						break;
					}
					else
					{
						Cal.GetCalibrationVirtualFieldRecordsFromRawVectorField(provider, dsdbm_items.Rx_Parameters1,
						"DB_RX_FE_TUNE_CAL_FREQUENCY_PTS", dsdbm_items.CAL_RX_FE_Tune_Cal_FreqValues, "CAL_RX_FE_TUNE_CAL_FREQ_PTS");
						break;
					}
                }

                case 891:
                {
                    if (calMultibandInfo.IsMultiband)
					{
						calMultiband.GetCalibrationVirtualFieldRecordsFromRawVectorField(provider, dsdbm_items.Rx_Parameters1,
						"DB_RX_FE_TUNE_BPFSETTINGS", dsdbm_items.CAL_RX_FE_Tune_BpfSettingsValues, "CAL_RX_FE_TUNE_BPFSETTINGS");
						break;
					}
					else
					{
						Cal.GetCalibrationVirtualFieldRecordsFromRawVectorField(provider, dsdbm_items.Rx_Parameters1,
						"DB_RX_FE_TUNE_BPFSETTINGS", dsdbm_items.CAL_RX_FE_Tune_BpfSettingsValues, "CAL_RX_FE_TUNE_BPFSETTINGS");
						break;
					}
                }

                case 892:
                {
                    if (calMultibandInfo.IsMultiband)
					{
						calMultiband.GetCalibrationVirtualFieldRecordsFromRawVectorField(provider, dsdbm_items.Rx_Parameters1,
						"DB_RSSI_CAL_FREQUENCY_PTS", dsdbm_items.CAL_Rssi_Cal_FreqValues, "CAL_RSSI_CAL_FREQUENCY_PTS");
						break;
					}
					else
					{
						Cal.GetCalibrationVirtualFieldRecordsFromRawVectorField(provider, dsdbm_items.Rx_Parameters1,
						"DB_RSSI_CAL_FREQUENCY_PTS", dsdbm_items.CAL_Rssi_Cal_FreqValues, "CAL_RSSI_CAL_FREQUENCY_PTS");
						break;
					}
                }

                case 893:
	            {
		            Cal.GetRSSIDeltaGainVals(provider);
		            break;
	            }

	            case 894:
                    Cal.GetAGCDeltaGainVals(provider);
                    break;

                case 895:
                {
                    if (calMultibandInfo.IsMultiband)
					{
						// The four fields are converted in the same order in both branches, each
						// pairing a raw vector field with its calibration item and calibration
						// field.
						calMultiband.GetCalibrationVirtualFieldRecordsFromRawVectorField(provider, dsdbm_items.Rx_Parameters1,
							"DB_MUTE_NOISE_READINGS", dsdbm_items.CAL_Mute_Noise_Readings, "CAL_MUTE_NOISE_READINGS");

						calMultiband.GetCalibrationVirtualFieldRecordsFromRawVectorField(provider, dsdbm_items.Rx_Parameters1,
							"SQUELCH_HISTERESIS_NARROW_BAND", dsdbm_items.CAL_Squelch_Histeresis_Narrow_Band, "CAL_SQUELCH_HISTERESIS_NARROW_BAND");

						calMultiband.GetCalibrationVirtualFieldRecordsFromRawVectorField(provider, dsdbm_items.Rx_Parameters1,
							"SQUELCH_HISTERESIS_MEDIUM_BAND", dsdbm_items.CAL_Squelch_Histeresis_Medium_Band, "CAL_SQUELCH_HISTERESIS_MEDIUM_BAND");

						calMultiband.GetCalibrationVirtualFieldRecordsFromRawVectorField(provider, dsdbm_items.Rx_Parameters1,
							"SQUELCH_HISTERESIS_WIDE_BAND", dsdbm_items.CAL_Squelch_Histeresis_Wide_Band, "CAL_SQUELCH_HISTERESIS_WIDE_BAND");
						break;
					}
					else
					{
						Cal.GetCalibrationVirtualFieldRecordsFromRawVectorField(provider, dsdbm_items.Rx_Parameters1,
							"DB_MUTE_NOISE_READINGS", dsdbm_items.CAL_Mute_Noise_Readings, "CAL_MUTE_NOISE_READINGS");

						Cal.GetCalibrationVirtualFieldRecordsFromRawVectorField(provider, dsdbm_items.Rx_Parameters1,
							"SQUELCH_HISTERESIS_NARROW_BAND", dsdbm_items.CAL_Squelch_Histeresis_Narrow_Band, "CAL_SQUELCH_HISTERESIS_NARROW_BAND");

						Cal.GetCalibrationVirtualFieldRecordsFromRawVectorField(provider, dsdbm_items.Rx_Parameters1,
							"SQUELCH_HISTERESIS_MEDIUM_BAND", dsdbm_items.CAL_Squelch_Histeresis_Medium_Band, "CAL_SQUELCH_HISTERESIS_MEDIUM_BAND");

						Cal.GetCalibrationVirtualFieldRecordsFromRawVectorField(provider, dsdbm_items.Rx_Parameters1,
							"SQUELCH_HISTERESIS_WIDE_BAND", dsdbm_items.CAL_Squelch_Histeresis_Wide_Band, "CAL_SQUELCH_HISTERESIS_WIDE_BAND");
						break;
					}
                }

                case 896:
                    // The multiband TCXO transform runs before the copy without any IsMultiband
                    // test, unlike the vector cases.
                    calMultiband.TransformTcxoValuesToUi(provider, recordNumber);
                    Cal.CopyFieldToFieldValueWithinItem(provider, dsdbm_items.Rx_Parameters2, "DB_TX_TCXO", "CAL_TX_TCXO", recordNumber);
                    break;

                case 897:
                    // Receive counterpart of the copy in 896, without the multiband transform.
                    Cal.CopyFieldToFieldValueWithinItem(provider, dsdbm_items.Rx_Parameters2, "DB_RX_TCXO", "CAL_RX_TCXO", recordNumber);
                    break;

                case 898:
                {
                    if (calMultibandInfo.IsMultiband)
					{
						calMultiband.GetCalibrationVirtualFieldRecordsFromRawVectorField(provider, dsdbm_items.Rx_Parameters1,
						"DB_AGC_VOLTAGE_CAL_PTS", dsdbm_items.CAL_AGC_Voltage_Cal_Pts, "CAL_AGC_VOLTAGE_CAL_PTS");
						break;
					}
					else
					{
						Cal.GetCalibrationVirtualFieldRecordsFromRawVectorField(provider, dsdbm_items.Rx_Parameters1,
						"DB_AGC_VOLTAGE_CAL_PTS", dsdbm_items.CAL_AGC_Voltage_Cal_Pts, "CAL_AGC_VOLTAGE_CAL_PTS");
						break;
					}
                }

                // These ids are accepted as handled with no conversion, so they return true rather
                // than false.
                case 805:
                case 827:
                case 828:
                case 829:
                case 830:
                case 835:
                case 838:
                case 840:
                case 850:
                case 900:
                    break;

                default:
		            // Any id not listed, such as 806, 812 or 834, reports false.
		            return false;
            }
            // Reached by every case that breaks, including skipped branches such as case 800 with
            // a high record on a single-band radio.
            return true;
        }
    }
}
