using System;
using Types;
using Types.Vector;

namespace Garteno.DataSchema
{
    /// <summary>
    /// The method forms of the field accessors that some generated rows use
    /// (F.ValueLongUnsafe(r) / F.ValueLongUnsafe(r, v), F.GetValue(r) / F.SetValue(r, v)),
    /// mapped onto IDbField's get_/set_ accessors.
    /// </summary>
    internal static class IDbFieldCompat
    {
        public static int ValueLongUnsafe(this IDbField field, int recordNumber)
        {
            return field.get_ValueLongUnsafe(recordNumber);
        }

        public static void ValueLongUnsafe(this IDbField field, int recordNumber, int value)
        {
            field.set_ValueLongUnsafe(recordNumber, value);
        }

        public static string ValueStringUnsafe(this IDbField field, int recordNumber)
        {
            return field.get_ValueStringUnsafe(recordNumber);
        }

        public static void ValueStringUnsafe(this IDbField field, int recordNumber, string value)
        {
            field.set_ValueStringUnsafe(recordNumber, value);
        }

        public static VLong ValueNumListUnsafe(this IDbField field, int recordNumber)
        {
            return field.get_ValueNumListUnsafe(recordNumber);
        }

        public static void ValueNumListUnsafe(this IDbField field, int recordNumber, VLong value)
        {
            field.set_ValueNumListUnsafe(recordNumber, value);
        }

        public static double ValueDoubleUnsafe(this IDbField field, int recordNumber)
        {
            return field.get_ValueDoubleUnsafe(recordNumber);
        }

        public static void ValueDoubleUnsafe(this IDbField field, int recordNumber, double value)
        {
            field.set_ValueDoubleUnsafe(recordNumber, value);
        }

        public static VDouble ValueDblListUnsafe(this IDbField field, int recordNumber)
        {
            return field.get_ValueDblListUnsafe(recordNumber);
        }

        public static void ValueDblListUnsafe(this IDbField field, int recordNumber, VDouble value)
        {
            field.set_ValueDblListUnsafe(recordNumber, value);
        }

        /// <summary>
        /// The value in the form the field's data type stores: text for string fields, a VLong for
        /// numeric arrays, else the number.
        /// </summary>
        public static object GetValue(this IDbField field, int recordNumber)
        {
            switch (field.DataType)
            {
                case DataType.VariableString:
                case DataType.FixedString:
                    return field.get_ValueStringUnsafe(recordNumber);
                case DataType.NumericArray:
                case DataType.FixedNumericArray:
                    return field.get_ValueNumListUnsafe(recordNumber);
                default:
                    return field.get_ValueLongUnsafe(recordNumber);
            }
        }

        /// <summary>
        /// Writes through the accessor that matches the value's type; enums and other integral
        /// values are stored as numbers.
        /// </summary>
        public static void SetValue(this IDbField field, int recordNumber, object value)
        {
            if (value is string)
            {
                field.set_ValueStringUnsafe(recordNumber, (string)value);
            }
            else if (value is VLong)
            {
                field.set_ValueNumListUnsafe(recordNumber, (VLong)value);
            }
            else if (value is VDouble)
            {
                field.set_ValueDblListUnsafe(recordNumber, (VDouble)value);
            }
            else if (value is double || value is float)
            {
                field.set_ValueDoubleUnsafe(recordNumber, Convert.ToDouble(value));
            }
            else
            {
                field.set_ValueLongUnsafe(recordNumber, Convert.ToInt32(value));
            }
        }
    }
}
