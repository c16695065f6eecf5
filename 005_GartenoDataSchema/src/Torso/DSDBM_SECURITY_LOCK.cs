/*
 * Typed access to a six-column table over a given partition, built by passing 22 and the partition
 * to the DataSchemaItem base and resolving each column by name into a readonly IDbField handle.
 * Row properties forward to the Parent's handle at the row's RecordNumber, so every read and write
 * goes straight to the stored record. The lock setting and the four PIN columns are enums stored
 * as integers, and the PIN code is a number list read through the NumList accessors.
 */
using System;
using Garteno.DataSchema;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_SECURITY_LOCK
        : DataSchemaItem<DSDBM_SECURITY_LOCKRow>
    {
        public readonly IDbField DSDBM_SECURITY_LOCK_SETTING;
        public readonly IDbField DSDBM_SECURITY_LOCK_PIN_CODE;
        public readonly IDbField DSDBM_SECURITY_PIN1;
        public readonly IDbField DSDBM_SECURITY_PIN2;
        public readonly IDbField DSDBM_SECURITY_PIN3;
        public readonly IDbField DSDBM_SECURITY_PIN4;

        public DSDBM_SECURITY_LOCK(IDbPartition partition)
            : base(22, partition)
        {
            DSDBM_SECURITY_LOCK_SETTING = GetField("DSDBM_SECURITY_LOCK_SETTING");
            DSDBM_SECURITY_LOCK_PIN_CODE = GetField("DSDBM_SECURITY_LOCK_PIN_CODE");
            DSDBM_SECURITY_PIN1 = GetField("DSDBM_SECURITY_PIN1");
            DSDBM_SECURITY_PIN2 = GetField("DSDBM_SECURITY_PIN2");
            DSDBM_SECURITY_PIN3 = GetField("DSDBM_SECURITY_PIN3");
            DSDBM_SECURITY_PIN4 = GetField("DSDBM_SECURITY_PIN4");
        }
    }

    public class DSDBM_SECURITY_LOCKRow
        : Row<DSDBM_SECURITY_LOCK>
    {
        /// <summary>
        /// Enum stored as an integer: the getter casts unchecked, so a stored number with no
        /// matching member comes back as an unnamed value; the setter writes it back via an Int32
        /// cast.
        /// </summary>
        public dsdbm_enable_t DSDBM_SECURITY_LOCK_SETTING
        {
            get
            {
                return (dsdbm_enable_t)Parent.DSDBM_SECURITY_LOCK_SETTING.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_SECURITY_LOCK_SETTING.set_ValueLongUnsafe(this.RecordNumber, (Int32)value);
            }
        }

        /// <summary>
        /// Whole number list held in one column as a VLong; the four PIN columns are stored
        /// separately and nothing here keeps them in step with it.
        /// </summary>
        public VLong DSDBM_SECURITY_LOCK_PIN_CODE
        {
            get
            {
                return Parent.DSDBM_SECURITY_LOCK_PIN_CODE.get_ValueNumListUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_SECURITY_LOCK_PIN_CODE.set_ValueNumListUnsafe(this.RecordNumber, value);
            }
        }

        /// <summary>
        /// PIN1 to PIN4 repeat one pattern, each its own column cast to and from the same enum
        /// type.
        /// </summary>
        public uichum_pinEntryKey_t DSDBM_SECURITY_PIN1
        {
            get
            {
                return (uichum_pinEntryKey_t)Parent.DSDBM_SECURITY_PIN1.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_SECURITY_PIN1.set_ValueLongUnsafe(this.RecordNumber, (Int32)value);
            }
        }

        public uichum_pinEntryKey_t DSDBM_SECURITY_PIN2
        {
            get
            {
                return (uichum_pinEntryKey_t)Parent.DSDBM_SECURITY_PIN2.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_SECURITY_PIN2.set_ValueLongUnsafe(this.RecordNumber, (Int32)value);
            }
        }

        public uichum_pinEntryKey_t DSDBM_SECURITY_PIN3
        {
            get
            {
                return (uichum_pinEntryKey_t)Parent.DSDBM_SECURITY_PIN3.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_SECURITY_PIN3.set_ValueLongUnsafe(this.RecordNumber, (Int32)value);
            }
        }

        public uichum_pinEntryKey_t DSDBM_SECURITY_PIN4
        {
            get
            {
                return (uichum_pinEntryKey_t)Parent.DSDBM_SECURITY_PIN4.get_ValueLongUnsafe(this.RecordNumber);
            }
            set
            {
                Parent.DSDBM_SECURITY_PIN4.set_ValueLongUnsafe(this.RecordNumber, (Int32)value);
            }
        }
    }
}
