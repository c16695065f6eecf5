using System;
using System.Linq;
using TerminalSupportSoftwareResources;
using Types;
using XpaCore;
using Garteno.DataSchema; // generated as part of the XPA Tool Buildstep
using Types.Vector;

namespace Tiers.T8100
{
    /// <summary>
    /// Selects tone sets and keeps the 16 custom tone frequencies in step with their display
    /// fields.
    /// </summary>
    static class SelcallToneSets
    {
        #region SET Functions
        //======================================
        // SET FUNCTIONS
        //======================================

        public static void SetToneSet(IProvider provider, string derivedFieldId, int recordNumber)
        { 
            // The selected index is cast straight to cpcvsl_toneset_t; an unlisted value reaches
            // the default case in SetTonesetDetails and throws.
            int toneSetIndex = provider.Field(derivedFieldId).ValueLong(recordNumber);
            SetTonesetDetails(provider, dsdbm_items_main.dsdbm_item_men_t9k_dm_groupcust, (cpcvsl_toneset_t)toneSetIndex, recordNumber);
            // The pointer is stored zero-based, one less than the record number it refers to.
            provider.Items[31].Fields["ToneSetPointer"].ValueLong(recordNumber, recordNumber - 1); 
            // ToneSetPointer field identifiies which entry in dli item 48 (GroupCust) is set as active toneset for group tone
        }

        /// <summary>
        /// Writes the extra toneset data for each toneset to the appropriate fields
        /// </summary>
        static void SetTonesetDetails(IProvider provider, dsdbm_items_main itemNumber, cpcvsl_toneset_t toneSetType, int recordNumber)
        {
            // Slim bandwidth is the default; only MSF and International set the default bandwidth.
            spsl_bandwidth_t toneSetBandwidth = spsl_bandwidth_t.spsl_bandwidth_slim; // values are nested between 1750 and 1400
            int toneSetMixingFrequency = 0; // values unique per toneset, end up between 1413 and 1750

            switch (toneSetType)
            {
                case cpcvsl_toneset_t.cpcvsl_toneset_msf: //         = 0, 
                    toneSetBandwidth = spsl_bandwidth_t.spsl_bandwidth_default; // 350Hz wide
                    toneSetMixingFrequency = 1694;
                    break;

                case cpcvsl_toneset_t.cpcvsl_toneset_msf_slim: //    = 1, // this is used to specify slim operation for MSF toneset only - the tonesets use a parameter for this and hence duplicate freqs are NOT defined.
                    toneSetMixingFrequency = 1516;
                    break;

                case cpcvsl_toneset_t.cpcvsl_toneset_international: // = 2, 
                    toneSetBandwidth = spsl_bandwidth_t.spsl_bandwidth_default; // 350Hz wide
                    toneSetMixingFrequency = 1694;
                    break;

                case cpcvsl_toneset_t.cpcvsl_toneset_vwg: //         = 3,
                    toneSetMixingFrequency = 1750;
                    break;

                case cpcvsl_toneset_t.cpcvsl_toneset_inewset1: //    = 4, // these are all the same list of tones just different mixing product frequencies and selcallmode used in some OEM products
                    toneSetMixingFrequency = 1600;
                    break;

                case cpcvsl_toneset_t.cpcvsl_toneset_inewset2: //    = 5,
                    toneSetMixingFrequency = 1750;
                    break;

                case cpcvsl_toneset_t.cpcvsl_toneset_inewset3: //    = 6, 
                    toneSetMixingFrequency = 1750;
                    break;

                case cpcvsl_toneset_t.cpcvsl_toneset_inewset4: //    = 7,
                    toneSetMixingFrequency = 1720;
                    break;

                case cpcvsl_toneset_t.cpcvsl_toneset_inewset5: //    = 8, 
                    toneSetMixingFrequency = 1600;
                    break;

                case cpcvsl_toneset_t.cpcvsl_toneset_custom: //      = 9, 
                    // find toneset that is currently being used to support custom freq, if any
                    toneSetType = (cpcvsl_toneset_t)provider.Items[(int)itemNumber].Fields["BasedOnToneSet"].ValueLong(recordNumber);
                    toneSetMixingFrequency = 1600; 
                    break;

                default:
                    throw new System.ArgumentException(NotTranslated.cal_ToneSetIdNotHandled);
            }
            provider.Items[(int)itemNumber].Fields["SelcallToneSet"].ValueLong(recordNumber, (int)toneSetType);
            provider.Items[(int)itemNumber].Fields["ToneSetBandwidth"].ValueLong(recordNumber, (int)toneSetBandwidth);
            provider.Items[(int)itemNumber].Fields["ToneSetMixingFrequency"].ValueLong(recordNumber, toneSetMixingFrequency);
        }

