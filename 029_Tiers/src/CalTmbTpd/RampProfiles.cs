/*
 * Builds the transmit ramp profile table for the connected radio from calibration parameters.
 * SetRampProfiles reads six ramp index names, one per power level, clears item 80, and for each
 * level either adds a new 64-point record through AddRampTableRecord or reuses the record of an
 * earlier level with the same index name, found by FindDuplicateIndex. The record list is then
 * written back into record 1 of the DSDBM_RAMP_PROFILE_RCD field of item 79.
 */
using System;
using System.Windows.Forms;

using Garteno.Utilities.ResultWrapper;
using TerminalSupportSoftwareResources.Properties;
using Tiers.CalTmaPrinefen;
using Types;
using Types.Vector;
using Garteno.XpaPublicInterface.FuncHelpers;
using XpaCore;

//=====================================================================================================================
namespace Tiers.CalTmbTpd
//=====================================================================================================================
{

    #region class RampProfiles

    internal class RampProfiles
    {
        private const int DB_RampParameterLibrary = 79;
        private const int DB_TxRampProfile = 80;

        public void SetRampProfiles(ICalTier tier)
        {
            var rampIndexes = new string[] { "", "", "", "", "", "" };
            var indexesInDataBase = new int[] { 0, 0, 0, 0, 0, 0 };
            VLong rampIndexList = null;

            var provider = tier.CurrentProvider;
            var rampData = tier.CalParameters.GetTableForConnectedRadio(tier, "RampProfiles");

            rampIndexes[0] = rampData["TX_RAMP_INDEX_PNO"];
            rampIndexes[1] = rampData["TX_RAMP_INDEX_PVL"];
            rampIndexes[2] = rampData["TX_RAMP_INDEX_PL"];
            rampIndexes[3] = rampData["TX_RAMP_INDEX_PM"];
            rampIndexes[4] = rampData["TX_RAMP_INDEX_PH"];
            rampIndexes[5] = rampData["TX_RAMP_INDEX_PMAX"];

            // The profile table is emptied before records are added, so each run rebuilds it
            // rather than appending to old data.
            provider.Items[DB_TxRampProfile].EmptyItem(true);
            rampIndexList = provider.Items[DB_RampParameterLibrary]["DSDBM_RAMP_PROFILE_RCD"].get_ValueNumList(1);
            for (var rampIndex = 0; rampIndex < 6; rampIndex++)
            {
                var duplicateIndex = FindDuplicateIndex(rampIndex, rampIndexes);
                // Example: index names "2","4","2" make slot 2 a duplicate of slot 0, so slot 2
                // reuses slot 0's record instead of adding a second copy.
                if (duplicateIndex == -1)
                {
                    indexesInDataBase[rampIndex] = AddRampTableRecord(tier, rampData[string.Format("TX_RAMP_PROFILE_{0}", rampIndexes[rampIndex])]);

                    // Returning here skips the final write, so the stored index list keeps its
                    // earlier values, while records already added to item 80 stay.
                    if (indexesInDataBase[rampIndex] == -1)
                    {
                        // Invalid ramp data; AddRampTableRecord has already notified the user.
                        return;
                    }

                    // Subtract 1 as the index is 0 based.
                    rampIndexList[rampIndex] = indexesInDataBase[rampIndex] - 1;
                }
                else
                {
                    // The duplicate is always an earlier slot that the loop has already filled
                    // with a valid record, because any failure returns first.
                    indexesInDataBase[rampIndex] = indexesInDataBase[duplicateIndex];
                    rampIndexList[rampIndex] = indexesInDataBase[rampIndex] - 1;
                }
            }

            provider.Items[DB_RampParameterLibrary]["DSDBM_RAMP_PROFILE_RCD"].set_ValueNumList(1, rampIndexList);
        }

        /// Checks if the given ramp file index is a duplicate of any other ramp file index in the given array.  If it is then 
        /// the method returns the index of the first occurance of that item in the array.  If the value is unique then the 
        /// method returns -1.
        ///
        private int FindDuplicateIndex(int indexToCheck, string[] rampData)
        {
            // Only positions before indexToCheck are scanned, so the first matching slot is
            // returned; for slot 0 the loop never runs and -1 results.
            for (var index = 0; index < indexToCheck; index++)
            {
                if (rampData[index] == rampData[indexToCheck])
                {
                    return index;
                }
            }

            return -1;
        }

        private int AddRampTableRecord(ITier tier, string data)
        {
            var record = 0;
            string message;
            string[] splitData;
            bool rampDataAreInvalid;

            // Each profile string must hold exactly this many comma-separated values; the same
            // count presets the list capacity.
            const int NumberOfPointsExpected = 64;

            VLong rampData = new VLong();
            rampData.Capacity = NumberOfPointsExpected;
            record = -1;

            var provider = ((ITier)tier).CurrentProvider;

            splitData = CommonGlobals.SplitString(data, ",");

            // A wrong count or any non-numeric entry marks the data invalid; the numeric scan runs
            // only when the count is right.
            rampDataAreInvalid = (splitData.Length != NumberOfPointsExpected);
            if (!rampDataAreInvalid)
            {
                foreach (var s in splitData)
                {
                    if (!CommonGlobals.IsNumeric(s))
                    {
                        rampDataAreInvalid = true;
                        break;
                    }
                }
            }

            if (rampDataAreInvalid)
            {
                message = Resources.cal_RampProfileDataContainsAtLeastOneInvalidValueOrDoesNotContainAllPoints;
                tier.Messenger.Notify(message);
            }
            else
            {
                IDbItem rampTable = provider.Items[DB_TxRampProfile];
                // The number returned by AddRecord is both where the points are stored and the
                // method's result; -1 remains only for invalid data.
                record = rampTable.AddRecord();

                foreach (var s in splitData)
                {
                    rampData.Add(Convert.ToInt32(s));
                }

                rampTable["DSDBM_RAMP_DATA"].set_ValueNumList(record, rampData);
            }

            return record;
        }
    } // class RampProfiles

    #endregion

} // namespace Tiers.CalTmbTpd
