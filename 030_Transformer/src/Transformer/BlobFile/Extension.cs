/*
 * Converts bit widths to byte counts and copies one record's value from a blob field into a
 * database field. SetValues branches on the target's data type. Bit fields and enumerations go
 * through SetValueBit with a reader delegate, arrays and vectors are read as a list of longs or
 * doubles, and any other type throws NotSupportedException. SetValueBit then stores either a
 * corrected double or the raw integer.
 */
using DataProvider;
using System;
using Types;
using Types.Vector;

namespace Transformer.BlobFile
{
    public static class Extension
    {
        /// <summary>
        /// In blob mode widths round up to 1, 2 or 4 bytes: 12 bits gives 2 and 20 bits gives 4.
        /// Zero, negative or over 32 bits gives 0.
        /// </summary>
        public static int ToByte(this int sourceBits, bool isBlobByte = true)
        {
            // Outside blob mode this is a plain ceiling, so 12 bits gives 2 and 20 bits gives 3.
            if (!isBlobByte)
                return (int)Math.Ceiling((double)sourceBits / 8);
            if (sourceBits > 0)
            {
                if (sourceBits <= 8)
                {
                    return 1;
                }
                else if (sourceBits >= 9 && sourceBits <= 16)
                {
                    return 2;
                }
                else if (sourceBits >= 17 && sourceBits <= 32)
                {
                    return 4;
                }

            }

            return 0;
        }

        public static void SetValues(this IDbField targetField, BlobField blobField, int recordNumber, IBinaryBuffer buffer)
        {
            // The cast throws InvalidCastException when the field is not a DbField.
            DbField dbField = (DbField)targetField;
            switch (dbField.DataType)
            {
                case DataType.BitField:
                case DataType.Enumeration:
                    // The lambda ignores its arguments and reads with the captured buffer and
                    // recordNumber.
                    dbField.SetValueBit(recordNumber, buffer, (b, c) => blobField.GetValueBits(buffer, recordNumber));
                    break;
                case DataType.Array:
                case DataType.Vector:
                    switch (dbField.VectorType)
                    {
                        case VType.Foreign:
                        case VType.ForeignMul:
                        // Sharing the Foreign branch means every vector type except FloatingArray
                        // is stored as longs.
                        default:
                            {
                                var values = new VLong();
                                values.AddRange(blobField.GetLongValueNumericArray(buffer, recordNumber));
                                dbField.set_ValueNumList(recordNumber, values);
                                break;
                            }
                        case VType.FloatingArray:
                            {
                                var values = new VDouble();
                                values.AddRange(blobField.GetDoubleValueNumericArray(buffer, recordNumber, false));
                                dbField.set_ValueDblList(recordNumber, values);
                                break;
                            }
                    }
                    break;
                default:
                    throw new NotSupportedException(string.Format("Data type '{0}' is not supported by Blob format", dbField.DataType));
            }
        }
        public static void SetValueBit(this IDbField targetField, int recordNumber, IBinaryBuffer buffer, Func<IBinaryBuffer, int,int> blobFieldFunc)
        {
            DbField dbField = (DbField)targetField;
            // Data types other than BitField and Enumeration leave the field unchanged.
            switch (targetField.DataType)
            {
                case DataType.BitField:
                case DataType.Enumeration:
                    switch (targetField.VectorType)
                    {
                        case VType.Floating:
                            {
                                // The field's length and sign bit drive the two's-complement
                                // correction of the raw integer before it is stored as a double.
                                var val = RpiProcessing.TwosComplimentCorrection(dbField.Length,dbField.HasSignBit(),Convert.ToDouble(blobFieldFunc.Invoke(buffer, recordNumber)));
                                dbField.set_ValueDouble(recordNumber, val);
                                break;
                            }
                        default:
                            dbField.set_ValueLong(recordNumber, blobFieldFunc.Invoke(buffer, recordNumber));
                            break;
                    }
                    break;
            }
        }
    }
}