        /// <summary>
        /// Rebuilds the custom frequency data from the 16 display fields, each named with the hex
        /// digit of its index, e.g. "DerivedCustomFrequenciesA" for index 10.
        /// </summary>
        public static void SetCustomFrequencies(IProvider provider, int recordNumber)
        {
            //This will be the GroupCust item (48)
            IDbItem item = provider.Items[(int)dsdbm_items_main.dsdbm_item_men_t9k_dm_groupcust];
            // this is index of toneset on based on when user give directions to create custom frqs
            cpcvsl_toneset_t toneSetType = (cpcvsl_toneset_t)item.Fields["BasedOnToneSet"].ValueLong(recordNumber);

            string tonesetFieldName = "DerivedCustomFrequencies";
            string tonesetFieldNameHex = string.Empty;
            int index = 0;
            int posn = 0;
            string freqTonePos = string.Empty;
            int[,] tsData = null;
            VLong se_SetOfCustomFreq = new VLong();
            VLong se_SetOfToneLowFreq = new VLong();
            VString sortArrayList = new VString();
            VLong se_SetOfMixedFreq = new VLong(); // blue i.e., high
            VLong se_SetOfSerialNumber = new VLong();
            int serial = 0;
            int freq = 0;
            string row = string.Empty;

            tsData = GetToneSetDataFor(toneSetType);

            sortArrayList.Sorted = true;
            // Entries are kept sorted, so the tables are filled in ascending order of frequency,
            // not by tone index.
            sortArrayList.Capacity = 16;

            for (index = 0; index <= 15; index++)
            { 
                //Lookup form of freq and then hexidecimal
                freqTonePos = CommonGlobals.ToHex(index, -1);
                tonesetFieldNameHex = string.Concat(tonesetFieldName, freqTonePos);
                int value = item.Fields[tonesetFieldNameHex].ValueLong(recordNumber);
                posn = FindPosOfFreq(tsData, value);
                // Each key is a 5-digit frequency, a 3-digit table position, "--" and a 3-digit
                // tone index, e.g. frequency 1124 at position 7 for tone 2 gives "01124007--002".
                // Zero padding makes string order match numeric order.
                sortArrayList.Add (string.Concat(value.ToString("00000"), posn.ToString("000;-00"), "--", index.ToString("000")));
                se_SetOfCustomFreq.Add(value);
            }
            foreach (string r in sortArrayList)
            {
                // The last 8 characters are "007--002": the first 3 give the table position and
                // the last 3 give the tone index.
                row = r.Substring(r.Length - 8);
                serial = Convert.ToInt32(row.Substring(0, 3));
                freq = Convert.ToInt32(row.Substring(row.Length - 3));
                se_SetOfSerialNumber.Add(freq);
                // A frequency missing from the table gives position -1. The key then holds "-01"
                // and Convert.ToInt32 returns -1, so indexing tsData throws.
                se_SetOfMixedFreq.Add(tsData[serial, 2]);
                se_SetOfToneLowFreq.Add(tsData[serial, 1]);
            }

            // Store..
            IDbFieldCollection fields = item.Fields;
            fields["CustomFrequencies"].ValueNumList(recordNumber, se_SetOfCustomFreq);
            fields["ToneSetRemapTable"].ValueNumList(recordNumber, se_SetOfSerialNumber);
            fields["ToneSetLowFreq"].ValueNumList(recordNumber, se_SetOfToneLowFreq);
            fields["ToneSetHighFreq"].ValueNumList(recordNumber, se_SetOfMixedFreq);
        }

        /// <summary>
        /// Returns the first row whose column 0 equals freq, or -1 when none does.
        /// </summary>
        static int FindPosOfFreq(int[,] toneSetData, int freq)
        {
            int j = 0;
            int returnIndex = -1;

            for (j = 0; j < toneSetData.GetLength(0); j++)
            {
                if (toneSetData[j, 0] == freq)
                {
                    returnIndex = j;
                    break;
                }
            }
            return returnIndex;
        }

