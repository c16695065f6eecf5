using System;
using Types;
using Types.Vector;

namespace Tiers
{
    /// <summary>
    /// The method forms of the field and provider accessors the tiers use:
    /// field.ValueLong(record) reads, field.ValueLong(record, value) writes, and likewise for the
    /// other value kinds; provider.Field(uiid) is the field with that UIID; messenger.Notify(text)
    /// shows a warning.
    /// </summary>
    internal static class DbFieldAccessors
    {
        public static int ValueLong(this IDbField field, int recordNumber)
        {
            return field.get_ValueLong(recordNumber);
        }

        public static void ValueLong(this IDbField field, int recordNumber, int value)
        {
            field.set_ValueLong(recordNumber, value);
        }

        /// <summary>Stored as a 32-bit value, as every long field is.</summary>
        public static void ValueLong(this IDbField field, int recordNumber, long value)
        {
            field.set_ValueLong(recordNumber, (int)value);
        }

        /// <summary>An enum value is stored as its number.</summary>
        public static void ValueLong<TEnum>(this IDbField field, int recordNumber, TEnum value) where TEnum : struct, Enum
        {
            field.set_ValueLong(recordNumber, Convert.ToInt32(value));
        }

        public static void ValueLong(this IDbField field, int recordNumber, bool value)
        {
            field.set_ValueLong(recordNumber, value ? 1 : 0);
        }

        public static int GetValueLong(this IDbField field, int recordNumber)
        {
            return field.get_ValueLong(recordNumber);
        }

        public static void SetValueLong(this IDbField field, int recordNumber, int value)
        {
            field.set_ValueLong(recordNumber, value);
        }

        public static string ValueString(this IDbField field, int recordNumber)
        {
            return field.get_ValueString(recordNumber);
        }

        public static void ValueString(this IDbField field, int recordNumber, string value)
        {
            field.set_ValueString(recordNumber, value);
        }

        /// <summary>The value of a single-record item's field, which is held in record 1.</summary>
        public static string ValueString(this IDbField field)
        {
            return field.get_ValueString(1);
        }

        /// <summary>Resets a single-record item's field (record 1) to its default.</summary>
        public static void ResetToDefault(this IDbField field)
        {
            field.ResetToDefault(1);
        }

        public static string GetValueString(this IDbField field, int recordNumber)
        {
            return field.get_ValueString(recordNumber);
        }

        public static void SetValueString(this IDbField field, int recordNumber, string value)
        {
            field.set_ValueString(recordNumber, value);
        }

        public static VLong ValueNumList(this IDbField field, int recordNumber)
        {
            return field.get_ValueNumList(recordNumber);
        }

        public static void ValueNumList(this IDbField field, int recordNumber, VLong value)
        {
            field.set_ValueNumList(recordNumber, value);
        }

        public static double ValueDouble(this IDbField field, int recordNumber)
        {
            return field.get_ValueDouble(recordNumber);
        }

        public static void ValueDouble(this IDbField field, int recordNumber, double value)
        {
            field.set_ValueDouble(recordNumber, value);
        }

        public static VDouble ValueDblList(this IDbField field, int recordNumber)
        {
            return field.get_ValueDblList(recordNumber);
        }

        public static void ValueDblList(this IDbField field, int recordNumber, VDouble value)
        {
            field.set_ValueDblList(recordNumber, value);
        }

        /// <summary>The default the schema gives the field for that record, as text.</summary>
        public static string DefaultRecordValue(this IDbField field, int recordNumber)
        {
            return field.get_DefaultRecordValue(recordNumber);
        }

        /// <summary>The value of the first record, for fields of single-record items.</summary>
        public static int get_ValueLong(this IDbField field)
        {
            return field.get_ValueLong(1);
        }

        public static string get_ValueString(this IDbField field)
        {
            return field.get_ValueString(1);
        }

        /// <summary>A warning with an OK button.</summary>
        public static NotifyResult Notify(this IMessenger messenger, string prompt)
        {
            return messenger.Notify(prompt, NotifyStyle.Exclamation);
        }

        public static IDbField Field(this IProvider provider, string uiid)
        {
            return provider.get_Field(uiid);
        }

        public static IDbField Field(this IPartitionReader reader, string uiid)
        {
            return reader.get_Field(uiid);
        }
    }
}
