using System;
using Garteno.Utilities;
using Types;

namespace DataProvider
{
    public static class RpiProcessing
    {
        /// <summary>
        /// From rpi.c, rpi_get_expected_record_count_to_read
        /// </summary>
        /// <param name="item"></param>
        /// <param name="partition"></param>
        /// <returns></returns>
        internal static int GetExpectedRecordCountToRead(IDbItem item, IDbPartition partition)
        {
            // Items 0 and 1 are answered without consulting the record-count table: item 0 expects
            // nothing, items 1 and 2 always read their full MaxRecords.
            switch (item.ItemId)
            {
                case 0:
                    return 0;
                case 1:
                case 2:
                    return item.MaxRecords;
            }
            // Starts from the partition's declared maximum, so an item with no entry in the item 1
            // count table is read in full.
            var record_count = partition.Items[item.ItemId].MaxRecords;
            var itemRecordCountItem = partition.Items[1];

            // Item 1 records are numbered from 1, so the scan runs 1 through RecordCount
            // inclusive; the first matching ItemID wins.
            for (int record = 1; record <= itemRecordCountItem.RecordCount; record++)
            {
                if (itemRecordCountItem["ItemID"].get_ValueLong(record) == item.ItemId)
                {
                    record_count = itemRecordCountItem["CurrentRecordCount"].get_ValueLong(record);
                    break;
                }
            }
            return record_count;
        }

        /// <summary>
        /// This is an implementation of the two's complement algorithm (https://en.wikipedia.org/wiki/Two%27s_complement). <para />
        /// <para /> If the hasSignBit is true AND the value is greater than the largest possible value
        /// for the specified length. A corrected value is returned so that a negative such as 0xF7 is
        /// returned as -9. <para />
        /// <para /> If the hasSignBit is false, we should simply return the value (that may be less than zero and 
        /// subsequently out of range). E.g if a config provider declares Deviation to have an unsigned
        /// value, and the radio stores 255 (i.e 0xFF) the config provider must correct the -1 value to 255.
        /// </summary>
        /// <param name="length"></param>
        /// <param name="hasSignBit"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static double TwosComplimentCorrection(int length, bool hasSignBit, double value)
        {
            // Values above the largest positive signed number for the length are wrapped; for
            // length 8, 0xF7 (247) exceeds 127 and becomes 247 - 256 = -9.
            if (hasSignBit && value > Exponents.Exponent[length - 1] - 1)
            {
                // Assumes Exponents.Exponent[n] holds 2 to the power n, and that length is at
                // least 1 and within the table.
                return value - Exponents.Exponent[length];
            }
            // Without a sign bit the value comes back unchanged, leaving any range correction to
            // the caller.
            return value;
        }


        /// <summary>
        /// This is another implementation of the two's complement algorithm. <para />
        /// null value correction is done elsewhere, but length checking is done here as exponent look at this value.
        /// </summary>
        /// <param name="length"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static uint TwosComplimentGeneration(int length, double value)
        {
            // Clamps length to the last table index so the lookup below cannot run past the end of
            // Exponents.Exponent.
            if (length > Exponents.Exponent.Length - 1)
            {
                length = Exponents.Exponent.Length - 1;
            }
            if (value < 0)
            {
                // Negative values are offset by 2^length; for length 8, -9 becomes 247 (0xF7), the
                // reverse of TwosComplimentCorrection.
                return Convert.ToUInt32(value + Exponents.Exponent[length]);
            }
            // Convert.ToUInt32 rounds fractional values and throws OverflowException for results
            // outside the uint range.
            return Convert.ToUInt32(value);
        }

    }
}