        public static int[,] GetToneSetDataFor(cpcvsl_toneset_t toneSet)
        {
            int[,] tsMetrics = null;
            string[] matchingTonesetData = null;
            int numItems = 0;
            string[] toneSetDatum = null;
            string[] row = null;
            int tindex = 0;

            matchingTonesetData = CommonGlobals.ToneSetData(toneSet);

            // The last string in the data holds the comma-separated order of rows, so it is not
            // counted as a row.
            numItems = matchingTonesetData.Length - 1;

            tsMetrics = new int[numItems, 4]; // [position in dm(i.e., order), hex sn, blue(high), location serial number in bootcode i.e., VWG/MSF]
            toneSetDatum = CommonGlobals.SplitString(matchingTonesetData[numItems], ",");
            //load the FV details [Hex serial number, RedLS, BlueLS, position in dm]
            
            for (tindex = 0; tindex <= (numItems - 1); tindex++)
            { //Column(tindex)
                // Rows are taken in the order that list gives, so row tindex of the result can
                // come from any line of the data.
                row = CommonGlobals.SplitString(matchingTonesetData[Convert.ToInt32(toneSetDatum[tindex])], ",");
                tsMetrics[tindex, 0] = int.Parse(row[0], System.Globalization.NumberStyles.HexNumber); // Hex Serial Number
                tsMetrics[tindex, 1] = int.Parse(row[1], System.Globalization.NumberStyles.HexNumber); // RedLS
                tsMetrics[tindex, 2] = int.Parse(row[2], System.Globalization.NumberStyles.HexNumber); // BlueLS
                tsMetrics[tindex, 3] = tindex; // position in dm
            }
            return tsMetrics;
        }
        #endregion

        #region GET Functions
        //======================================
        // GET FUNCTIONS
        //======================================
        public static void GetToneSet(IProvider provider, string derivedFieldId, int recordNumber)
        {

            cpcvsl_toneset_t toneSetType = cpcvsl_toneset_t.cpcvsl_toneset_msf;
            bool differenceFound = false;
            VLong se_SetOfCustomFreq = null;
            int[,] tsData = null;
            int index = 0;

            IDbItem item = provider.Items[(int)dsdbm_items_main.dsdbm_item_men_t9k_dm_groupcust];
            IDbItem signalItem = provider.Items[31];

            (toneSetType) = (cpcvsl_toneset_t)item.Fields["SelcallToneSet"].ValueLong(recordNumber);
            //Now detect if the current toneset matches the global
            item.Fields["BasedOnToneSet"].ValueLong(recordNumber, (int)toneSetType);
            // Tone set 10 skips the comparison and is reported as stored.
            if (toneSetType != (cpcvsl_toneset_t)10)
            {
                differenceFound = false;
                se_SetOfCustomFreq = item.Fields["CustomFrequencies"].ValueNumList(recordNumber);
                tsData = GetToneSetDataFor(toneSetType);

                // 0xFFF in the first entry means the custom list has not been set up; then only
                // the group and repeat tones can make the set custom.
                if (se_SetOfCustomFreq[0] != 0xFFF) // Not Initialised(see laddieconfig.c for initial state)
                {
                    for (index = 0; index <= 15; index++)
                    {
                        // Compares each custom frequency with column 0 of the tone-set row in the
                        // same position; this assumes the list holds at least 16 entries.
                        if (se_SetOfCustomFreq[index] != tsData[index, 0])
                        {
                            differenceFound = true;
                            break;
                        }
                    }
                }

                // Now check the for Group and repeat tone != 10 and != 14
                // when these defaults are changed, it is possible for a defacto selcall toneset to be generated. Give the it this flagged 'custom' index.
                // This may be seen as a misnomer because the RCS array may still match a loadbale set of frequencies.
                if (signalItem.Fields["GroupTone"].ValueLong(recordNumber) != 10) { differenceFound = true; }
                if (signalItem.Fields["RepeatTone"].ValueLong(recordNumber) != 14) { differenceFound = true;  }

                // This is done this way because 4/5T relies on the "Custom" flag being there in the database
                if (differenceFound)
                {
                    toneSetType = cpcvsl_toneset_t.cpcvsl_toneset_custom;
                }
            }//End of differences
            // The set being custom is only reported to the display field; the stored
            // SelcallToneSet keeps its base set.
            provider.Field(derivedFieldId).ValueLong(recordNumber, (int)toneSetType);
        }

        /// <summary>
        /// Copies the 16 stored custom frequencies into their display fields, named by hex index as
        /// in SetCustomFrequencies.
        /// </summary>
        public static void GetCustomFrequencies(IProvider provider, int recordNumber)
        {
            IDbItem item = provider.Items[(int)dsdbm_items_main.dsdbm_item_men_t9k_dm_groupcust];
            VLong se_GroupCustom = item.Fields["CustomFrequencies"].ValueNumList(recordNumber); // for custom tones, this may not match what we want to set
       
            string calculatedFieldNameID = string.Empty;
            // loop through all 16 tones, and write the currently assocaited frq value to the assocaited displayed
            for (int toneIndex = 0; toneIndex <= 15; toneIndex++)
            {
                int freq = se_GroupCustom[toneIndex]; // when writing this we are as sure as we can be we have a good value 
                calculatedFieldNameID = string.Concat("DerivedCustomFrequencies", CommonGlobals.ToHex(toneIndex, -1));
                item.Fields[calculatedFieldNameID].ValueLong(recordNumber, freq);
            }
        }
        #endregion
    }
}
