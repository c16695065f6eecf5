using System;
using Types;

namespace DataProvider
{
    static class PhoenixRpiProcessing
    {
        internal static int GetExpectedRecordCountToRead(IDbItem item, IDbPartition partition)
        {
            switch( item.ItemId )
            {
                case( (int)CommonDataDefinition.Uai ):		// Uai default is 0
                    return( 0 );
                case( (int)CommonDataDefinition.CCSettings ):	// CCSettings & InFlashCCSettings default is MaxRecord only because
                case( (int)CommonDataDefinition.InFlashCCSettings ):	// we don't know the record count that radio is expecting to send
                    return( item.MaxRecords );
                default:
                    // Dynamic variable, CurrentRecordCount is the next default value;
                    int currentCount = partition.Items[item.ItemId].MaxRecords;
                    // ItemList records map each item id to its current record count, and are
                    // numbered from 1.
                    IDbItem itemList = partition.Items[(int)CommonDataDefinition.ItemList];
                    for( int record = 1; record <= itemList.RecordCount; record++ )
                    {
                        /// <summary>
                        /// The first ItemList record whose ItemID matches supplies the count, and
                        /// the loop stops there.
                        /// </summary>
                        if( itemList["ItemID"].get_ValueLong( record ) == item.ItemId )
                        {
                            currentCount = itemList["CurrentRecordCount"].get_ValueLong( record );
                            break;
                        }
                    }
                    return( currentCount );
            }
        }

        /// <summary>
        ///  Two's Complement correction 
        ///  Expecting a positive value if sign bit is set (1), must convert to negative value
        /// </summary>
        /// <param name="length">the number of bits</param>
        /// <param name="hasSignBit">set to true if sign bit is set</param>
        /// <param name="value">value with sign bit</param>
        /// <returns>the corrected double value</returns>
        public static double TwosComplimentCorrection(int length, bool hasSignBit, double value)
        {
            // Value is STILL positive, but must be checked 
            // if twos complement correction is applied or not
            if (hasSignBit && value > (Exponents.Exponent[length - 1] - 1))
            {
                // Shift into the negative range by subtracting 2^length, for example with length
                // 8, 200 becomes 200 - 256 = -56.
                return value - Exponents.Exponent[length];
            }
            return value;
        }

        /// <summary>
        /// Generate the unsigned value for a signed value with sign bit of the given length
        /// </summary>
        /// <param name="length">the total number of bits for that value - including sign bit</param>
        /// <param name="value">the value that will be converted  - sign is then used as index in Exponents</param>
        /// <returns>the unsigned value represented</returns>
        public static uint TwosComplimentGeneration(int length, double value)
        {
            // Clamp the length so that it always indexes inside Exponents.Exponent.
            if( length > Exponents.Exponent.Length - 1 )
            {
                length = Exponents.Exponent.Length - 1;
            }

            // Negative values are lifted by 2^length into the unsigned range, for example with
            // length 8, -56 becomes 200. Convert.ToUInt32 rounds a fractional input to the nearest
            // integer and throws OverflowException when the result falls outside the uint range.
            return ( value >= 0 ) ? Convert.ToUInt32( value ) : Convert.ToUInt32( value + Exponents.Exponent[length] );
        }
    }
}
