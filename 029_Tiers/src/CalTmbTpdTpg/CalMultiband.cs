/*
 * Fills and reshapes per-sub-band calibration records in the radio's data-sheet items, using
 * calibration parameter tables selected by band description, hardware id, hardware revision and
 * radio option. Each table is a string dictionary, and TryGetSubandValueString tries a sub-band
 * key of the form Name_S<index> before the plain Name, so one table can serve single-band and
 * multi-band radios. On a band change, SelectedBandChanged stores the band code and trims every
 * listed item to its minimum record count. For the two dual-band codes it then grows those items
 * back to one set of records per sub-band. SetCalibrationValuesForSuppliedRadioInformation fills
 * as many records as each item holds when it is called. Two converters move values between a
 * vector field holding one packed vector per record and a flat field holding one value per record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Calibration;
using pcapps_rssiBusyHystereses_t = Garteno.DataSchema.Calibration.pcapps_rssiBusyHystereses_t;
using TerminalSupportSoftwareResources;
using Tiers.Common.Frequencies;
using Tiers.CalTmaPrinefen;
using Types;
using Types.Vector;
using XpaCore;
using pcapps_radiobands_t = Garteno.DataSchema.pcapps_radiobands_t;

namespace Tiers.CalTmbTpdTpg
{
    /// <summary>
    /// Holds no state of its own. Every method works only on the provider or tier passed in, so any
    /// instance behaves the same.
    /// </summary>
    public class CalMultiband
    {
        /// <summary>
        /// Rebuilds the sub-band choices from scratch. It empties the list, reads the band code
        /// from record 1 of Band_t9k_cal, then adds one key and description pair per single band.
        /// </summary>
        public void ModifySubbandComboItems(IProvider provider, ComboItems comboItems)
        {
            comboItems.Clear();
            // The long value is cast straight to the band enum. The cast does not check that the
            // code is a defined member.
            var bandType = (pcapps_radiobands_t)(long)provider.Field("Band_t9k_cal").get_ValueLong(1);
            comboItems.AddRange(GetSubBandDescriptions(provider, bandType));
        }

        /// <summary>
        /// Copies the two TX and two RX TCXO values in record 1 of the TCXO item's DB lists into
        /// four separate UI fields. This only happens for the listed cal tier types.
        /// </summary>
        public void TransformTcxoValuesToUi(IProvider provider, int recordNumber)
        {
            if (!TierTypeProperties.IsTmbTmcTpdTpgTphCal(provider.TierType)) return;
            // The four UI fields hold a single set and are always written at record 1, so any
            // record number above 1 returns without changing them.
            if (recordNumber > 1) return;

            var item43 = provider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_TCXO_VERIFICATION_FACTOR_INFO];
            // Each list is expected to hold at least two entries, because indices 0 and 1 are read
            // without a length check.
            var TxTcxo = item43["DB_TX_TCXO"].get_ValueNumList(1);
            var RxTcxo = item43["DB_RX_TCXO"].get_ValueNumList(1);
            provider.Field("DSDBM_PCA_FIELD_TX_TCXO_1").set_ValueLong(1, TxTcxo[0]);
            provider.Field("DSDBM_PCA_FIELD_TX_TCXO_2").set_ValueLong(1, TxTcxo[1]);
            provider.Field("DSDBM_PCA_FIELD_RX_TCXO_1").set_ValueLong(1, RxTcxo[0]);
            provider.Field("DSDBM_PCA_FIELD_RX_TCXO_2").set_ValueLong(1, RxTcxo[1]);
        }

        /// <summary>
        /// Writes one edited UI value back into the CAL_TX_TCXO or CAL_RX_TCXO list, chosen by the
        /// UI field id. Both lists are then stored into every record of the TCXO item. An unknown
        /// id returns false before anything is written.
        /// </summary>
        public bool UpdateDualTcXoValues(ITier tier, int value, string uiid)
        {
            var item43 = tier.CurrentProvider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_TCXO_VERIFICATION_FACTOR_INFO];
            // Both lists are taken from record 1 and used as the base for every record, so values
            // that differed in later records are replaced.
            var TxTcxo = item43["CAL_TX_TCXO"].get_ValueNumList(1);
            var RxTcxo = item43["CAL_RX_TCXO"].get_ValueNumList(1);
            // For example, uiid DSDBM_PCA_FIELD_RX_TCXO_2 with value 12 sets RxTcxo[1] to 12 and
            // leaves TxTcxo as read.
            switch (uiid)
            {
                case "DSDBM_PCA_FIELD_TX_TCXO_1":
                    TxTcxo[0] = value;
                    break;
                case "DSDBM_PCA_FIELD_TX_TCXO_2":
                    TxTcxo[1] = value;
                    break;
                case "DSDBM_PCA_FIELD_RX_TCXO_1":
                    RxTcxo[0] = value;
                    break;
                case "DSDBM_PCA_FIELD_RX_TCXO_2":
                    RxTcxo[1] = value;
                    break;
                default:
                    return false;
            }
            // Records are 1-based, so the loop runs from 1 to RecordCount inclusive. The bound
            // re-reads the same item that item43 already refers to.
            for (int i = 1; i <= tier.CurrentProvider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_TCXO_VERIFICATION_FACTOR_INFO].RecordCount; i++)
            {
                // Both lists are written to each record, even though only one of them changed.
                item43["CAL_RX_TCXO"].set_ValueNumList(i, RxTcxo);
                item43["CAL_TX_TCXO"].set_ValueNumList(i, TxTcxo);
            }
            return true;
        }

        /// <summary>
        /// Returns one pair per single band. The key is the enum's integer value as text. The value
        /// is the last two characters of the enum name, then the MAIN-tier frequency range in
        /// brackets.
        /// </summary>
        private List<KeyValuePair<string, string>> GetSubBandDescriptions(
            IProvider provider,
            pcapps_radiobands_t bandType)
        {
            // A multiband code expands to every single band of each of its switchable bands,
            // flattened in order. Any other code yields just itself.
            var bands = bandType.IsMultiband()
                            ? (IEnumerable<pcapps_radiobands_t>)bandType.GetMultiBandSwitchableBands().SelectMany(
                                switchableBand => switchableBand.GetSingleBands())
                            : new[] { bandType };

            return (from subBand in bands
                    let subBandString = subBand.ToString()
                    let shortdescr = subBandString.Substring(subBandString.Length - 2)
                    let frequencyRange = TierSupportHelpers.Support(provider).FrequencyValidator.GetFormattedBandRange(TierType.MAIN, subBand)
                    select new KeyValuePair<string, string>(
                        ((int)subBand).ToString(),
                        shortdescr + " " + "(" + frequencyRange + ")")).ToList();
        }

        /// <summary>
        /// The order of steps matters here. The band field is written first. Next, the records are
        /// trimmed and regrown for that band. The multiband info is re-initialised only after the
        /// new records exist. Finally, the form is refreshed and the change committed.
        /// </summary>
        public void SelectedBandChanged(ICalTier tier, int band)
        {
            tier.CurrentProvider.Field("Band_t9k_cal").set_ValueLong(1, band);
            SetupDbForNewBand(tier, band);
            TierSupportHelpers.Support(tier).CalMultibandInfo.Initialise(tier);
            tier.Messenger.RefreshCurrentForm();
            tier.Messenger.Commit();
        }

        /// <summary>
        /// For each TX power record, reads five power targets, from very low to very high, out of
        /// the connected radio's cplTxPowerControlTargets table. It stores the square root of each,
        /// times 1000 and rounded, in DB_POWER_LEVELSQRT.
        /// </summary>
        public void SetPwrLevelSqrts(ICalTier tier)
        {
            var fields = tier.CalParameters.GetTableForConnectedRadio(tier, "cplTxPowerControlTargets", "");
            var txPowerItem = tier.CurrentProvider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_TX_POWER];
            // The 0-based i is also the sub-band index used for _S<i> keys. The record written is
            // i + 1.
            for (int i = 0; i < txPowerItem.RecordCount; i++)
            {
                var iPowerSqrt = new VLong();
                iPowerSqrt.Capacity = 5;
                // For example, a target of 2.25 gives a square root of 1.5, times 1000 is 1500.
                // Convert.ToInt32 rounds to the nearest integer, with halves going to even. Table
                // text is parsed with invariant culture.
                iPowerSqrt.Add(Convert.ToInt32(Math.Sqrt(TryGetSubandValueDouble(fields, "VeryLoPowerLevelF4", i)) * 1000));
                iPowerSqrt.Add(Convert.ToInt32(Math.Sqrt(TryGetSubandValueDouble(fields, "LoPowerLevelF4", i)) * 1000));
                iPowerSqrt.Add(Convert.ToInt32(Math.Sqrt(TryGetSubandValueDouble(fields, "MedPowerLevelF4", i)) * 1000));
                iPowerSqrt.Add(Convert.ToInt32(Math.Sqrt(TryGetSubandValueDouble(fields, "HiPowerLevelF4", i)) * 1000));
                iPowerSqrt.Add(Convert.ToInt32(Math.Sqrt(TryGetSubandValueDouble(fields, "VeryHiPowerLevelF4", i)) * 1000));

                txPowerItem["DB_POWER_LEVELSQRT"].set_ValueNumList(i + 1, iPowerSqrt);
            }
        }

        /// <summary>
        /// Fills items 40, 41, 42, 43, 71 and 82 from the tables selected by the supplied radio
        /// details. Each Populate step loops over the records its item already holds, so the band
        /// layout decides how many sub-bands get values.
        /// </summary>
        public void SetCalibrationValuesForSuppliedRadioInformation(ICalTier tier, string bandDescription,
            short hardwareRevision, string radioOption, string hardwareId)
        {
            var provider = tier.CurrentProvider;
            var bandLimits = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "BandLimits", radioOption);


            // Each Populate step reads its own tables. Item 71 needs no table and is simply
            // zeroed.
            PopulateItem40FromXmlValues(tier, bandDescription, hardwareRevision, radioOption, hardwareId);
            PopulateItem41FromXmlValues(tier, bandDescription, hardwareRevision, radioOption, hardwareId);
            PopulateItem42FromXmlValues(tier, bandDescription, hardwareRevision, radioOption, hardwareId);
            PopulateItem43FromXmlValues(tier, bandDescription, hardwareRevision, radioOption, hardwareId);
            PopulateItem71SetToZero(tier);
            PopulateItem82FromXmlValues(tier, bandDescription, hardwareRevision, radioOption, hardwareId);

            // DB_KVCO_SANITY_CHECK_VALS_1 in record 1 of the TCXO item works as a once-only flag.
            // While it is 0, the item 41 and 42 defaults are written and the flag is then set to
            // 1. Later calls leave those default fields unchanged, because the Populate steps
            // write other fields.
            if (provider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_TCXO_VERIFICATION_FACTOR_INFO]["DB_KVCO_SANITY_CHECK_VALS_1"].get_ValueLong(1) == 0)
            {
                SetItem41Defaults(tier, bandDescription, hardwareRevision, radioOption, hardwareId);
                SetItem42Defaults(tier, bandDescription, hardwareRevision, radioOption, hardwareId);
                provider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_TCXO_VERIFICATION_FACTOR_INFO]["DB_KVCO_SANITY_CHECK_VALS_1"].set_ValueLong(1, 1);
            }
        }

        /// <summary>
        /// Unpacks a vector field, which has one vector per source record, into a flat destination
        /// field with one value per record. Values are laid out back to back. Entry j of source
        /// record i goes to destination record curRow + j + 1, where curRow is the total length of
        /// all earlier vectors.
        /// </summary>
        public void GetCalibrationVirtualFieldRecordsFromRawVectorField(IProvider provider,
            dsdbm_items sourceItemNumber, string sourceFieldName,
            dsdbm_items destinationItemNumber, string destinationFieldName)
        {
            var sourceField = provider.Items[(int)sourceItemNumber][sourceFieldName];
            var destinationItem = provider.Items[(int)destinationItemNumber];
            var destinationField = destinationItem[destinationFieldName];
            var curRow = 0;

            if (sourceField.VectorType == VType.FloatV64)
            {
                // Grows the destination to MinRecords times the source record count before any
                // write. For example, MinRecords 5 and 2 source records give at least 10 records.
                // Vectors longer than MinRecords would need records beyond that count, and none
                // are added for them.
                while (destinationItem.RecordCount < (destinationItem.MinRecords * sourceField.RecordCount))
                {
                    destinationItem.AddRecord();
                }

                for (var i = 1; i <= sourceField.RecordCount; i++)
                {
                    var doubleValue = sourceField.get_ValueDblList(i);
                    for (var j = 0; j <= doubleValue.Count - 1; j++)
                    {
                        // A double vector can go into a double field unchanged, or into an int
                        // field rounded by Convert.ToInt32. Any other destination type throws.
                        if (destinationField.VectorType == VType.FloatN64)
                        {
                            destinationField.set_ValueDouble(j + 1 + curRow, doubleValue[j]);
                            continue;
                        }

                        if (destinationField.VectorType == VType.Int32)
                        {
                            destinationField.set_ValueLong(j + 1 + curRow, Convert.ToInt32(doubleValue[j]));
                            continue;
                        }

                        // This check sits inside the inner loop, so an unsupported destination
                        // only throws once a source vector has at least one entry.
                        throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
                    }
                    // For example, two source vectors of length 5 fill destination records 1 to 5
                    // and then 6 to 10.
                    curRow += doubleValue.Count;
                }
            }
            else if (sourceField.VectorType == VType.Int32V64)
            {
                while (destinationItem.RecordCount < (destinationItem.MinRecords * sourceField.RecordCount))
                {
                    destinationItem.AddRecord();
                }

                for (var i = 1; i <= sourceField.RecordCount; i++)
                {
                    var longValue = sourceField.get_ValueNumList(i);
                    // Int vectors can only go into an int field. Here the type check runs once per
                    // record before the inner loop, so even an empty vector throws when the
                    // destination type is wrong.
                    if (destinationField.VectorType == VType.Int32)
                    {
                        for (var j = 0; j <= longValue.Count - 1; j++)
                        {
                            destinationField.set_ValueLong(j + 1 + curRow, longValue[j]);
                        }
                    }
                    else
                    {
                        throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
                    }
                    curRow += longValue.Count;
                }
            }
            else
            {
                // Any other source vector type is rejected before any record is added or written.
                throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
            }
        }

        /// <summary>
        /// Packs a flat field back into a vector field, the reverse of the method above. Source
        /// values are gathered in record order, and each full chunk becomes the next destination
        /// record.
        /// </summary>
        public void SetCalibrationRawVectorFromVirtualFieldRecords(IProvider provider,
            dsdbm_items destinationItemNumber, string destinationFieldName,
            dsdbm_items sourceItemNumber, string sourceFieldName)
        {
            var sourceField = provider.Items[(int)sourceItemNumber][sourceFieldName];
            var destinationField = provider.Items[(int)destinationItemNumber][destinationFieldName];
            var curRow = 0;

            if (destinationField.VectorType == VType.Int32V64)
            {
                var vint = new VLong();
                // The chunk length uses integer division. For example, 10 source records over 2
                // destination records gives chunks of 5. Values left over after the last full
                // chunk are not written, and a destination with zero records makes the division
                // throw.
                vint.Capacity = sourceField.RecordCount / destinationField.RecordCount;
                // RecordNumbers supplies the source records to read, and its order sets the order
                // of values inside each packed vector.
                foreach (var i in sourceField.RecordNumbers)
                {
                    if (sourceField.VectorType == VType.Int32)
                    {
                        vint.Add(sourceField.get_ValueLong(i));
                    }
                    else if (sourceField.VectorType == VType.FloatN64)
                    {
                        vint.Add(Convert.ToInt32(sourceField.get_ValueDouble(i)));
                    }
                    else
                    {
                        throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
                    }
                    // A full chunk is written to the next 1-based destination record, and a fresh
                    // list is started, so no list object is shared between records.
                    if (vint.Count == vint.Capacity)
                    {
                        destinationField.set_ValueNumList(++curRow, vint);
                        vint = new VLong();
                        vint.Capacity = sourceField.RecordCount / destinationField.RecordCount;
                    }
                }
            }
            else if (destinationField.VectorType == VType.FloatV64)
            {
                // Uses the same chunking for a double vector destination. Int source values are
                // widened to double.
                var vdouble = new VDouble();
                vdouble.Capacity = sourceField.RecordCount / destinationField.RecordCount;
                foreach (var i in sourceField.RecordNumbers)
                {
                    if (sourceField.VectorType == VType.Int32)
                    {
                        vdouble.Add(Convert.ToDouble(sourceField.get_ValueLong(i)));
                    }
                    else if (sourceField.VectorType == VType.FloatN64)
                    {
                        vdouble.Add(sourceField.get_ValueDouble(i));
                    }
                    else
                    {
                        throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
                    }
                    if (vdouble.Count == vdouble.Capacity)
                    {
                        destinationField.set_ValueDblList(++curRow, vdouble);
                        vdouble = new VDouble();
                        vdouble.Capacity = sourceField.RecordCount / destinationField.RecordCount;
                    }
                }
            }
            else
            {
                // Any other destination vector type is rejected before any value is read.
                throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
            }
        }

        /// <summary>
        /// Writes three CHAD thresholds per receive record, in narrow, medium, wide order, into
        /// DSDBM_CHAD_THRESHOLDS. Each value comes from the CHADThreshold table's _S&lt;i&gt; key
        /// for that sub-band, or else from its shared key.
        /// </summary>
        public void PopulateChadThresholdsFromXmlValues(ICalTier tier, string bandDescription, short hardwareRevision, string radioOption, string hardwareId)
        {
            var chadFields = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "CHADThreshold", radioOption);
            var dsdbmCalReceiver = tier.CurrentProvider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_SQUELCH_RSSI_RX];

            for (var i = 0; i < dsdbmCalReceiver.RecordCount; i++)
            {
                var chad = new VLong();
                chad.Capacity = 3;
                chad.Add(TryGetSubandValueInt(chadFields, "ChadThNarrow", i));
                chad.Add(TryGetSubandValueInt(chadFields, "ChadThMedium", i));
                chad.Add(TryGetSubandValueInt(chadFields, "ChadThWide", i));
                dsdbmCalReceiver["DSDBM_CHAD_THRESHOLDS"].set_ValueNumList(i + 1, chad);
            }
        }

        // Delete any excess/spare records from any mbi.
        private void SetupDbForNewBand(ICalTier tier, int newBand)
        {
            // Runs in two passes. First every listed item is cut back to its minimum record count.
            // Then, for the two dual-band codes only, the items are regrown to hold one set per
            // sub-band. Any other band code leaves the minimum layout in place.
            var provider = tier.CurrentProvider;

            var m40 = provider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_TX_HIGH_VOLTAGE_CONTROL];
            var m41 = provider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_TX_POWER];
            var m42 = provider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_SQUELCH_RSSI_RX];
            var m43 = provider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_TCXO_VERIFICATION_FACTOR_INFO];
            var m44 = provider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_SUBBAND];
            var m90_91 = provider.Items[(int)dsdbm_items.PLL_ACCESS_DATA_90_91];
            var m92 = provider.Items[(int)dsdbm_items.PLL_ACCESS_DATA_PLL_FAST_TIMER_TX_RX];
            var m93 = provider.Items[(int)dsdbm_items.PLL_ACCESS_DATA_DDS_OFFSET];
            var m94 = provider.Items[(int)dsdbm_items.PLL_ACCESS_DATA_94];
            var m95 = provider.Items[(int)dsdbm_items.PLL_ACCESS_DATA_PLL_CHARGE_PUMP_TX_RX];
            var m96 = provider.Items[(int)dsdbm_items.PLL_ACCESS_DATA_RATIO_PLL_FAST_COMP];

            // Delete all excess/spare records.
            DeleteExcessRecordsFromItem(m40);
            DeleteExcessRecordsFromItem(m41);
            DeleteExcessRecordsFromItem(m42);
            DeleteExcessRecordsFromItem(m43);
            DeleteExcessRecordsFromItem(m44);
            DeleteExcessRecordsFromItem(m90_91);
            DeleteExcessRecordsFromItem(m92);
            DeleteExcessRecordsFromItem(m93);
            DeleteExcessRecordsFromItem(m94);
            DeleteExcessRecordsFromItem(m95);
            DeleteExcessRecordsFromItem(m96);

            // Extra records: for multi-band are a bit weird - they have one extra record per sub-band, and we
            // need as a minimum, 1 record per subband.
            if (newBand == (int)pcapps_radiobands_t.RADIOBANDS_DUALBAND_T1 ||
                newBand == (int)pcapps_radiobands_t.RADIOBANDS_DUALBAND_T8)
            {
                // The number of sub-band codes drives every resize below. For example, two
                // sub-bands with MinRecords 5 give items 40 and 90 to 96 ten records each, while
                // items 41, 42 and 43 get two records.
                var allSubBands = TierSupportHelpers.Support(tier).CalMultibandInfo.ListSubBandsByBandCode(newBand);

                while (m43.RecordCount < allSubBands.Count)
                {
                    m43.AddRecord();
                }
                // Tags each TCXO record with its sub-band code in list order, so record 1 gets the
                // first code.
                for (int i = 0; i < allSubBands.Count; i++)
                {
                    m43.Fields["DSDBM_BAND_ID"].set_ValueLong(i + 1, allSubBands[i]);
                }

                while (m40.RecordCount < allSubBands.Count * m40.MinRecords)
                {
                    m40.AddRecord();
                }
                while (m41.RecordCount < allSubBands.Count)
                {
                    m41.AddRecord();
                }
                while (m42.RecordCount < allSubBands.Count)
                {
                    m42.AddRecord();
                }
                // Temperature thresholds are recomputed for every TX power record, including those
                // just added, which is why this runs after the resize.
                for (int i = 1; i <= m41.RecordCount; i++)
                {
                    CalRawData.GetTempThresholds(tier, provider, i);
                }
                for (int j = 1; j <= m42.RecordCount; j++)
                {
                    // Both RSSI gain factors are recomputed for each receive record once all the
                    // records exist.
                    Cal.GetRSSIPinSwitchGainFactor(provider, j);
                    Cal.GetRSSIReceiverGainFactor(provider, j);
                }

                // The PLL items are sized as MinRecords per sub-band, like item 40, rather than
                // one record per sub-band.
                while (m90_91.RecordCount < allSubBands.Count * m90_91.MinRecords)
                {
                    m90_91.AddRecord();
                }
                while (m92.RecordCount < allSubBands.Count * m92.MinRecords)
                {
                    m92.AddRecord();
                }
                while (m93.RecordCount < allSubBands.Count * m93.MinRecords)
                {
                    m93.AddRecord();
                }
                while (m94.RecordCount < allSubBands.Count * m94.MinRecords)
                {
                    m94.AddRecord();
                }
                while (m95.RecordCount < allSubBands.Count * m95.MinRecords)
                {
                    m95.AddRecord();
                }
                while (m96.RecordCount < allSubBands.Count * m96.MinRecords)
                {
                    m96.AddRecord();
                }
            }
        }


        /// <summary>
        /// Always deletes the last record, until RecordCount equals MinRecords. The first
        /// MinRecords records keep their values, and an item already at or below its minimum is
        /// untouched.
        /// </summary>
        private void DeleteExcessRecordsFromItem(IDbItem item)
        {
            while (item.RecordCount > item.MinRecords)
            {
                item.DeleteRecord(item.RecordCount);
            }
        }

        /// <summary>
        /// Counts sub-bands as the BandLimits keys that start with Max_Freq_S, and grows the
        /// sub-band item to that many records. Records are only ever added here, never removed.
        /// </summary>
        public void PopulateItem44FromXmlValues(ICalTier tier, string bandDescription,
            short hardwareRevision, string radioOption, string hardwareId)
        {
            var bandLimits = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "BandLimits", radioOption);
            var subbandInfo = tier.CurrentProvider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_SUBBAND];
            var numBands = bandLimits.Keys.Count(i => i.StartsWith("Max_Freq_S"));
            while (subbandInfo.RecordCount < numBands)
            {
                subbandInfo.AddRecord();
            }
            // With no per-sub-band keys, only record 1 is filled, and from the plain keys, with
            // FreqMax used rather than Max_Freq. Each of those keys must exist, or the dictionary
            // lookup throws KeyNotFoundException.
            if (numBands == 0)
            {
                subbandInfo["DSDBM_TOP_RANGE_FREQUENCY"].set_ValueLong(1, Convert.ToInt32(bandLimits["FreqMax"]));
                subbandInfo["DSDBM_LOW_SIDE_INJECTION"].set_ValueLong(1, Convert.ToInt32(bandLimits["Lo_SideInjection"]));
                subbandInfo["DSDBM_FILTER_CONTROL_CMN_TX"].set_ValueLong(1, Convert.ToInt32(bandLimits["Band_Control_Lines_CommonTX"]));
                subbandInfo["DSDBM_FILTER_CONTROL_CMN_RX"].set_ValueLong(1, Convert.ToInt32(bandLimits["Band_Control_Lines_CommonRX"]));
                subbandInfo["DSDBM_FILTER_CONTROL_RX"].set_ValueLong(1, Convert.ToInt32(bandLimits["Band_Control_Lines_RXonly"]));
            }
            else
            {
                // For example, keys Max_Freq_S0 and Max_Freq_S1 give two records, and record 1
                // reads Max_Freq_S0. Fields with no _S0 key fall back to their shared key.
                for (int i = 0; i < numBands; i++)
                {
                    subbandInfo["DSDBM_TOP_RANGE_FREQUENCY"].set_ValueLong(i + 1, TryGetSubandValueInt(bandLimits, "Max_Freq", i));
                    subbandInfo["DSDBM_LOW_SIDE_INJECTION"].set_ValueLong(i + 1, TryGetSubandValueInt(bandLimits, "Lo_SideInjection", i));
                    subbandInfo["DSDBM_FILTER_CONTROL_CMN_TX"].set_ValueLong(i + 1, TryGetSubandValueInt(bandLimits, "Band_Control_Lines_CommonTX", i));
                    subbandInfo["DSDBM_FILTER_CONTROL_CMN_RX"].set_ValueLong(i + 1, TryGetSubandValueInt(bandLimits, "Band_Control_Lines_CommonRX", i));
                    subbandInfo["DSDBM_FILTER_CONTROL_RX"].set_ValueLong(i + 1, TryGetSubandValueInt(bandLimits, "Band_Control_Lines_RXonly", i));
                }
            }
        }


        /// <summary>
        /// Fills the single record of the PLL loop limit item from BandLimits. The two FCL
        /// frequencies are packed into one vector in FCLFreq, FCLFreq2 order. Every other value
        /// comes from a plain key with no sub-band variant.
        /// </summary>
        private void PopulateItem82FromXmlValues(ICalTier tier, string bandDescription, short hardwareRevision, string radioOption, string hardwareId)
        {
            var fields = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "BandLimits", radioOption);
            var dsdbmPllLoopLimitInfo = tier.CurrentProvider.Items[(int)dsdbm_items.PLL_LOOP_LIMIT_INFO_82];

            var fclFreq = new VLong {Convert.ToInt32(fields["FCLFreq"]), Convert.ToInt32(fields["FCLFreq2"]) };
            dsdbmPllLoopLimitInfo["DSDBM_FCL_FREQ"].set_ValueNumList(1, fclFreq);
            dsdbmPllLoopLimitInfo["DSDBM_REFERENCE_DIVIDER"].set_ValueLong(1, Convert.ToInt32(fields["ReferenceDivider"]));
            dsdbmPllLoopLimitInfo["DSDBM_FRAC_DENOM"].set_ValueLong(1, Convert.ToInt32(fields["FracDenom"]));
            dsdbmPllLoopLimitInfo["DSDBM_PLL_FAST_TIMER_TX"].set_ValueLong(1, Convert.ToInt32(fields["PLLFastTimerTx"]));
            dsdbmPllLoopLimitInfo["DSDBM_PLL_FAST_TIMER_RX"].set_ValueLong(1, Convert.ToInt32(fields["PLLFastTimerRx"]));
            dsdbmPllLoopLimitInfo["DSDBM_TX_CHARGE_PUMP"].set_ValueLong(1, Convert.ToInt32(fields["TxChargePump"]));
            dsdbmPllLoopLimitInfo["DSDBM_RX_CHARGE_PUMP"].set_ValueLong(1, Convert.ToInt32(fields["RxChargePump"]));
            dsdbmPllLoopLimitInfo["DSDBM_DDS_OFFSET"].set_ValueLong(1, Convert.ToInt32(fields["DDSOffset"]));
        }

        /// <summary>
        /// Fills every TCXO record. The TCXO pair, prescaler and verification factor come from
        /// shared keys. IF frequency, band edges and band id can differ per sub-band through
        /// _S&lt;i&gt; keys. Reference frequencies and the FE AGC switch are set to 0 in every
        /// record.
        /// </summary>
        private void PopulateItem43FromXmlValues(ICalTier tier, string bandDescription,
            short hardwareRevision, string radioOption, string hardwareId)
        {
            var tcxoVerificationFactor = tier.CurrentProvider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_TCXO_VERIFICATION_FACTOR_INFO];
            var bandLimits = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "BandLimits", radioOption);
            var table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "cvCscTCXOVerificationFactor", radioOption);

            for (int i = 0; i < tcxoVerificationFactor.RecordCount; i++)
            {
                // The TCXO values pass through Convert.ToInt32 before being held in a double
                // vector, so a fractional table value is stored rounded.
                var tcxo = new VDouble{Convert.ToInt32(bandLimits["TCXO"]),Convert.ToInt32(bandLimits["TCXO2"])};
                tcxoVerificationFactor["DB_TCXO"].set_ValueDblList(i + 1, tcxo);
                tcxoVerificationFactor["DB_RX_REFERENCE_FREQUENCY"].set_ValueLong(i + 1, 0);
                tcxoVerificationFactor["DB_IF_FREQUENCY"].set_ValueLong(i + 1, TryGetSubandValueInt(bandLimits, "IFFrequency", i));
                tcxoVerificationFactor["DB_PRESCALER"].set_ValueLong(i + 1, Convert.ToInt32(bandLimits["Prescalar"]));
                tcxoVerificationFactor["DB_TOP_BAND_FREQUENCY"].set_ValueLong(i + 1, TryGetSubandValueInt(bandLimits, "FreqMax", i));
                tcxoVerificationFactor["DB_BOTTOM_BAND_FREQUENCY"].set_ValueLong(i + 1, TryGetSubandValueInt(bandLimits, "FreqMin", i));
                tcxoVerificationFactor["DB_FE_AGC_SWITCHING_ENABLED"].set_ValueLong(i + 1, 0);
                tcxoVerificationFactor["DB_TCXO_CAL_VERIFICATION_FACTOR"].set_ValueLong(i + 1, Convert.ToInt32(table["TCXOVerificationFactor"]));
                tcxoVerificationFactor["DB_TX_REFERENCE_FREQUENCY"].set_ValueLong(i + 1, 0);
                tcxoVerificationFactor["DSDBM_BAND_ID"].set_ValueLong(i + 1, TryGetSubandValueInt(bandLimits, "BandType", i));
            }
        }

        /// <summary>
        /// Sets both DAC values in record 1 to 0. No table is read.
        /// </summary>
        private void PopulateItem71SetToZero(ICalTier tier)
        {
            tier.CurrentProvider.Field("DB_NON_BIRDIE_CHANNEL_DACVALUE").set_ValueLong(1, 0);
            tier.CurrentProvider.Field("DB_BIRDIE_CHANNEL_DACVALUE").set_ValueLong(1, 0);
        }

        /// <summary>
        /// Returns at once for mobile tiers. Otherwise it fills the HV control field in blocks of
        /// five records, one block per sub-band and one record per power level from very low to
        /// very high.
        /// </summary>
        private void PopulateItem40FromXmlValues(ICalTier tier, string bandDescription, 
            short hardwareRevision, string radioOption, string hardwareId)
        {
            if (TierTypeProperties.IsMobile(tier.CurrentTierInfo)) return;

            var m40 = tier.CurrentProvider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_TX_HIGH_VOLTAGE_CONTROL];
            var hvColFields = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "HighVoltageControl", radioOption);

            var i = 0;
            var subbandIndex = 0;
            // The record count is expected to be a multiple of 5, because each pass always writes
            // a full block. For example, 10 records give records 1 to 5 for sub-band 0 and 6 to 10
            // for sub-band 1.
            while (i < m40.RecordCount)
            {
                // The field is looked up by name on the provider rather than through m40. Record i
                // + 1 gets the very low row and i + 5 the very high row.
                tier.CurrentProvider.Field("DSDBM_TX_HV_CONTROL_VS_FREQUENCY").set_ValueNumList(i + 1, GetHvNumList("HV_VeryLoPowerLevel", subbandIndex, hvColFields));
                tier.CurrentProvider.Field("DSDBM_TX_HV_CONTROL_VS_FREQUENCY").set_ValueNumList(i + 2, GetHvNumList("HV_LoPowerLevel", subbandIndex, hvColFields));
                tier.CurrentProvider.Field("DSDBM_TX_HV_CONTROL_VS_FREQUENCY").set_ValueNumList(i + 3, GetHvNumList("HV_MedPowerLevel", subbandIndex, hvColFields));
                tier.CurrentProvider.Field("DSDBM_TX_HV_CONTROL_VS_FREQUENCY").set_ValueNumList(i + 4, GetHvNumList("HV_HiPowerLevel", subbandIndex, hvColFields));
                tier.CurrentProvider.Field("DSDBM_TX_HV_CONTROL_VS_FREQUENCY").set_ValueNumList(i + 5, GetHvNumList("HV_VeryHiPowerLevel", subbandIndex, hvColFields));
                i += 5;
                subbandIndex++;
            }
        }

        /// <summary>
        /// Builds the five-entry row for one power level across frequency points F0 to F4. Each key
        /// is the prefix plus F&lt;n&gt;, resolved with the sub-band suffix first. For example,
        /// prefix HV_LoPowerLevel at point 2 for sub-band 1 tries HV_LoPowerLevelF2_S1, then
        /// HV_LoPowerLevelF2.
        /// </summary>
        private VLong GetHvNumList(string v, int subbandIndex, Dictionary<string, string> calibrationValues)
        {
            var vint = new VLong();
            vint.Capacity = 5;
            for (var i = 0; i < 5; i++)
            {
                vint.Add(TryGetSubandValueInt(calibrationValues, string.Format("{0}F{1}", v, i), subbandIndex));
            }
            return vint;
        }

        /// <summary>
        /// Fills the TX power records from three tables in turn, reusing detectorConstant for each
        /// one. Portable tiers get a driver bias limit of 255 at all five points and a reverse
        /// power VSWR of 0. Other tiers read VSWR per sub-band.
        /// </summary>
        private void PopulateItem41FromXmlValues (ICalTier tier, string bandDescription, 
            short hardwareRevision, string radioOption, string hardwareId)
        {
            var detectorConstant = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "DetectorConstant", radioOption);
            var m41 = tier.CurrentProvider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_TX_POWER];
            var provider = tier.CurrentProvider;

            if (TierTypeProperties.IsPortable(tier))
            {
                var values = new VLong { 255, 255, 255, 255, 255 };
                for (var i = 0; i < m41.RecordCount; i++)
                {
                    provider.Field("41.DB_TX_DRIVER_BIAS_LIMIT_5_POINTS").set_ValueNumList(i + 1, values);
                }
            }
            for (var i = 0; i < m41.RecordCount; i++)
            {
                if (TierTypeProperties.IsPortable(tier))
                {
                    m41["DB_REVERSE_POWER_VSWR"].set_ValueLong(i + 1, 0);
                }
                else
                {
                    m41["DB_REVERSE_POWER_VSWR"].set_ValueLong(i + 1, TryGetSubandValueInt(detectorConstant, "ReversePowerVSWR", i));
                }
            }

            // From here, detectorConstant holds the TX test frequency table. F0 to F4 go into five
            // separate fields, with one record per sub-band.
            detectorConstant = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "ctfTxTestFreqs", radioOption);
            for (var i = 0; i < m41.RecordCount; i++)
            {
                provider.Field("DB_SET_OF_FREQUENCY_CAL_PTSa").set_ValueLong(i + 1, TryGetSubandValueInt(detectorConstant, "F0", i));
                provider.Field("DB_SET_OF_FREQUENCY_CAL_PTSb").set_ValueLong(i + 1, TryGetSubandValueInt(detectorConstant, "F1", i));
                provider.Field("DB_SET_OF_FREQUENCY_CAL_PTSc").set_ValueLong(i + 1, TryGetSubandValueInt(detectorConstant, "F2", i));
                provider.Field("DB_SET_OF_FREQUENCY_CAL_PTSd").set_ValueLong(i + 1, TryGetSubandValueInt(detectorConstant, "F3", i));
                provider.Field("DB_SET_OF_FREQUENCY_CAL_PTSe").set_ValueLong(i + 1, TryGetSubandValueInt(detectorConstant, "F4", i));
            }

            // Now the same variable holds the TX_Bias_Demux table. Its value is read per sub-band,
            // with a fallback to the shared key.
            detectorConstant = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "TX_Bias_Demux", radioOption);
            for (var i = 0; i < m41.RecordCount; i++)
            {
                provider.Field("DSDBM_TX_BIAS_DEMUX").set_ValueLong(i + 1, TryGetSubandValueInt(detectorConstant, "TX_Bias_Demux", i));
            }
        }

        /// <summary>
        /// Fills the receive records in two passes. First it writes five RX front-end tuning
        /// frequencies per sub-band into one flat field. Then it sets busy opening points,
        /// hysteresis and squelch thresholds through the typed calibration view.
        /// </summary>
        private void PopulateItem42FromXmlValues(ICalTier tier, string bandDescription,
            short hardwareRevision, string radioOption, string hardwareId)
        {
            var provider = tier.CurrentProvider;
            var detectorConstant = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "ctfRxTestFreqs", radioOption);
            var m42 = tier.CurrentProvider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_SQUELCH_RSSI_RX];
            // index grows by 5 per record, so sub-band i owns flat records 5i + 1 to 5i + 5. For
            // example, sub-band 1 writes records 6 to 10.
            var index = 0;
            for (var i = 0; i < m42.RecordCount; i++)
            {
                provider.Field("CAL_RX_FE_TUNE_CAL_FREQ_PTS").set_ValueLong(index + 1, TryGetSubandValueInt(detectorConstant, "F0", i));
                provider.Field("CAL_RX_FE_TUNE_CAL_FREQ_PTS").set_ValueLong(index + 2, TryGetSubandValueInt(detectorConstant, "F1", i));
                provider.Field("CAL_RX_FE_TUNE_CAL_FREQ_PTS").set_ValueLong(index + 3, TryGetSubandValueInt(detectorConstant, "F2", i));
                provider.Field("CAL_RX_FE_TUNE_CAL_FREQ_PTS").set_ValueLong(index + 4, TryGetSubandValueInt(detectorConstant, "F3", i));
                provider.Field("CAL_RX_FE_TUNE_CAL_FREQ_PTS").set_ValueLong(index + 5, TryGetSubandValueInt(detectorConstant, "F4", i));
                index = index + 5;
            }

            detectorConstant = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "cbdcBusyDetectConstants", radioOption);
            for (var i = 0; i < m42.RecordCount; i++)
            {
                // Receiver records are 1-based here too. The busy and squelch values come only
                // from shared keys, so every sub-band gets the same values.
                var dsdbmCalReceiver = provider.Calibration().DSDBM_CAL_RECEIVER[i + 1];
                dsdbmCalReceiver.DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSA = Convert.ToInt32(detectorConstant["CountryBusyOpeningPoint"]);
                dsdbmCalReceiver.DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSB = Convert.ToInt32(detectorConstant["CityBusyOpeningPoint"]);
                dsdbmCalReceiver.DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSC = Convert.ToInt32(detectorConstant["HardBusyOpeningPoint"]);
                // Each hysteresis value is cast from int to the hysteresis enum without a range
                // check.
                dsdbmCalReceiver.DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESA = (pcapps_rssiBusyHystereses_t)Convert.ToInt32(detectorConstant["BUSY_HYSTERESIS_COUNTRY"]);
                dsdbmCalReceiver.DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESB = (pcapps_rssiBusyHystereses_t)Convert.ToInt32(detectorConstant["BUSY_HYSTERESIS_CITY"]);
                dsdbmCalReceiver.DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESC = (pcapps_rssiBusyHystereses_t)Convert.ToInt32(detectorConstant["BUSY_HYSTERESIS_HARD"]);
                dsdbmCalReceiver.DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSA = Convert.ToInt32(detectorConstant["SQUELCH_THRESHOLD_COUNTRY"]);
                dsdbmCalReceiver.DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSB = Convert.ToInt32(detectorConstant["SQUELCH_THRESHOLD_CITY"]);
                dsdbmCalReceiver.DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSC = Convert.ToInt32(detectorConstant["SQUELCH_THRESHOLD_HARD"]);
            }
        }

        /// <summary>
        /// Writes default receive values from four tables. These are the RSSI gain factor as text,
        /// five BPF settings per record, six noise mute SINAD points shared by all records, and six
        /// noise thresholds per record.
        /// </summary>
        private void SetItem42Defaults(ICalTier tier, string bandDescription, short hardwareRevision, string radioOption, string hardwareId)
        {
            var provider = tier.CurrentProvider;
            var m42 = provider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_SQUELCH_RSSI_RX];
            var fields = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "RSSIReceiverGainFactor", radioOption);
            for (var index = 0; index < m42.RecordCount; index++)
            {
                // Each sub-band needs its own gain key, because there is no fallback here. The int
                // is divided by 10.0 and stored as text in the current culture, so 125 becomes
                // 12.5.
                m42["RSSIReceiverGainFactor"].set_ValueString(index + 1, (Convert.ToInt32(fields[string.Format("DB_RSSI_RECEIVER_GAIN_FACTOR_S{0}", index)]) / 10.0).ToString());
            }

            fields = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "DefaultFETuningBPFSettings", radioOption);
            // le is the running base into the flat field. It grows by 5 per record here and by 6
            // in the noise threshold loop, and is reset to 0 in between.
            var le = 0;
            for (var index = 0; index < m42.RecordCount; index++)
            {
                provider.Field("CAL_RX_FE_TUNE_BPFSETTINGS").set_ValueLong(le + 1, TryGetSubandValueInt(fields, "F0Default", index));
                provider.Field("CAL_RX_FE_TUNE_BPFSETTINGS").set_ValueLong(le + 2, TryGetSubandValueInt(fields, "F1Default", index));
                provider.Field("CAL_RX_FE_TUNE_BPFSETTINGS").set_ValueLong(le + 3, TryGetSubandValueInt(fields, "F2Default", index));
                provider.Field("CAL_RX_FE_TUNE_BPFSETTINGS").set_ValueLong(le + 4, TryGetSubandValueInt(fields, "F3Default", index));
                provider.Field("CAL_RX_FE_TUNE_BPFSETTINGS").set_ValueLong(le + 5, TryGetSubandValueInt(fields, "F4Default", index));
                le += 5;
            }

            fields = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "Noise_Mute_Cal_Points", radioOption);
            for (var index = 0; index < m42.RecordCount; index++)
            {
                // These SINAD points use shared keys only, so each record gets the same six
                // values.
                provider.Field("DB_MUTE_NOISE_CAL_PTS_a").set_ValueLong(index + 1, Convert.ToInt32(fields["Mute_SINAD_NB_Country"]));
                provider.Field("DB_MUTE_NOISE_CAL_PTS_b").set_ValueLong(index + 1, Convert.ToInt32(fields["Mute_SINAD_NB_Hard"]));
                provider.Field("DB_MUTE_NOISE_CAL_PTS_c").set_ValueLong(index + 1, Convert.ToInt32(fields["Mute_SINAD_MB_Country"]));
                provider.Field("DB_MUTE_NOISE_CAL_PTS_d").set_ValueLong(index + 1, Convert.ToInt32(fields["Mute_SINAD_MB_Hard"]));
                provider.Field("DB_MUTE_NOISE_CAL_PTS_e").set_ValueLong(index + 1, Convert.ToInt32(fields["Mute_SINAD_WB_Country"]));
                provider.Field("DB_MUTE_NOISE_CAL_PTS_f").set_ValueLong(index + 1, Convert.ToInt32(fields["Mute_SINAD_WB_Hard"]));
            }

            fields = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "Noise_Mute_Default_Cal_Thresholds", radioOption);
            le = 0;
            for (var index = 0; index < m42.RecordCount; index++)
            {
                // For example, record index 1 writes flat entries 7 to 12.
                provider.Field("CAL_MUTE_NOISE_READINGS").set_ValueLong(le + 1, TryGetSubandValueInt(fields, "Mute_Default_Noise_Threshold_NB_Country", index));
                provider.Field("CAL_MUTE_NOISE_READINGS").set_ValueLong(le + 2, TryGetSubandValueInt(fields, "Mute_Default_Noise_Threshold_NB_Hard", index));
                provider.Field("CAL_MUTE_NOISE_READINGS").set_ValueLong(le + 3, TryGetSubandValueInt(fields, "Mute_Default_Noise_Threshold_MB_Country", index));
                provider.Field("CAL_MUTE_NOISE_READINGS").set_ValueLong(le + 4, TryGetSubandValueInt(fields, "Mute_Default_Noise_Threshold_MB_Hard", index));
                provider.Field("CAL_MUTE_NOISE_READINGS").set_ValueLong(le + 5, TryGetSubandValueInt(fields, "Mute_Default_Noise_Threshold_WB_Country", index));
                provider.Field("CAL_MUTE_NOISE_READINGS").set_ValueLong(le + 6, TryGetSubandValueInt(fields, "Mute_Default_Noise_Threshold_WB_Hard", index));
                le += 6;
            }
        }

        /// <summary>
        /// Portable tiers, and tiers outside the listed cal types, get four forward power points of
        /// 0 per record. All other tiers read the points from the DB_FORWARD_POWER_CAL_PTS table.
        /// Those keys carry no _S suffix, so every record gets the same four values.
        /// </summary>
        private void SetItem41Defaults(ICalTier tier, string bandDescription,
            short hardwareRevision, string radioOption, string hardwareId)
        {
            var provider = tier.CurrentProvider;
            var m41 = provider.Items[(int)dsdbm_items.DATA_SHEET_DB_MAIN_TX_POWER];
            var isTma = TierTypeProperties.IsTmbTmcTpdTpgTphCal(tier);
            var isPortable = TierTypeProperties.IsPortable(tier);
            for (var index = 0; index < m41.RecordCount; index++)
            {
                if (isPortable || (!isTma))
                {
                    provider.Field("DB_FORWARD_POWER_CAL_PTS_0").set_ValueLong(index + 1, 0);
                    provider.Field("DB_FORWARD_POWER_CAL_PTS_1").set_ValueLong(index + 1, 0);
                    provider.Field("DB_FORWARD_POWER_CAL_PTS_2").set_ValueLong(index + 1, 0);
                    provider.Field("DB_FORWARD_POWER_CAL_PTS_3").set_ValueLong(index + 1, 0);
                }
                else
                {
                    var fields = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "DB_FORWARD_POWER_CAL_PTS", radioOption);
                    provider.Field("DB_FORWARD_POWER_CAL_PTS_0").set_ValueLong(index + 1, Convert.ToInt32(fields["PH_fL"]));
                    provider.Field("DB_FORWARD_POWER_CAL_PTS_1").set_ValueLong(index + 1, Convert.ToInt32(fields["PVL_fL"]));
                    provider.Field("DB_FORWARD_POWER_CAL_PTS_2").set_ValueLong(index + 1, Convert.ToInt32(fields["PH_fH"]));
                    provider.Field("DB_FORWARD_POWER_CAL_PTS_3").set_ValueLong(index + 1, Convert.ToInt32(fields["PL_fH"]));
                }
            }
        }

        /// <summary>
        /// Parses with invariant culture, so table text must use a dot as the decimal separator,
        /// whatever the machine settings.
        /// </summary>
        private double TryGetSubandValueDouble(Dictionary<string, string> colFields, string field, int subbandIndex)
        {
            return Convert.ToDouble(TryGetSubandValueString(colFields, field, subbandIndex), System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Convert.ToInt32 on a string uses the current culture and accepts whole numbers only.
        /// Text such as 1.5 raises a FormatException.
        /// </summary>
        private int TryGetSubandValueInt(Dictionary<string, string> colFields, string field, int subbandIndex)
        {
            return Convert.ToInt32(TryGetSubandValueString(colFields, field, subbandIndex));
        }

        /// <summary>
        /// Prefers the sub-band key field_S&lt;index&gt;. If that key is absent, it falls back to
        /// the plain field, which must then exist or the lookup throws KeyNotFoundException. For
        /// example, field F2 at index 1 tries F2_S1, then F2.
        /// </summary>
        public string TryGetSubandValueString(Dictionary<string, string> colFields, string field, int subbandIndex)
        {
            return colFields.ContainsKey(string.Format("{0}_S{1}", field, subbandIndex))
                ? colFields[string.Format("{0}_S{1}", field, subbandIndex)]
                : colFields[field];
        }
    }
}
