/*
 * Builds the radio's transmit ramp data table from the connected radio's parameter table and
 * points each of six power levels at a record in it. SetRampProfiles reads six profile names and
 * empties the ramp data item. For each name it either appends a new record through
 * AddRampTableRecord or reuses the record of an identical earlier name found by
 * FindDuplicateIndex. Each record number is stored minus one into the ramp profile number list.
 */
using System.Collections.Generic;
using TerminalSupportSoftwareResources;
using Types;
using Types.Vector;
using XpaCore;

namespace Tiers.CalTmbTpdTpg
{
    /// <summary>
    /// RampProfiles
    /// </summary>
    internal class RampProfiles
    {
        /// <summary>
        /// Index of the ramp profile item
        /// </summary>
        private const int RampProfileItem = 79;

        /// <summary>
        /// Index of the ramp data item
        /// </summary>
        private const int RampDataItem = 80;

        /// <summary>
        /// Add and set radio ramp profiles.
        /// </summary>
        /// <param name="tier">TIER object</param>
        public void SetRampProfiles(ICalTier tier)
        {
            // Slots 0 to 5 follow the order of the six TX_RAMP_INDEX_ keys read below.
            var profile = new string[6];
            var ramp = new int[6];
            var foundIndex = 0;
            var index = 0;
            var rampProfile = default(VLong);

            var provider = tier.CurrentProvider;

            Dictionary<string, string> radioTable;
            radioTable = tier.CalParameters.GetTableForConnectedRadio(tier, "RampProfiles");
            profile[0] = radioTable["TX_RAMP_INDEX_PNO"];
            profile[1] = radioTable["TX_RAMP_INDEX_PVL"];
            profile[2] = radioTable["TX_RAMP_INDEX_PL"];
            profile[3] = radioTable["TX_RAMP_INDEX_PM"];
            profile[4] = radioTable["TX_RAMP_INDEX_PH"];
            profile[5] = radioTable["TX_RAMP_INDEX_PMAX"];

            // Clear table before starting.
            provider.Items[RampDataItem].EmptyItem(true);

            // The profile list is read at position 1, and its entries 0 to 5 are overwritten in
            // slot order.
            rampProfile = provider.Items[RampProfileItem]["DSDBM_RAMP_PROFILE_RCD"].get_ValueNumList(1);
            for (index = 0; index < profile.Length; index++)
            {
                // Identical names share one record: for names A, B, A, records 1 and 2 are added
                // and slot 2 reuses record 1, giving entries 0, 1, 0.
                foundIndex = FindDuplicateIndex(index, profile);
                if (foundIndex == -1)
                {
                    // no duplicates found
                    ramp[index] = AddRampTableRecord(tier, radioTable[string.Format("TX_RAMP_PROFILE_{0}", profile[index])]);
                    // Invalid data stops the loop, and records already added for earlier slots
                    // stay in the table.
                    if (ramp[index] == -1)
                    {
                        // error adding record, stop.
                        return;
                    }
                    // Stored as the record number minus one, so record 3 becomes 2.
                    rampProfile[index] = ramp[index] - 1;
                }
                else
                {
                    // duplicate found, use old ramp
                    ramp[index] = ramp[foundIndex];
                    rampProfile[index] = ramp[index] - 1;
                }
            }
        }

        /// <summary>
        /// Find duplicate in array.
        /// </summary>
        /// <returns>index if found, -1 if not found</returns>
        private int FindDuplicateIndex(int indexToCheck, string[] rampData)
        {
            // Only earlier slots are searched, so the first occurrence of a name wins and slot 0
            // never matches.
            for (int index = 0; index < indexToCheck; index++)
            {
                if (rampData[index] == rampData[indexToCheck])
                {
                    // found match
                    return index;
                }
            }

            // not found
            return -1;
        }

        /// <summary>
        /// Checks that the data is a comma-separated string of exactly 64 numeric values, appends
        /// one record holding them and returns its record number. If the check fails, it notifies
        /// the user and returns -1 without adding a record.
        /// </summary>
        private int AddRampTableRecord(ITier tier, string data)
        {
            var recordInserted = 0;
            var errorMessage = string.Empty;
            var values = default(string[]);
            var error = false;

            var rampData = new VLong { Capacity = 64 };

            recordInserted = -1;

            // check validity
            values = data.Split(new string[] { "," }, System.StringSplitOptions.None);
            // Split keeps empty entries, so a trailing comma gives 65 pieces and fails this check.
            if (values.Length != 64)
            {
                error = true;
            }
            else
            {
                foreach (var value in values)
                {
                    if (!CommonGlobals.IsNumeric(value))
                    {
                        error = true;
                        break;
                    }
                }
            }

            // did an error occur?
            if (error)
            {
                errorMessage = global::TerminalSupportSoftwareResources.Properties.Resources.cal_RampProfileDataContainsAtLeastOneInvalidValueOrDoesNotContainAllPoints;
                tier.Messenger.Notify(errorMessage);
            }
            else
            {
                var rampBlock = tier.CurrentProvider.Items[RampDataItem];

                // Append a new block (Not Replacing)
                recordInserted = rampBlock.AddRecord();

                // Values are added in input order to a list sized for 64 entries.
                foreach (var value in values)
                {
                    rampData.Add(System.Convert.ToInt32(value));
                }

                rampBlock["DSDBM_RAMP_DATA"].set_ValueNumList(recordInserted, rampData);
            }

            return recordInserted;
        }
    }
}
