/*
 * Converts radio calibration data between the raw fields stored in a provider's items and the
 * editable "virtual" fields shown for calibration, and fills calibration items with defaults
 * looked up per band, hardware id, hardware revision and radio option. Each Get/Set pair runs in
 * opposite directions: the Get method turns the stored raw value into a scaled, split or text
 * virtual value, and the Set method rebuilds the raw value from it. The generic helpers only
 * accept long, double and their list field types, and throw an ArgumentException for any other
 * field type. Record numbers are 1-based throughout, and most single-value data lives in record 1.
 * Band detection writes the chosen band to the "Band_t9k_cal" field, and the default-setting
 * methods later read it back from there to choose their lookup tables.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Calibration;
using pcapps_rssiBusyHystereses_t = Garteno.DataSchema.Calibration.pcapps_rssiBusyHystereses_t;
using Garteno.Utilities.Standard;
using Tiers.CalTmbTpdTpg;
using TerminalSupportSoftwareResources;
using Types;
using Types.Vector;
using XpaCore;

namespace Tiers.CalTmaPrinefen
{
	/// <summary>
	/// Stateless helpers. Every method works on the provider, tier or radio info passed in, so call
	/// order only matters through the provider fields that one method writes and another reads.
	/// </summary>
	internal static class Cal
	{
    /// <summary>
    /// Picks the band for the current provider and writes its BandType into record 1 of
    /// "Band_t9k_cal". When both frequency limits are stored, the band is matched by frequency
    /// range. Otherwise it falls back to a rule chosen by tier type.
    /// </summary>
    public static void GetBandFromFrequencyLimits(ICalTier tier)
    {

        // Every branch below assigns this before it is used on the last line.
        CalChanBandLimits band = null;

        // Runs before the limits are read, so the frequency match below sees any limits this call
        // adjusts.
        CalSpecifications.FixBandLimitsIfRequired(tier.CurrentProvider);

        // Both limits come from record 1 of the calibration radio item.
        int bottomFrequency = tier.CurrentProvider.Items[(int)dsdbm_items.DSDBM_CAL_RADIO]["DB_BOTTOM_BAND_FREQUENCY"].get_ValueLong(1);
        int topFrequency = tier.CurrentProvider.Items[(int)dsdbm_items.DSDBM_CAL_RADIO]["DB_TOP_BAND_FREQUENCY"].get_ValueLong(1);

        // A zero in either limit is treated as "band not defined", even if the other limit is set.
        if (bottomFrequency == 0 || topFrequency == 0)
        {
            // This is either a brand new provider, or a multiband radio, where the band is not 
            // defined in the radio. So get the band for the BandLimits by using a searching rule
            // reasonably appropriate for the Tier.

            if (TierTypeProperties.IsMultiband(tier)) 
            {
                // For multiband tiers the first band type is taken and the multiband support is
                // told about it, so its own state follows the band written below.
                band = tier.BandLimits.GetFirstBandType();

                // select the first multiband
                TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultiband.SelectedBandChanged(tier, band.BandType);
            }
            else if (TierTypeProperties.IsTmbTmcTpdTpgTphCal(tier))
            {
                // Same first-band choice as the multiband case, but without notifying the
                // multiband support.
                band = tier.BandLimits.GetFirstBandType();
            }
            else
            {
                // Any other tier falls back to a fixed band description.
                band = tier.BandLimits.GetBandLimitsByBandDesc("H5");
            }
        }
        else
        {
            // If the band has already been defined in the provider, get the band from
            // that provider data, by frequency matching.
            band = tier.BandLimits.GetBandLimitsByFreqRange(tier.Messenger, bottomFrequency, topFrequency);
        }

        // The chosen band is stored as a number. GetBandFromItem43 and the default-setting methods
        // later read it back from this field.
        tier.CurrentProvider.get_Field("Band_t9k_cal").set_ValueLong(1, band.BandType);
    }

    /// <summary>
    /// Sets "Band_t9k_cal" according to how many records the calibration radio item holds. A single
    /// record goes through the frequency-limit search. More than one record requires the multiband
    /// info to report multiband, and the method throws otherwise.
    /// </summary>
    public static void GetBandFromItem43(ICalTier tier)
    {

        // This is also called inside GetBandFromFrequencyLimits, so the single-record path runs it
        // twice.
        CalSpecifications.FixBandLimitsIfRequired(tier.CurrentProvider);

        IDbItem item43 = tier.CurrentProvider.Items[(int)dsdbm_items.DSDBM_CAL_RADIO];
        // Read before the record-count test, although only the multiband branch uses it.
        CalMultibandInfo multiband = TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultibandInfo;

        // single band radios using item43

        // if .RecordCount == 1 then we only got item 43
        if (item43.RecordCount == 1)
        {
            // The return stops control from reaching the multiband test and the throw below.
            GetBandFromFrequencyLimits(tier);
            return;
        }

        // multiband - we got an item 44, for different bands
        if (multiband.IsMultiband)
        {
            // The band comes straight from the multiband info, with no frequency lookup.
            tier.CurrentProvider.get_Field("Band_t9k_cal").set_ValueLong(1, (int)multiband.MutiBandType);
            return;
        }

        // Reached only with more than one record on a tier that is not multiband.
        throw new ArgumentException(NotTranslated.cal_InvalidBand);
    }

    /// <summary>
    /// Copies one record's value between two fields of the same item. Both fields must be long, or
    /// both must be numeric lists. Any mixed or other pair of types throws, so no conversion is
    /// ever done here.
    /// </summary>
    public static void CopyFieldToFieldValueWithinItem(IProvider provider, dsdbm_items itemNumber, string sourceFieldName, string destinationFieldName, int recordNumber)
    {
        IDbItem item = provider.Items[(int)itemNumber];

        // Both type checks must pass, so a long source with a list destination falls through to
        // the list test and then to the throw.
        if (item[sourceFieldName].VectorType == Types.VType.vtLong && item[destinationFieldName].VectorType == Types.VType.vtLong)
        {
            item[destinationFieldName].set_ValueLong(recordNumber, item[sourceFieldName].get_ValueLong(recordNumber));
            return; // ======================================================================================================================
        }

        if ((item[sourceFieldName].VectorType == Types.VType.vtNumList) && (item[destinationFieldName].VectorType == VType.vtNumList))
        {
            item[destinationFieldName].set_ValueNumList(recordNumber, item[sourceFieldName].get_ValueNumList(recordNumber));
            return; // ======================================================================================================================
        }

        throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
    }

    /// <summary>
    /// Overload for when the source field and the destination fields live in the same item. It
    /// passes the item number for both.
    /// </summary>
    public static void GetCalibrationVirtualsFromRawField(IProvider provider, int recordNumber, bool setToDefaultIfZero, dsdbm_items itemNumber, string sourceField, string destinationFieldPrefix, params string[] destinationFieldSuffixes)
    {
        GetCalibrationVirtualsFromRawField(provider, recordNumber, setToDefaultIfZero, itemNumber, sourceField, itemNumber, destinationFieldPrefix, destinationFieldSuffixes);
    }

    /// <summary>
    /// Splits one record of a raw list field into separate scalar virtual fields, named prefix plus
    /// each suffix. List element i goes to the field with suffix i. When setToDefaultIfZero is set,
    /// a zero element is replaced by the destination field's default value. For example, source [0,
    /// 5] with suffixes "A","B" writes A's default and then 5 to B.
    /// </summary>
    public static void GetCalibrationVirtualsFromRawField(IProvider provider, int recordNumber, bool setToDefaultIfZero, dsdbm_items sourceItemNumber, string sourceFieldName, dsdbm_items destinationItemNumber, string destinationFieldPrefix, params string[] destinationFieldSuffixes)
    {
        IDbItem destinationItem = provider.Items[(int)destinationItemNumber];
        IDbField sourceFieldRecord = provider.Items[(int)sourceItemNumber][sourceFieldName];

        // Adds records until the destination item has at least recordNumber records, so the set
        // calls below have a record to write. Records it already has are left alone.
        while (destinationItem.RecordCount < recordNumber)
        {
            destinationItem.AddRecord();
        }

        // The source list type decides which branch runs. Each branch then converts every element
        // to the type of its destination field.
        if (sourceFieldRecord.VectorType == VType.vtDblList)
        {
            VDouble sourceIndexes = sourceFieldRecord.get_ValueDblList(recordNumber);

            for (int index = 0; index < destinationFieldSuffixes.Count(); index++)
            {
                IDbField destinationField = destinationItem[destinationFieldPrefix + destinationFieldSuffixes[index]];
                if (destinationField.VectorType == VType.vtDouble)
                {
                    // The test is "not defaulting, or nonzero": the raw element is kept unless
                    // defaulting is on and the element is exactly 0.
                    destinationField.set_ValueDouble(recordNumber, !setToDefaultIfZero || sourceIndexes[index] != 0 ? sourceIndexes[index] : destinationField.DefaultValueDouble);
                }
                else if (destinationField.VectorType == VType.vtLong)
                {
                    // Convert.ToInt32 rounds a double to the nearest integer, with halves going to
                    // the even neighbour, so 2.5 becomes 2 and 3.5 becomes 4.
                    destinationField.set_ValueLong(recordNumber, Convert.ToInt32(!setToDefaultIfZero || sourceIndexes[index] != 0 ? sourceIndexes[index] : destinationField.DefaultValueLong));
                }
                else
                {
                    // A destination field that is neither double nor long throws. Fields earlier
                    // in the suffix list have already been written by then.
                    throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
                }
            }

            return; // =====================================================================================================================
        }

        // Integer list source. Elements are converted to double only when the destination field is
        // double.
        if (sourceFieldRecord.VectorType == VType.vtNumList)
        {
            VLong sourceIndexes = sourceFieldRecord.get_ValueNumList(recordNumber);

            for (int index = 0; index < destinationFieldSuffixes.Count(); index++)
            {
                IDbField destinationField = destinationItem[destinationFieldPrefix + destinationFieldSuffixes[index]];
                if (destinationField.VectorType == VType.vtDouble)
                {
                    destinationField.set_ValueDouble(recordNumber, Convert.ToDouble(!setToDefaultIfZero || sourceIndexes[index] != 0 ? sourceIndexes[index] : destinationField.DefaultValueDouble));
                }
                else if (destinationField.VectorType == VType.vtLong)
                {
                    destinationField.set_ValueLong(recordNumber, !setToDefaultIfZero || sourceIndexes[index] != 0 ? sourceIndexes[index] : destinationField.DefaultValueLong);
                }
                else
                {
                    throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
                }
            }

            return; // =====================================================================================================================
        }

        // else
        throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
    }

    /// <summary>
    /// Overload that uses the same item for the raw destination field and the virtual source
    /// fields.
    /// </summary>
    public static void SetCalibrationRawFromVirtualFields(IProvider provider, int recordNumber, dsdbm_items itemNumber, string destinationField, string sourceFieldPrefix, params string[] sourceFieldSuffixes)
    {
        SetCalibrationRawFromVirtualFields(provider, recordNumber, itemNumber, destinationField, itemNumber, sourceFieldPrefix, sourceFieldSuffixes);
    }

    /// <summary>
    /// The reverse of GetCalibrationVirtualsFromRawField. It reads the scalar fields prefix plus
    /// suffix, in suffix order, from one record, and packs them into a single list written back to
    /// the raw field. For example, suffixes "A","B" holding 7 and 9 become the list [7, 9].
    /// </summary>
    public static void SetCalibrationRawFromVirtualFields(IProvider provider, int recordNumber, dsdbm_items destinationItemNumber, string destinationFieldName, dsdbm_items sourceItemNumber, string sourceFieldPrefix, params string[] sourceFieldSuffixes)
    {
        IDbItem item = provider.Items[(int)sourceItemNumber];
        IDbField destinationField = provider.Items[(int)destinationItemNumber][destinationFieldName];

        if (destinationField.VectorType == VType.vtDblList)
        {
            VDouble destinationValue = new VDouble();
            // Capacity is set to the number of suffixes, so the list is sized once for the
            // elements added below.
            destinationValue.Capacity = sourceFieldSuffixes.Length;

            foreach (string sourceFieldSuffix in sourceFieldSuffixes)
            {
                IDbField sourceField = item[sourceFieldPrefix + sourceFieldSuffix];
                // Each source field is checked separately, so doubles and longs may be mixed in
                // one list.
                if (sourceField.VectorType == VType.vtDouble)
                {
                    destinationValue.Add(sourceField.get_ValueDouble(recordNumber));
                }
                else if (sourceField.VectorType == VType.vtLong)
                {
                    destinationValue.Add(Convert.ToDouble(sourceField.get_ValueLong(recordNumber)));
                }
                else
                {
                    throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
                }
            }

            // The list is written only after every source field has been read. A throw inside the
            // loop leaves the raw field unchanged.
            destinationField.set_ValueDblList(recordNumber, destinationValue);
            return; // =====================================================================================================================
        }

        if (destinationField.VectorType == VType.vtNumList)
        {
            VLong destinationValue = new VLong();
            destinationValue.Capacity = sourceFieldSuffixes.Length;

            foreach (string sourceFieldSuffix in sourceFieldSuffixes)
            {
                IDbField sourceField = item[sourceFieldPrefix + sourceFieldSuffix];
                if (sourceField.VectorType == VType.vtDouble)
                {
                    // A double going into an integer list is rounded by Convert.ToInt32, with
                    // halves going to the even neighbour.
                    destinationValue.Add(Convert.ToInt32(sourceField.get_ValueDouble(recordNumber)));
                }
                else if (sourceField.VectorType == VType.vtLong)
                {
                    destinationValue.Add(sourceField.get_ValueLong(recordNumber));
                }
                else
                {
                    throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
                }
            }

            destinationField.set_ValueNumList(recordNumber, destinationValue);
            return; // =====================================================================================================================
        }

        // else
        throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
    }

    /// <summary>
    /// Spreads the list held in record 1 of a raw vector field across records of a scalar field.
    /// Element i goes to record i+1, so [4, 6, 8] fills records 1, 2 and 3. Records beyond the list
    /// length are not touched.
    /// </summary>
    public static void GetCalibrationVirtualFieldRecordsFromRawVectorField(IProvider provider, dsdbm_items sourceItemNumber, string sourceFieldName, dsdbm_items destinationItemNumber, string destinationFieldName)
    {
        IDbField sourceField = provider.Items[(int)sourceItemNumber][sourceFieldName];
        IDbItem destinationItem = provider.Items[(int)destinationItemNumber];
        IDbField destinationField = destinationItem[destinationFieldName];

        if (sourceField.VectorType == VType.vtDblList)
        {
            VDouble sourceValue = sourceField.get_ValueDblList(1);

            // Grows the destination item until it has at least one record per list element.
            // Records it already has are never removed.
            while (destinationItem.RecordCount < sourceValue.Count)
            {
                destinationItem.AddRecord();
            }

            // The loop index is 0-based into the list, while the record numbers written are index
            // + 1.
            for (int recordNumber = 0; recordNumber <= sourceValue.Count - 1; recordNumber++)
            {
                if (destinationField.VectorType == VType.vtDouble)
                {
                    destinationField.set_ValueDouble(recordNumber + 1, sourceValue[recordNumber]);
                }
                else if (destinationField.VectorType == VType.vtLong)
                {
                    destinationField.set_ValueLong(recordNumber + 1, Convert.ToInt32(sourceValue[recordNumber]));
                }
                else
                {
                    throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
                }
            }

            return; // =====================================================================================================================
        }

        if (sourceField.VectorType == VType.vtNumList)
        {
            // An integer list can only go into a long destination field. A double destination
            // throws after records have already been added.
            VLong sourceValue = sourceField.get_ValueNumList(1);

            while (destinationItem.RecordCount < sourceValue.Count)
            {
                destinationItem.AddRecord();
            }

            if (destinationField.VectorType == VType.vtLong)
            {
                for (int recordNumber = 0; recordNumber <= sourceValue.Count - 1; recordNumber++)
                {
                    destinationField.set_ValueLong(recordNumber + 1, sourceValue[recordNumber]);
                }

                return; // ================================================================================================================
            }

            // else
            throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
        }

        // else
        throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
    }

    /// <summary>
    /// Reverse of GetCalibrationVirtualFieldRecordsFromRawVectorField. It collects the source
    /// field's value from each record number, in the order RecordNumbers returns them, into one
    /// list stored in record 1 of the destination field.
    /// </summary>
    public static void SetCalibrationRawVectorFromVirtualFieldRecords(IProvider provider, dsdbm_items destinationItemNumber, string destinationFieldName, dsdbm_items sourceItemNumber, string sourceFieldName)
    {

        IDbField sourceField = provider.Items[(int)sourceItemNumber][sourceFieldName];
        IDbField destinationField = provider.Items[(int)destinationItemNumber][destinationFieldName];

        if (destinationField.VectorType == VType.vtNumList)
        {
            VLong destinationValue = new VLong();
            // The capacity follows the source record count, so the list gets one element per
            // record.
            destinationValue.Capacity = sourceField.RecordCount;

            foreach (int recordNumber in sourceField.RecordNumbers)
            {
                // The source type is tested inside the loop, but it is the same field every time,
                // so every record takes the same branch.
                if (sourceField.VectorType == VType.vtLong)
                {
                    destinationValue.Add(sourceField.get_ValueLong(recordNumber));
                }
                else if (sourceField.VectorType == VType.vtDouble)
                {
                    destinationValue.Add(Convert.ToInt32(sourceField.get_ValueDouble(recordNumber)));
                }
                else
                {
                    throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
                }
            }

            // The whole vector goes into record 1, which is the record
            // GetCalibrationVirtualFieldRecordsFromRawVectorField reads from.
            destinationField.set_ValueNumList(1, destinationValue);
            return; // =====================================================================================================================
        }

        if (destinationField.VectorType == VType.vtDblList)
        {
            VDouble destinationValue = new VDouble();
            destinationValue.Capacity = sourceField.RecordCount;

            foreach (int recordNumber in sourceField.RecordNumbers)
            {
                if (sourceField.VectorType == VType.vtLong)
                {
                    destinationValue.Add(Convert.ToDouble(sourceField.get_ValueLong(recordNumber)));
                }
                else if (sourceField.VectorType == VType.vtDouble)
                {
                    destinationValue.Add(sourceField.get_ValueDouble(recordNumber));
                }
                else
                {
                    throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
                }
            }

            destinationField.set_ValueDblList(1, destinationValue);
            return; // =====================================================================================================================
        }

        // else
        throw new ArgumentException(NotTranslated.Exception_UnrecognizedFieldType);
    }

    /// <summary>
    /// Fills record 1 of DB_POWER_LEVELSQRT with five entries. Each entry is the square root of a
    /// platform power-level target, multiplied by 1000 and rounded. Multiband radios hand the work
    /// to the multiband support instead.
    /// </summary>
    public static void SetPwrLevelSqrts(ICalTier tier)
    {
        if (TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultibandInfo.IsMultiband)
        {
            TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultiband.SetPwrLevelSqrts(tier);
            // The return keeps the single-band table lookup from overwriting what the multiband
            // path wrote.
            return; // ======================================================================================================================
        }

        VLong pwrLevelSqrt = new VLong();
        pwrLevelSqrt.Capacity = 5;

        // The target table depends on the connected radio. A missing key in it throws
        // KeyNotFoundException from the dictionary indexer.
        Dictionary<string, string> platform = tier.CalParameters.GetTableForConnectedRadio(tier, "cplTxPowerControlTargets", "");

        // The targets are parsed with the invariant culture, so a point is always the decimal
        // separator. For example, "4" gives sqrt 2, times 1000, which is 2000; "2" gives 1.41421,
        // which becomes 1414.
        pwrLevelSqrt.Add(Convert.ToInt32(Math.Sqrt(Convert.ToDouble(platform["VeryLoPowerLevelF4"], CultureInfo.InvariantCulture)) * 1000));
        pwrLevelSqrt.Add(Convert.ToInt32(Math.Sqrt(Convert.ToDouble(platform["LoPowerLevelF4"], CultureInfo.InvariantCulture)) * 1000));
        pwrLevelSqrt.Add(Convert.ToInt32(Math.Sqrt(Convert.ToDouble(platform["MedPowerLevelF4"], CultureInfo.InvariantCulture)) * 1000));
        pwrLevelSqrt.Add(Convert.ToInt32(Math.Sqrt(Convert.ToDouble(platform["HiPowerLevelF4"], CultureInfo.InvariantCulture)) * 1000));
        pwrLevelSqrt.Add(Convert.ToInt32(Math.Sqrt(Convert.ToDouble(platform["HiPowerLevelF4"], CultureInfo.InvariantCulture)) * 1000));

        // The five values are written as one list into record 1 of the transmit power control
        // item.
        tier.CurrentProvider.Items[(int)dsdbm_items.DSDBM_TX_POWER_CONTROL]["DB_POWER_LEVELSQRT"].set_ValueNumList(1, pwrLevelSqrt);

    }

    /// <summary>
    /// Splits one record of the VCXO offset calibration list into five long fields with suffixes 0
    /// to 4. Each value is turned from its raw unsigned form into a signed value along the way.
    /// </summary>
    public static void GetVCXOOffsetCalPts(IProvider provider, int recordNumber)
    {
        // Get the vcxo calibration points values.
        IDbItem item = provider.Items[(int)dsdbm_items.DSDBM_CAL_RADIO];
        // The list must have at least five elements, because indexes 0 to 4 are read.
        VLong ptsArray = item["DB_VCXO_OFFSET_CAL_PTS"].get_ValueNumList(recordNumber);

        // 12 bits value, cal to virtual value conversion
        for (int index = 0; index <= 4; index++)
        {
            int calRawValue = ptsArray[index];
            // Values up to 4095 are kept as they are. Larger ones have 8192 subtracted, so 8000
            // becomes -192 and 4096 becomes -4096.
            int virtualValue = calRawValue <= 4095 ? calRawValue : calRawValue - 8192;
            item["DB_VCXO_OFFSET_CAL_PTS_" + index.ToString(CultureInfo.InvariantCulture)].set_ValueLong(recordNumber, virtualValue);
        }
    }

    /// <summary>
    /// Unpacks each calibration PCA record's RSSI delta gain list into a grid of string rows. Each
    /// PCA record takes a block of MinRecords rows, so with MinRecords 8 the values of PCA record 2
    /// go to rows 9 to 16.
    /// </summary>
    public static void GetRSSIDeltaGainVals(IProvider provider)
    {
        // 0-based offset of the current PCA record's block within the grid rows.
        int recordpos = 0;
        IDbItem deltaGainvalsItem = provider.Items[(int)dsdbm_items.GripList_RSSIDELTAGAINVALS];
        // The grid is filled to MaxRecords up front, so every block's row numbers already exist
        // before they are written.
        while (deltaGainvalsItem.RecordCount < deltaGainvalsItem.MaxRecords)
        {
            deltaGainvalsItem.AddRecord();
        }
        IDbField rssiDeltaGainField = deltaGainvalsItem["CAL_RSSI_DELTA_GAIN_VALUES"];
        for (int index = 0; index < provider.Items[(int)dsdbm_items.DSDBM_CAL_PCA].RecordCount; index++)
        {
            // A copy of the record's list is taken, so the loop works on its own instance.
            VLong arr = new VLong(provider.Items[(int)dsdbm_items.DSDBM_CAL_PCA]["DB_RSSI_DELTA_GAIN_VALUES"].get_ValueNumList(index + 1));
            // An empty list writes nothing, and that block keeps whatever text it held before.
            if (arr.Count > 0)
            {
                for (int loop = 0; loop < arr.Count; loop++)
                {
                    int numberToConvert = arr[loop];
                    // Values up to 2047 stay positive; larger ones have 4096 subtracted, and the
                    // result is divided by 10. For example, 25 becomes 2.5 and 4086 becomes -10,
                    // which is -1.
                    double convertedValue = (numberToConvert <= 2047 ? numberToConvert : numberToConvert - 4096) / 10.0;
                    // ToString() without a culture uses the current culture, so the text may
                    // contain a comma as its decimal separator.
                    rssiDeltaGainField.set_ValueString(recordpos + loop + 1, convertedValue.ToString());
                }
            }
            // The offset moves on by a whole block even when the list was shorter or empty, so
            // blocks always line up with PCA records.
            recordpos = recordpos + deltaGainvalsItem.MinRecords;
        }
    }

    /// <summary>
    /// Rebuilds each PCA record's RSSI delta gain list from exactly MinRecords grid rows. This
    /// reverses GetRSSIDeltaGainVals: block n (rows n*MinRecords+1 onward) becomes PCA record n.
    /// </summary>
    public static void SetRSSIDeltaGainValues(IProvider provider)
    {
        IDbField rssiDeltaGainField = provider.Items[(int)dsdbm_items.GripList_RSSIDELTAGAINVALS]["CAL_RSSI_DELTA_GAIN_VALUES"];
        int rssiSubList = provider.Items[(int)dsdbm_items.GripList_RSSIDELTAGAINVALS].MinRecords;
        VLong arr = new VLong();
        arr.Capacity = rssiSubList;
        int gripListRecordNumber = 0;
        for (int ipdrRecordNumber = 1; ipdrRecordNumber <= provider.Items[(int)dsdbm_items.DSDBM_CAL_PCA].RecordCount; ipdrRecordNumber++)
        {
            for (int gripListSubRecordNumber = 1; gripListSubRecordNumber <= rssiSubList; gripListSubRecordNumber++)
            {
                double convertedValue = Convert.ToDouble(rssiDeltaGainField.get_ValueString(gripListRecordNumber + gripListSubRecordNumber).Replace(".", CommonGlobals.DecimalSymbol()));
                // Multiplies by 10 and rounds, so "-1.0" is stored as -10. No 4096 offset is added
                // back here, unlike the subtraction done in GetRSSIDeltaGainVals.
                arr.Add(Convert.ToInt32(convertedValue * 10));
            }
            provider.Items[(int)dsdbm_items.DSDBM_CAL_PCA]["DB_RSSI_DELTA_GAIN_VALUES"].set_ValueNumList(ipdrRecordNumber, arr);
            // A fresh list is created for each record, because the filled one has just been handed
            // to set_ValueNumList.
            arr = new VLong();
            arr.Capacity = rssiSubList;
            gripListRecordNumber = gripListRecordNumber + rssiSubList;
        }
    }

    /// <summary>
    /// Unpacks each calibration PCA record's AGC delta gain list into blocks of MinRecords string
    /// rows, with each value divided by 10, so 35 becomes "3.5". No sign conversion is done here,
    /// unlike the RSSI version.
    /// </summary>
    public static void GetAGCDeltaGainVals(IProvider provider)
    {
        int recordpos = 0;
        IDbItem deltaGainvalsItem = provider.Items[(int)dsdbm_items.GripList_AGCDELTAGAINVALS];
        // Fills the grid to MaxRecords before writing, as GetRSSIDeltaGainVals does.
        while (deltaGainvalsItem.RecordCount < deltaGainvalsItem.MaxRecords)
        {
            deltaGainvalsItem.AddRecord();
        }
        for (int index = 0; index < provider.Items[(int)dsdbm_items.DSDBM_CAL_PCA].RecordCount; index++)
        {
            VLong arr = new VLong(provider.Items[(int)dsdbm_items.DSDBM_CAL_PCA]["DB_AGC_DELTA_GAIN_VALUES"].get_ValueNumList(index + 1));
            if (arr.Count != 0)
            {
                for (int loop = 0; loop <= arr.Count - 1; loop++)
                {
                    double convertedValue = arr[loop] / 10.0;
                    deltaGainvalsItem["CAL_AGC_DELTA_GAIN_VALUES"].set_ValueString(recordpos + loop + 1, Convert.ToString(convertedValue));
                }
            }
            // The offset moves on by a full block for every PCA record, including empty ones.
            recordpos = recordpos + deltaGainvalsItem.MinRecords;
        }
    }

    /// <summary>
    /// Rebuilds each PCA record's AGC delta gain list from MinRecords grid rows. Each value is the
    /// row's text times 10, and negative results are clamped to 0.
    /// </summary>
    public static void SetAGCDeltaGainValues(IProvider provider)
    {
        VLong arr = new VLong();
        IDbField gainField = provider.Items[(int)dsdbm_items.GripList_AGCDELTAGAINVALS]["CAL_AGC_DELTA_GAIN_VALUES"];
        int minRecords = provider.Items[(int)dsdbm_items.GripList_AGCDELTAGAINVALS].MinRecords;
        arr.Capacity = minRecords;
        int count = 0;
        for (int rowCount = 1; rowCount <= provider.Items[(int)dsdbm_items.DSDBM_CAL_PCA].RecordCount; rowCount++)
        {
            for (int columnCount = 1; columnCount <= minRecords; columnCount++)
            {
                // The text is parsed with the current culture and no "." replacement. For example,
                // "3.5" gives 35, and "-0.3" gives -3, which the check below clamps to 0.
                int amountToStore = Convert.ToInt32(Convert.ToDouble(gainField.get_ValueString(count + columnCount)) * 10);
                if (amountToStore < 0)
                {
                    amountToStore = 0;
                }
                arr.Add(amountToStore);
            }
            provider.Items[(int)dsdbm_items.DSDBM_CAL_PCA]["DB_AGC_DELTA_GAIN_VALUES"].set_ValueNumList(rowCount, arr);
            arr = new VLong();
            arr.Capacity = minRecords;
            // Moves to the next block of grid rows, matching the layout written by
            // GetAGCDeltaGainVals.
            count = count + minRecords;
        }
    }

    /// <summary>
    /// Seeds eight records of the peak system deviation scaler and normaliser from the band limits,
    /// but only when record 1 of the scaler is 0. Existing values are never overwritten.
    /// </summary>
    public static void GetDeviationDefaults(ICalTier tier)
    {
        IDbItem item = tier.CurrentProvider.Items[(int)dsdbm_items.DSDBM_CAL_MOD_CAPS];

        // 0 if this is a new provider
        if (item["DB_BW_PEAK_SYS_DEVIATION_SCALER"].get_ValueLong(1) == 0)
        {
            // Record i takes element i of each band-limit array, for i from 1 to 8.
            for (int i = 1; i <= 8; i++)
            {
                item["DB_BW_PEAK_SYS_DEVIATION_SCALER"].set_ValueLong(i, tier.BandLimits.PSDScaler()[i]);
                item["DB_BW_PEAK_SYS_DEVIATION_NORMALISER"].set_ValueLong(i, tier.BandLimits.PSDNormaliser()[i]);
            }
        }
    }

    /// <summary>
    /// Shows the raw receiver gain factor as text divided by 10, so 125 becomes "12.5", formatted
    /// with the current culture.
    /// </summary>
    public static void GetRSSIReceiverGainFactor(IProvider provider, int recordNumber)
    {
        IDbItem item = provider.Items[(int)dsdbm_items.DSDBM_CAL_PCA];

        double rssiReceiverGainFactor = item["DB_RSSI_RECEIVER_GAIN_FACTOR"].get_ValueLong(recordNumber) / 10.0;
        item["RSSIReceiverGainFactor"].set_ValueString(recordNumber, rssiReceiverGainFactor.ToString());
    }

    /// <summary>
    /// Writes the text gain factor back as a raw value times 10, but only when the text is numeric.
    /// Non-numeric text leaves the raw field as it was.
    /// </summary>
    public static void SetRSSIReceiverGainFactor(IProvider provider, int recordNumber)
    {
        IDbItem item = provider.Items[(int)dsdbm_items.DSDBM_CAL_PCA];

        string tmpRSSIReceiverGainFactor;

        tmpRSSIReceiverGainFactor = item["RSSIReceiverGainFactor"].get_ValueString(recordNumber);
        if (CommonGlobals.IsNumeric(tmpRSSIReceiverGainFactor))
        {
            // The "." replacement lets a point-separated value parse under the current culture.
            // For example, "12.5" becomes 125, and 12.45 rounds to 124 because Convert.ToInt32
            // sends halves to the even neighbour.
            int rssiReceiverGainFactor = Convert.ToInt32(Convert.ToDouble(tmpRSSIReceiverGainFactor.Replace(".", CommonGlobals.DecimalSymbol())) * 10);
            item["DB_RSSI_RECEIVER_GAIN_FACTOR"].set_ValueLong(recordNumber, rssiReceiverGainFactor);
        }
    }

    /// <summary>
    /// The raw field is found by swapping "CAL_" for "DB_" in the virtual field name. The virtual
    /// value is the raw value times 100 divided by 18260, rounded, so a raw 9130 becomes 50.
    /// </summary>
    public static void GetTxDeviation18260(IProvider provider, string destinationFieldName, int recordNumber)
    {
        string sourceFieldName = destinationFieldName.Replace("CAL_", "DB_");
        int fieldValue = Convert.ToInt32((provider.get_Field(sourceFieldName).get_ValueLong(recordNumber) * 100) / 18260.0);
        provider.get_Field(destinationFieldName).set_ValueLong(recordNumber, fieldValue);
    }

    /// <summary>
    /// Reverse of GetTxDeviation18260. 50 becomes 18260 * 0.5, which is 9130. The round trip can
    /// differ by the rounding done in each direction.
    /// </summary>
    public static void SetTxDeviation18260(IProvider provider, string sourceFieldName, int recordNumber)
    {
        string destinationFieldName = sourceFieldName.Replace("CAL_", "DB_");
        int fieldValue = Convert.ToInt32(18260.0 * (provider.get_Field(sourceFieldName).get_ValueLong(recordNumber) / 100.0));
        provider.get_Field(destinationFieldName).set_ValueLong(recordNumber, fieldValue);
    }

    /// <summary>
    /// Same scaling as GetTxDeviation18260, but with divisor 9130. A raw 4565 becomes 50.
    /// </summary>
    public static void GetTxDeviation9130(IProvider provider, string destinationFieldName, int recordNumber)
    {
        string sourceFieldName = destinationFieldName.Replace("CAL_", "DB_");
        int fieldValue = Convert.ToInt32((provider.get_Field(sourceFieldName).get_ValueLong(recordNumber) * 100) / 9130.0);
        provider.get_Field(destinationFieldName).set_ValueLong(recordNumber, fieldValue);
    }

    /// <summary>
    /// Reverse of GetTxDeviation9130. 50 becomes 4565.
    /// </summary>
    public static void SetTxDeviation9130(IProvider provider, string sourceFieldName, int recordNumber)
    {
        string destinationFieldName = sourceFieldName.Replace("CAL_", "DB_");
        int fieldValue = Convert.ToInt32(9130.0 * (provider.get_Field(sourceFieldName).get_ValueLong(recordNumber) / 100.0));
        provider.get_Field(destinationFieldName).set_ValueLong(recordNumber, fieldValue);
    }

    /// <summary>
    /// Same scaling with divisor 11703. A raw 11703 becomes 100.
    /// </summary>
    public static void GetTxDeviation11703(IProvider provider, string destinationFieldName, int recordNumber)
    {
        string sourceFieldName = destinationFieldName.Replace("CAL_", "DB_");
        int fieldValue = Convert.ToInt32((provider.get_Field(sourceFieldName).get_ValueLong(recordNumber) * 100) / 11703.0);
        provider.get_Field(destinationFieldName).set_ValueLong(recordNumber, fieldValue);
    }

    /// <summary>
    /// Reverse of GetTxDeviation11703. 100 becomes 11703.
    /// </summary>
    public static void SetTxDeviation11703(IProvider provider, string sourceFieldName, int recordNumber)
    {
        string destinationFieldName = sourceFieldName.Replace("CAL_", "DB_");
        int fieldValue = Convert.ToInt32(11703.0 * (provider.get_Field(sourceFieldName).get_ValueLong(recordNumber) / 100.0));
        provider.get_Field(destinationFieldName).set_ValueLong(recordNumber, fieldValue);
    }

    /// <summary>
    /// Parses the hex text in record 1 of the virtual sync word field and stores the resulting
    /// integer in the raw field.
    /// </summary>
    public static void SetFFSKSyncWord(IProvider provider)
    {
        IDbItem item = provider.Items[(int)dsdbm_items.DSDBM_CAL_MISC];
        int syncWordIDBValue = CommonGlobals.HexToInteger(item["CAL_FFSK_SYNC_WORD"].get_ValueString(1));
        item["DB_FFSK_SYNC_WORD"].set_ValueLong(1, syncWordIDBValue);
    }

    /// <summary>
    /// Reverse of SetFFSKSyncWord: the raw integer in record 1 is written back out as hex text.
    /// </summary>
    public static void GetFFSKSyncWord(IProvider provider)
    {
        IDbItem item = provider.Items[(int)dsdbm_items.DSDBM_CAL_MISC];
        string syncWordCalValue = item["DB_FFSK_SYNC_WORD"].ValueAsHexString(1);
        item["CAL_FFSK_SYNC_WORD"].set_ValueString(1, syncWordCalValue);
    }

    /// <summary>
    /// Like GetRSSIReceiverGainFactor, but the raw field is read as a double before dividing by 10.
    /// </summary>
    public static void GetRSSIPinSwitchGainFactor(IProvider provider, int recordNumber)
    {
        IDbItem item = provider.Items[(int)dsdbm_items.DSDBM_CAL_PCA];
        double rssiReceiverGainFactor = item["DB_RSSI_PIN_SWITCH_GAIN_FACTOR"].get_ValueDouble(recordNumber) / 10.0;
        item["RSSIPinSwitchGainFactor"].set_ValueString(recordNumber, rssiReceiverGainFactor.ToString());
    }

    /// <summary>
    /// Unlike SetRSSIReceiverGainFactor there is no numeric check, so text that cannot be parsed
    /// throws FormatException.
    /// </summary>
    public static void SetRSSIPinSwitchGainFactor(IProvider provider, int recordNumber)
    {
        IDbItem item = provider.Items[(int)dsdbm_items.DSDBM_CAL_PCA];

        string tmpRSSIReceiverGainFactor = item["RSSIPinSwitchGainFactor"].get_ValueString(recordNumber).Replace(".", CommonGlobals.DecimalSymbol());
        item["DB_RSSI_PIN_SWITCH_GAIN_FACTOR"].set_ValueLong(recordNumber, Convert.ToInt32(Convert.ToDouble(tmpRSSIReceiverGainFactor) * 10));
    }

    /// <summary>
    /// Copies the driver bias limit into the virtual "TxDriverBias" field. High-power calibration
    /// reads the MAX limit, and every other case reads the F0 limit.
    /// </summary>
    public static void SetTxDriverBias(IProvider provider, int recordNumber)
    {
        IDbItem item = provider.Items[(int)dsdbm_items.DSDBM_CAL_TX_FREQ_RESP];

        string source;

        if (TierTypeProperties.IsHighPowerCal(provider))
        {
            source = "DB_TX_DRIVER_BIAS_LIMIT_MAX";
        }
        else
        {
            source = "DB_TX_DRIVER_BIAS_LIMIT_F0";
        }

        item["TxDriverBias"].set_ValueLong(recordNumber, item[source].get_ValueLong(recordNumber));
    }

    /// <summary>
    /// Clears a -1 in "TxDriverBias" to 0. On high-power calibration it then copies the value back
    /// to the MAX limit. For other tiers the F0 limit is not written here.
    /// </summary>
    public static void GetTxDriverBias(IProvider provider, int recordNumber)
    {
        IDbItem item = provider.Items[(int)dsdbm_items.DSDBM_CAL_TX_FREQ_RESP];

        IDbField CalValue = item["TxDriverBias"];

        // The -1 is replaced before the copy below, so the MAX limit receives 0 instead of -1.
        if (CalValue.get_ValueLong(recordNumber) == -1)
            CalValue.set_ValueLong(recordNumber, 0);

        if (TierTypeProperties.IsHighPowerCal(provider))
        {
            item["DB_TX_DRIVER_BIAS_LIMIT_MAX"].set_ValueLong(recordNumber, CalValue.get_ValueLong(recordNumber));
        }
    }

    /// <summary>
    /// Applies table defaults for a radio identified only by its stored band, with a fixed hardware
    /// revision, a fixed option "0" and the tier's default hardware id.
    /// </summary>
    public static void SetCalibrationDefaultValues(ICalTier tier)
    {
        // The band code comes from the number GetBandFromFrequencyLimits or GetBandFromItem43
        // stored in "Band_t9k_cal", so one of them has to run first.
        string bandDescription = tier.BandLimits.GetBandLimitsByBandValue(tier.CurrentProvider.get_Field("Band_t9k_cal").get_ValueLong(1)).Code;

        const short hardwareRevision = 9999;
        const string radioOption = "0";

        string hardwareId = tier.CalParameters.DefaultHardwareId(tier.CurrentTierInfo, bandDescription);

        SetCalibrationValuesForSuppliedRadioInformation(tier, bandDescription, hardwareRevision, radioOption, hardwareId);
    }

    public static void SetCalibrationValuesOnSaveWrite(ICalTier tier)
    {
        // Uses the config data decoded when the radio was read, so the tables are chosen by the
        // radio's own identity and not by later edits to the provider.
        IRadioInfo radioInfo = tier.Messenger.GetLastDecodedConfigData();

        // get the radio info collected when opening the radio (i.e. don't take into account any change in the provider that has since occurred.
        string bandDescription = radioInfo.BandDescription;
        // The hardware revision is text here, and it is converted to short only at the call below.
        string hardwareRevision = radioInfo.HardwareRevision;
        string radioOption = radioInfo.RadioOption;
        // radioOption always comes from the radio info, including in the fallback branch below.
        string hardwareId = radioInfo.HardwareIdString;

        // if a new radio was opened this data will not be available so get settings for the new radio.
        if (string.IsNullOrEmpty(bandDescription))
        {
            // With no decoded band, the band, revision and hardware id are rebuilt the same way
            // SetCalibrationDefaultValues builds them.
            bandDescription = tier.BandLimits.GetBandLimitsByBandValue(tier.CurrentProvider.get_Field("Band_t9k_cal").get_ValueLong(1)).Code;

            hardwareRevision = "9999";
            hardwareId = tier.CalParameters.DefaultHardwareId(tier.CurrentTierInfo, bandDescription);
        }
        // Convert.ToInt16 throws FormatException if the decoded revision is not numeric, and
        // OverflowException if it is outside the short range.
        SetCalibrationValuesForSuppliedRadioInformation(tier, bandDescription, Convert.ToInt16(hardwareRevision), radioOption, hardwareId);
    }

	/// <summary>
	/// Writes band, synthesiser, sanity-check, test-frequency, busy and mute defaults into the
	/// provider from parameter tables keyed by band, hardware id, revision and option. Multiband
	/// tiers hand off after their own population step. Two later blocks run only for a new
	/// provider, or for one opened outside factory mode.
	/// </summary>
	private static void SetCalibrationValuesForSuppliedRadioInformation(ICalTier tier, string bandDescription, short hardwareRevision, string radioOption, string hardwareId)
	{
		IProvider provider = tier.CurrentProvider;
		IDbItem item = provider.Items[(int)dsdbm_items.DSDBM_CAL_RADIO];
		// A zero in this sanity-check field marks a new provider. It is read before any writes, so
		// the result reflects the provider as it was when the method started.
		bool doHardware = item["DB_KVCO_SANITY_CHECK_VALS_1"].get_ValueLong(1) == 0;
		bool isMBTierTmbTpd = TierTypeProperties.IsTmbTmcTpdTpgTphCal(tier);
		bool isMBTierPortable = TierTypeProperties.IsPortable(tier);

		if (isMBTierTmbTpd)
		{
			// These two population steps run for every TmbTpd-family tier, before the multiband
			// check, so the multiband info below can already reflect the item-44 data they load.
			TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultiband.PopulateChadThresholdsFromXmlValues(tier, bandDescription, hardwareRevision, radioOption, hardwareId);
			TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultiband.PopulateItem44FromXmlValues(tier, bandDescription, hardwareRevision, radioOption, hardwareId);

			// if the radio includes item 44 information, then


			if (TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultibandInfo.IsMultiband)
			{
				TierSupportHelpers.SupportBase(tier).CalTmbTpd.CalMultiband.SetCalibrationValuesForSuppliedRadioInformation(tier, bandDescription, hardwareRevision, radioOption, hardwareId);

				// Multiband radios skip every single-band table below.
				return; // ================================================================================================================
			}
		}

		// Every table lookup reuses this variable, and each GetTable call replaces the previous
		// table.
		Dictionary<string, string> table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "BandLimits", radioOption);

		if (isMBTierTmbTpd)
		{
			// TmbTpd-family radios store the band id and a two-element TCXO list. Other radios
			// store a single TCXO value in the same field.
			item["DSDBM_BAND_ID"].set_ValueLong(1, Convert.ToInt32(table["BandType"], CultureInfo.InvariantCulture));
			VDouble tmpArr = new VDouble();
			tmpArr.Add(Convert.ToInt32(table["TCXO"], CultureInfo.InvariantCulture));
			tmpArr.Add(Convert.ToInt32(table["TCXO2"], CultureInfo.InvariantCulture));
			VDouble arrToStoreScl = tmpArr;
			item["DB_TCXO"].set_ValueDblList(1, arrToStoreScl);
		}
		else
		{
			item["DB_TCXO"].set_ValueLong(1, Convert.ToInt32(table["TCXO"], CultureInfo.InvariantCulture));
		}

		item["DB_IF_FREQUENCY"].set_ValueLong(1, Convert.ToInt32(table["IFFrequency"], CultureInfo.InvariantCulture));
		item["DB_PRESCALER"].set_ValueLong(1, Convert.ToInt32(table["Prescalar"], CultureInfo.InvariantCulture));
		item["DB_TOP_BAND_FREQUENCY"].set_ValueLong(1, Convert.ToInt32(table["FreqMax"], CultureInfo.InvariantCulture));
		item["DB_BOTTOM_BAND_FREQUENCY"].set_ValueLong(1, Convert.ToInt32(table["FreqMin"], CultureInfo.InvariantCulture));
		item["DB_M1NUMERATOR"].set_ValueLong(1, Convert.ToInt32(table["M1_Numerator"], CultureInfo.InvariantCulture));
		item["DB_DEFAULT_M3_SCALAR"].set_ValueLong(1, Convert.ToInt32(table["Def_M3_Scalar"], CultureInfo.InvariantCulture));
		item["DB_HI/_LO_SIDE_INJECTION"].set_ValueLong(1, Convert.ToInt32(table["Lo_SideInjection"], CultureInfo.InvariantCulture));
		// For the TmbTpd family, these reference, divider and scalar fields are forced to 0 and
		// the table keys for them are not read at all.
		item["DB_RX_REFERENCE_FREQUENCY"].set_ValueLong(1, isMBTierTmbTpd ? 0 : Convert.ToInt32(table["ReferenceFreqRx"], CultureInfo.InvariantCulture));
		item["DB_TX_REFERENCE_FREQUENCY"].set_ValueLong(1, isMBTierTmbTpd ? 0 : Convert.ToInt32(table["ReferenceFreqTx"], CultureInfo.InvariantCulture));
		item["DB_N2"].set_ValueLong(1, isMBTierTmbTpd ? 0 : Convert.ToInt32(table["N2"], CultureInfo.InvariantCulture));
		item["DB_R2"].set_ValueLong(1, isMBTierTmbTpd ? 0 : Convert.ToInt32(table["R2"], CultureInfo.InvariantCulture));
		item["DB_M2_NUMERATOR"].set_ValueLong(1, isMBTierTmbTpd ? 0 : Convert.ToInt32(table["M2_Numerator"], CultureInfo.InvariantCulture));
		item["DB_DEFAULT_M1_SCALAR"].set_ValueLong(1, isMBTierTmbTpd ? 0 : Convert.ToInt32(table["Def_M1_Scalar"], CultureInfo.InvariantCulture));
		item["DB_DEFAULT_M2_SCALAR"].set_ValueLong(1, isMBTierTmbTpd ? 0 : Convert.ToInt32(table["Def_M2_Scalar"], CultureInfo.InvariantCulture));

		if (isMBTierTmbTpd)
		{
			// Only the TmbTpd family gets the PLL initial values. Both FCL frequencies go into a
			// single list in record 1.
			IDbItem filterItem = provider.Items[(int)dsdbm_items.DSDBM_PLL_INIT_VALS_SYNTH1_SYNTH2];
			VLong fclFreqs = new VLong();
			fclFreqs.Add(Convert.ToInt32(table["FCLFreq"], CultureInfo.InvariantCulture));
			fclFreqs.Add(Convert.ToInt32(table["FCLFreq2"], CultureInfo.InvariantCulture));
			VLong arrToStoreVec = fclFreqs;
			filterItem["DSDBM_FCL_FREQ"].set_ValueNumList(1, arrToStoreVec);
			filterItem["DSDBM_DDS_OFFSET"].set_ValueLong(1, Convert.ToInt32(table["DDSOffset"], CultureInfo.InvariantCulture));
			filterItem["DSDBM_REFERENCE_DIVIDER"].set_ValueLong(1, Convert.ToInt32(table["ReferenceDivider"], CultureInfo.InvariantCulture));
			filterItem["DSDBM_FRAC_DENOM"].set_ValueLong(1, Convert.ToInt32(table["FracDenom"], CultureInfo.InvariantCulture));
			filterItem["DSDBM_PLL_FAST_TIMER_TX"].set_ValueLong(1, Convert.ToInt32(table["PLLFastTimerTx"], CultureInfo.InvariantCulture));
			filterItem["DSDBM_PLL_FAST_TIMER_RX"].set_ValueLong(1, Convert.ToInt32(table["PLLFastTimerRx"], CultureInfo.InvariantCulture));
			filterItem["DSDBM_TX_CHARGE_PUMP"].set_ValueLong(1, Convert.ToInt32(table["TxChargePump"], CultureInfo.InvariantCulture));
			filterItem["DSDBM_RX_CHARGE_PUMP"].set_ValueLong(1, Convert.ToInt32(table["RxChargePump"], CultureInfo.InvariantCulture));
		}

		// cvCscTCXOVerificationFactor
		table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "cvCscTCXOVerificationFactor", radioOption);
		// The TCXO verification factor is set for every tier that reaches this point.
		item["DB_TCXO_CAL_VERIFICATION_FACTOR"].set_ValueLong(1, Convert.ToInt32(table["TCXOVerificationFactor"], CultureInfo.InvariantCulture));

		if (isMBTierTmbTpd)
		{
			// VHF/UHF always uses the auto mode - the other stuff is not defined in XML
			item["DB_FE_AGC_SWITCHING_ENABLED"].set_ValueLong(1, 0);
			// The TmbTpd family uses zero birdie DAC values. Other tiers read them from the
			// BirdieCalibrationValues table.
			provider.get_Field("DB_NON_BIRDIE_CHANNEL_DACVALUE").set_ValueLong(1, 0);
			provider.get_Field("DB_BIRDIE_CHANNEL_DACVALUE").set_ValueLong(1, 0);
		}
		else
		{
			// FrontEndGain Switching
			table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "FrontEndGainSwitching", radioOption);
			item["DB_FE_AGC_SWITCHING_ENABLED"].set_ValueLong(1, Convert.ToInt32(table["Enabled"], CultureInfo.InvariantCulture));

			table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "BirdieCalibrationValues", radioOption);
			provider.get_Field("DB_NON_BIRDIE_CHANNEL_DACVALUE").set_ValueLong(1, Convert.ToInt32(table["NonBirdieChannelDACValue"], CultureInfo.InvariantCulture));
			provider.get_Field("DB_BIRDIE_CHANNEL_DACVALUE").set_ValueLong(1, Convert.ToInt32(table["BirdieChannelDACValue"], CultureInfo.InvariantCulture));
		}

		// This block runs for a new provider, or whenever the radio is not in factory mode. A
		// factory-mode radio with an existing provider keeps its stored values.
		if (doHardware || !tier.Messenger.FactoryMode)
		{
			// setup any items that are required in the hardware if this is a new provider being
			// setup, or in an existing provider where the radio is not in factory mode

			if (isMBTierPortable)
			{
				// Portable radios get 0 instead of a detector constant from a table.
				provider.Items[(int)dsdbm_items.DSDBM_TX_POWER_CONTROL]["DB_REVERSE_POWER_VSWR"].set_ValueLong(1, 0);
			}
			else
			{
				table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "DetectorConstant", radioOption);
				provider.Items[(int)dsdbm_items.DSDBM_TX_POWER_CONTROL]["DB_REVERSE_POWER_VSWR"].set_ValueLong(1, Convert.ToInt32(table["ReversePowerVSWR"], CultureInfo.InvariantCulture));
			}

			// cvXscVCXOSanityCheckVals
			table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "cvXscVCXOSanityCheckVals", radioOption);
			// Four VCXO sanity-check fields are filled from keys SanityCheck0 to SanityCheck3,
			// each field number being one higher than its key's index.
			item["DB_KVCXO_SANITY_CHECK_VALS_1"].set_ValueLong(1, Convert.ToInt32(table["SanityCheck0"], CultureInfo.InvariantCulture));
			item["DB_KVCXO_SANITY_CHECK_VALS_2"].set_ValueLong(1, Convert.ToInt32(table["SanityCheck1"], CultureInfo.InvariantCulture));
			item["DB_KVCXO_SANITY_CHECK_VALS_3"].set_ValueLong(1, Convert.ToInt32(table["SanityCheck2"], CultureInfo.InvariantCulture));
 			item["DB_KVCXO_SANITY_CHECK_VALS_4"].set_ValueLong(1, Convert.ToInt32(table["SanityCheck3"], CultureInfo.InvariantCulture));

			// ctfVCXOTestFreqs
			table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "ctfVCXOTestFreqs", radioOption);
			// These five test frequencies go into the same fields that GetVCXOOffsetCalPts writes.
			item["DB_VCXO_OFFSET_CAL_PTS_0"].set_ValueLong(1, Convert.ToInt32(table["F0"], CultureInfo.InvariantCulture));
			item["DB_VCXO_OFFSET_CAL_PTS_1"].set_ValueLong(1, Convert.ToInt32(table["F1"], CultureInfo.InvariantCulture));
			item["DB_VCXO_OFFSET_CAL_PTS_2"].set_ValueLong(1, Convert.ToInt32(table["F2"], CultureInfo.InvariantCulture));
			item["DB_VCXO_OFFSET_CAL_PTS_3"].set_ValueLong(1, Convert.ToInt32(table["F3"], CultureInfo.InvariantCulture));
			item["DB_VCXO_OFFSET_CAL_PTS_4"].set_ValueLong(1, Convert.ToInt32(table["F4"], CultureInfo.InvariantCulture));

			// cvCscVCOSanityCheckVals
			table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "cvCscVCOSanityCheckVals", radioOption);
			item["DB_KVCO_SANITY_CHECK_VALS_1"].set_ValueLong(1, Convert.ToInt32(table["SanityCheck0"], CultureInfo.InvariantCulture));
			item["DB_KVCO_SANITY_CHECK_VALS_2"].set_ValueLong(1, Convert.ToInt32(table["SanityCheck1"], CultureInfo.InvariantCulture));
			item["DB_KVCO_SANITY_CHECK_VALS_3"].set_ValueLong(1, Convert.ToInt32(table["SanityCheck2"], CultureInfo.InvariantCulture));
			item["DB_KVCO_SANITY_CHECK_VALS_4"].set_ValueLong(1, Convert.ToInt32(table["SanityCheck3"], CultureInfo.InvariantCulture));
			item["DB_KVCO_SANITY_CHECK_VALS_5"].set_ValueLong(1, Convert.ToInt32(table["SanityCheck4"], CultureInfo.InvariantCulture));
			item["DB_KVCO_SANITY_CHECK_VALS_6"].set_ValueLong(1, Convert.ToInt32(table["SanityCheck5"], CultureInfo.InvariantCulture));
			item["DB_KVCO_SANITY_CHECK_VALS_7"].set_ValueLong(1, Convert.ToInt32(table["SanityCheck6"], CultureInfo.InvariantCulture));
			item["DB_KVCO_SANITY_CHECK_VALS_8"].set_ValueLong(1, Convert.ToInt32(table["SanityCheck7"], CultureInfo.InvariantCulture));

			// ctfVCOTestFreqs
			table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "ctfVCOTestFreqs", radioOption);
			item["DB_VCO_FREQ_CAL_PTS_0"].set_ValueLong(1, Convert.ToInt32(table["F0"], CultureInfo.InvariantCulture));
			item["DB_VCO_FREQ_CAL_PTS_1"].set_ValueLong(1, Convert.ToInt32(table["F1"], CultureInfo.InvariantCulture));
			item["DB_VCO_FREQ_CAL_PTS_2"].set_ValueLong(1, Convert.ToInt32(table["F2"], CultureInfo.InvariantCulture));
			item["DB_VCO_FREQ_CAL_PTS_3"].set_ValueLong(1, Convert.ToInt32(table["F3"], CultureInfo.InvariantCulture));
			item["DB_VCO_FREQ_CAL_PTS_4"].set_ValueLong(1, Convert.ToInt32(table["F4"], CultureInfo.InvariantCulture));
			item["DB_VCO_FREQ_CAL_PTS_5"].set_ValueLong(1, Convert.ToInt32(table["F5"], CultureInfo.InvariantCulture));
			item["DB_VCO_FREQ_CAL_PTS_6"].set_ValueLong(1, Convert.ToInt32(table["F6"], CultureInfo.InvariantCulture));
			item["DB_VCO_FREQ_CAL_PTS_7"].set_ValueLong(1, Convert.ToInt32(table["F7"], CultureInfo.InvariantCulture));
			item["DB_VCO_FREQ_CAL_PTS_8"].set_ValueLong(1, Convert.ToInt32(table["F8"], CultureInfo.InvariantCulture));

			// ctfTxTestFreqs
			table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "ctfTxTestFreqs", radioOption);
			// The transmit test frequencies are reached through the provider, not through the
			// item, and use the suffixes a to e.
			provider.get_Field("DB_SET_OF_FREQUENCY_CAL_PTSa").set_ValueLong(1, Convert.ToInt32(table["F0"], CultureInfo.InvariantCulture));
			provider.get_Field("DB_SET_OF_FREQUENCY_CAL_PTSb").set_ValueLong(1, Convert.ToInt32(table["F1"], CultureInfo.InvariantCulture));
			provider.get_Field("DB_SET_OF_FREQUENCY_CAL_PTSc").set_ValueLong(1, Convert.ToInt32(table["F2"], CultureInfo.InvariantCulture));
			provider.get_Field("DB_SET_OF_FREQUENCY_CAL_PTSd").set_ValueLong(1, Convert.ToInt32(table["F3"], CultureInfo.InvariantCulture));
			provider.get_Field("DB_SET_OF_FREQUENCY_CAL_PTSe").set_ValueLong(1, Convert.ToInt32(table["F4"], CultureInfo.InvariantCulture));

			// ctfRxTestFreqs
			table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "ctfRxTestFreqs", radioOption);
			// The receive test frequencies take records 1 to 5 of a single field, instead of five
			// separate fields.
			provider.get_Field("CAL_RX_FE_TUNE_CAL_FREQ_PTS").set_ValueLong(1, Convert.ToInt32(table["F0"], CultureInfo.InvariantCulture));
			provider.get_Field("CAL_RX_FE_TUNE_CAL_FREQ_PTS").set_ValueLong(2, Convert.ToInt32(table["F1"], CultureInfo.InvariantCulture));
			provider.get_Field("CAL_RX_FE_TUNE_CAL_FREQ_PTS").set_ValueLong(3, Convert.ToInt32(table["F2"], CultureInfo.InvariantCulture));
			provider.get_Field("CAL_RX_FE_TUNE_CAL_FREQ_PTS").set_ValueLong(4, Convert.ToInt32(table["F3"], CultureInfo.InvariantCulture));
			provider.get_Field("CAL_RX_FE_TUNE_CAL_FREQ_PTS").set_ValueLong(5, Convert.ToInt32(table["F4"], CultureInfo.InvariantCulture));
		}

		// Only a new provider gets the forward power, busy-detect and receiver defaults below.
		if (doHardware)
		{
			// setup any items that are required in the hardware if this is a new provider

			if (isMBTierPortable || !isMBTierTmbTpd)
			{
				provider.get_Field("DB_FORWARD_POWER_CAL_PTS_0").set_ValueLong(1, 0);
				provider.get_Field("DB_FORWARD_POWER_CAL_PTS_1").set_ValueLong(1, 0);
				provider.get_Field("DB_FORWARD_POWER_CAL_PTS_2").set_ValueLong(1, 0);
				provider.get_Field("DB_FORWARD_POWER_CAL_PTS_3").set_ValueLong(1, 0);
			}
			else
			{
				table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "DB_FORWARD_POWER_CAL_PTS", radioOption);
				provider.get_Field("DB_FORWARD_POWER_CAL_PTS_0").set_ValueLong(1, Convert.ToInt32(table["PH_fL"], CultureInfo.InvariantCulture));
				provider.get_Field("DB_FORWARD_POWER_CAL_PTS_1").set_ValueLong(1, Convert.ToInt32(table["PVL_fL"], CultureInfo.InvariantCulture));
				provider.get_Field("DB_FORWARD_POWER_CAL_PTS_2").set_ValueLong(1, Convert.ToInt32(table["PH_fH"], CultureInfo.InvariantCulture));
				provider.get_Field("DB_FORWARD_POWER_CAL_PTS_3").set_ValueLong(1, Convert.ToInt32(table["PL_fH"], CultureInfo.InvariantCulture));
			}

			// cbdcBusyDetectConstants
			table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "cbdcBusyDetectConstants", radioOption);
			// Record 1 of the receiver table is set through typed properties, not through named
			// fields.
			DSDBM_CAL_RECEIVERRow receiverRecord = provider.Calibration().DSDBM_CAL_RECEIVER[1];
			receiverRecord.DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSA = Convert.ToInt32(table["CountryBusyOpeningPoint"], CultureInfo.InvariantCulture);
			receiverRecord.DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSB = Convert.ToInt32(table["CityBusyOpeningPoint"], CultureInfo.InvariantCulture);
			receiverRecord.DSDBM_PCA_FIELD_DB_RSSI_BUSY_OPENING_POINTSC = Convert.ToInt32(table["HardBusyOpeningPoint"], CultureInfo.InvariantCulture);
			// The hysteresis values are cast to the hysteresis enum type without checking that
			// they fall within its defined values.
			receiverRecord.DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESA = (pcapps_rssiBusyHystereses_t)Convert.ToInt32(table["BUSY_HYSTERESIS_COUNTRY"], CultureInfo.InvariantCulture);
			receiverRecord.DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESB = (pcapps_rssiBusyHystereses_t)Convert.ToInt32(table["BUSY_HYSTERESIS_CITY"], CultureInfo.InvariantCulture);
			receiverRecord.DSDBM_PCA_FIELD_DB_RSSI_BUSY_HYSTERESESC = (pcapps_rssiBusyHystereses_t)Convert.ToInt32(table["BUSY_HYSTERESIS_HARD"], CultureInfo.InvariantCulture);
			receiverRecord.DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSA = Convert.ToInt32(table["SQUELCH_THRESHOLD_COUNTRY"], CultureInfo.InvariantCulture);
			receiverRecord.DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSB = Convert.ToInt32(table["SQUELCH_THRESHOLD_CITY"], CultureInfo.InvariantCulture);
			receiverRecord.DSDBM_PCA_FIELD_DB_SQUELCH_THRESHOLDSC = Convert.ToInt32(table["SQUELCH_THRESHOLD_HARD"], CultureInfo.InvariantCulture);

			if (isMBTierTmbTpd)
			{
				// RSSIReceiverGainFactor, RSSI gain adjust
				table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "RSSIReceiverGainFactor", radioOption);
				// The gain factor is stored as text divided by 10, in the same format
				// GetRSSIReceiverGainFactor produces.
				tier.CurrentProvider.Items[(int)dsdbm_items.DSDBM_CAL_PCA]["RSSIReceiverGainFactor"].set_ValueString(1, (Convert.ToInt32(table["DB_RSSI_RECEIVER_GAIN_FACTOR"], CultureInfo.InvariantCulture) / 10.0).ToString());

				table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "DefaultFETuningBPFSettings", radioOption);
				// Five default band-pass settings go into records 1 to 5 of one field.
				provider.get_Field("CAL_RX_FE_TUNE_BPFSETTINGS").set_ValueLong(1, Convert.ToInt32(table["F0Default"], CultureInfo.InvariantCulture));
				provider.get_Field("CAL_RX_FE_TUNE_BPFSETTINGS").set_ValueLong(2, Convert.ToInt32(table["F1Default"], CultureInfo.InvariantCulture));
				provider.get_Field("CAL_RX_FE_TUNE_BPFSETTINGS").set_ValueLong(3, Convert.ToInt32(table["F2Default"], CultureInfo.InvariantCulture));
				provider.get_Field("CAL_RX_FE_TUNE_BPFSETTINGS").set_ValueLong(4, Convert.ToInt32(table["F3Default"], CultureInfo.InvariantCulture));
				provider.get_Field("CAL_RX_FE_TUNE_BPFSETTINGS").set_ValueLong(5, Convert.ToInt32(table["F4Default"], CultureInfo.InvariantCulture));

				// Noise_Mute_Cal_Points
				table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "Noise_Mute_Cal_Points", radioOption);
				provider.get_Field("DB_MUTE_NOISE_CAL_PTS_a").set_ValueLong(1, Convert.ToInt32(table["Mute_SINAD_NB_Country"], CultureInfo.InvariantCulture));
				provider.get_Field("DB_MUTE_NOISE_CAL_PTS_b").set_ValueLong(1, Convert.ToInt32(table["Mute_SINAD_NB_Hard"], CultureInfo.InvariantCulture));
				provider.get_Field("DB_MUTE_NOISE_CAL_PTS_c").set_ValueLong(1, Convert.ToInt32(table["Mute_SINAD_MB_Country"], CultureInfo.InvariantCulture));
				provider.get_Field("DB_MUTE_NOISE_CAL_PTS_d").set_ValueLong(1, Convert.ToInt32(table["Mute_SINAD_MB_Hard"], CultureInfo.InvariantCulture));
				provider.get_Field("DB_MUTE_NOISE_CAL_PTS_e").set_ValueLong(1, Convert.ToInt32(table["Mute_SINAD_WB_Country"], CultureInfo.InvariantCulture));
				provider.get_Field("DB_MUTE_NOISE_CAL_PTS_f").set_ValueLong(1, Convert.ToInt32(table["Mute_SINAD_WB_Hard"], CultureInfo.InvariantCulture));

				table = tier.CalParameters.GetTable(bandDescription, hardwareId, hardwareRevision, "Noise_Mute_Default_Cal_Thresholds", radioOption);
				// Six default noise thresholds fill records 1 to 6, in the same order as the six
				// mute calibration points above.
				provider.get_Field("CAL_MUTE_NOISE_READINGS").set_ValueLong(1, Convert.ToInt32(table["Mute_Default_Noise_Threshold_NB_Country"], CultureInfo.InvariantCulture));
				provider.get_Field("CAL_MUTE_NOISE_READINGS").set_ValueLong(2, Convert.ToInt32(table["Mute_Default_Noise_Threshold_NB_Hard"], CultureInfo.InvariantCulture));
				provider.get_Field("CAL_MUTE_NOISE_READINGS").set_ValueLong(3, Convert.ToInt32(table["Mute_Default_Noise_Threshold_MB_Country"], CultureInfo.InvariantCulture));
				provider.get_Field("CAL_MUTE_NOISE_READINGS").set_ValueLong(4, Convert.ToInt32(table["Mute_Default_Noise_Threshold_MB_Hard"], CultureInfo.InvariantCulture));
				provider.get_Field("CAL_MUTE_NOISE_READINGS").set_ValueLong(5, Convert.ToInt32(table["Mute_Default_Noise_Threshold_WB_Country"], CultureInfo.InvariantCulture));
				provider.get_Field("CAL_MUTE_NOISE_READINGS").set_ValueLong(6, Convert.ToInt32(table["Mute_Default_Noise_Threshold_WB_Hard"], CultureInfo.InvariantCulture));
			}
		}
    }

	/// <summary>
	/// Returns true only for the four tier types tested below, when the decoded software version
	/// starts with the prefix given for that pair. Any other tier or version returns false.
	/// </summary>
	public static bool RadioHasUnstableSevenHundredCommand(ICalTier tier)
	{
		// The tier type comes from the decoded config data, and not from the tier object passed
		// in.
		TierType tt = tier.Messenger.GetLastDecodedConfigData().ProgTierType;
		// The version prefix is matched with StartsWith, so any version that begins with this text
		// counts.
		if ((tt == TierType.TmbP25Conv || tt == TierType.TmbP25LC7000) && tier.Messenger.GetLastDecodedConfigData().SoftwareVersion.StartsWith("7.93")) return true;
		if ((tt == TierType.PrinefenP25Trunk || tt == TierType.PrinefenAPCO25Simulcast) && tier.Messenger.GetLastDecodedConfigData().SoftwareVersion.StartsWith("1.06")) return true;
		return false;
	}
	}
}
