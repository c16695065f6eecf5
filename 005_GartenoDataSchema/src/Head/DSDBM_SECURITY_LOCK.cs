/*
 * Describes the security and technician access lock settings for a record. The constructor
 * resolves thirteen named field handles after the base constructor runs, and the row class wraps
 * each one as a typed property bound to its RecordNumber. A code is held in two storage shapes:
 * the *_PIN_CODE fields are numeric lists read and written as VLong, while PIN1 to PIN4 each hold
 * one uichum_pinEntryKey_t stored as an integer. On/off switches use dsdbm_enable_t, and the
 * attempt limit is a bare Int32.
 */
using System;
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Head
{
    public class DSDBM_SECURITY_LOCK : DataSchemaItem<DSDBM_SECURITY_LOCKRow>
    {
        public readonly IDbField DSDBM_SECURITY_LOCK_SETTING;
        /// <summary>
        /// Holds a whole code as a list of numbers, whereas the four DSDBM_SECURITY_PIN fields
        /// below keep a code as separate per-position keys; each form is read and written on its
        /// own here.
        /// </summary>
        public readonly IDbField DSDBM_SECURITY_LOCK_PIN_CODE;
        public readonly IDbField DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING;
        public readonly IDbField DSDBM_TECHNICIAN_ACCESS_PIN_CODE;
        public readonly IDbField DSDBM_SECURITY_LOCK_MAX_ATTEMPTS;
        /// <summary>
        /// PIN1 through PIN4 are four separate fields, one per position, so reading a full four-key
        /// code takes four property reads, in order 1 to 4.
        /// </summary>
        public readonly IDbField DSDBM_SECURITY_PIN1;
        public readonly IDbField DSDBM_SECURITY_PIN2;
        public readonly IDbField DSDBM_SECURITY_PIN3;
        public readonly IDbField DSDBM_SECURITY_PIN4;
        public readonly IDbField DSDBM_TECHNICIAN_ACCESS_PIN1;
        public readonly IDbField DSDBM_TECHNICIAN_ACCESS_PIN2;
        public readonly IDbField DSDBM_TECHNICIAN_ACCESS_PIN3;
        public readonly IDbField DSDBM_TECHNICIAN_ACCESS_PIN4;

        /// <summary>
        /// Each GetField name must match the stored field name exactly; the handles are readonly,
        /// so this is the only place they can be assigned.
        /// </summary>
        public DSDBM_SECURITY_LOCK(IDbPartition partition)
            : base(86, partition)
        {
            DSDBM_SECURITY_LOCK_SETTING = GetField("DSDBM_SECURITY_LOCK_SETTING");
            DSDBM_SECURITY_LOCK_PIN_CODE = GetField("DSDBM_SECURITY_LOCK_PIN_CODE");
            DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING = GetField("DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING");
            DSDBM_TECHNICIAN_ACCESS_PIN_CODE = GetField("DSDBM_TECHNICIAN_ACCESS_PIN_CODE");
            DSDBM_SECURITY_LOCK_MAX_ATTEMPTS = GetField("DSDBM_SECURITY_LOCK_MAX_ATTEMPTS");
            DSDBM_SECURITY_PIN1 = GetField("DSDBM_SECURITY_PIN1");
            DSDBM_SECURITY_PIN2 = GetField("DSDBM_SECURITY_PIN2");
            DSDBM_SECURITY_PIN3 = GetField("DSDBM_SECURITY_PIN3");
            DSDBM_SECURITY_PIN4 = GetField("DSDBM_SECURITY_PIN4");
            DSDBM_TECHNICIAN_ACCESS_PIN1 = GetField("DSDBM_TECHNICIAN_ACCESS_PIN1");
            DSDBM_TECHNICIAN_ACCESS_PIN2 = GetField("DSDBM_TECHNICIAN_ACCESS_PIN2");
            DSDBM_TECHNICIAN_ACCESS_PIN3 = GetField("DSDBM_TECHNICIAN_ACCESS_PIN3");
            DSDBM_TECHNICIAN_ACCESS_PIN4 = GetField("DSDBM_TECHNICIAN_ACCESS_PIN4");
        }
    }

    public class DSDBM_SECURITY_LOCKRow : Row<DSDBM_SECURITY_LOCK>
    {
        public dsdbm_enable_t DSDBM_SECURITY_LOCK_SETTING { get => (dsdbm_enable_t)Parent.DSDBM_SECURITY_LOCK_SETTING.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_SECURITY_LOCK_SETTING.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// The VLong is passed straight to and from the NumList accessors; this property checks
        /// neither the length of the list nor the range of its digits.
        /// </summary>
        public VLong DSDBM_SECURITY_LOCK_PIN_CODE { get => Parent.DSDBM_SECURITY_LOCK_PIN_CODE.get_ValueNumListUnsafe(RecordNumber); set => Parent.DSDBM_SECURITY_LOCK_PIN_CODE.set_ValueNumListUnsafe(RecordNumber, value); }
        public dsdbm_enable_t DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING { get => (dsdbm_enable_t)Parent.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public VLong DSDBM_TECHNICIAN_ACCESS_PIN_CODE { get => Parent.DSDBM_TECHNICIAN_ACCESS_PIN_CODE.get_ValueNumListUnsafe(RecordNumber); set => Parent.DSDBM_TECHNICIAN_ACCESS_PIN_CODE.set_ValueNumListUnsafe(RecordNumber, value); }
        /// <summary>
        /// The value is stored and returned as a raw Int32 with no bound applied here, so zero or
        /// negative values reach the field unchanged.
        /// </summary>
        public Int32 DSDBM_SECURITY_LOCK_MAX_ATTEMPTS { get => Parent.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_SECURITY_LOCK_MAX_ATTEMPTS.set_ValueLongUnsafe(RecordNumber, value); }
        /// <summary>
        /// The setter casts the key enum to int for storage, and the getter casts the stored number
        /// back; a number with no matching member still comes back as that numeric enum value.
        /// </summary>
        public uichum_pinEntryKey_t DSDBM_SECURITY_PIN1 { get => (uichum_pinEntryKey_t)Parent.DSDBM_SECURITY_PIN1.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_SECURITY_PIN1.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public uichum_pinEntryKey_t DSDBM_SECURITY_PIN2 { get => (uichum_pinEntryKey_t)Parent.DSDBM_SECURITY_PIN2.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_SECURITY_PIN2.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public uichum_pinEntryKey_t DSDBM_SECURITY_PIN3 { get => (uichum_pinEntryKey_t)Parent.DSDBM_SECURITY_PIN3.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_SECURITY_PIN3.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public uichum_pinEntryKey_t DSDBM_SECURITY_PIN4 { get => (uichum_pinEntryKey_t)Parent.DSDBM_SECURITY_PIN4.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_SECURITY_PIN4.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// Technician access keys mirror the security keys field for field and use the same enum
        /// type, but they are separate fields, so changing one code leaves the other as it was.
        /// </summary>
        public uichum_pinEntryKey_t DSDBM_TECHNICIAN_ACCESS_PIN1 { get => (uichum_pinEntryKey_t)Parent.DSDBM_TECHNICIAN_ACCESS_PIN1.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_TECHNICIAN_ACCESS_PIN1.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public uichum_pinEntryKey_t DSDBM_TECHNICIAN_ACCESS_PIN2 { get => (uichum_pinEntryKey_t)Parent.DSDBM_TECHNICIAN_ACCESS_PIN2.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_TECHNICIAN_ACCESS_PIN2.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public uichum_pinEntryKey_t DSDBM_TECHNICIAN_ACCESS_PIN3 { get => (uichum_pinEntryKey_t)Parent.DSDBM_TECHNICIAN_ACCESS_PIN3.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_TECHNICIAN_ACCESS_PIN3.set_ValueLongUnsafe(RecordNumber, (int)value); }
        public uichum_pinEntryKey_t DSDBM_TECHNICIAN_ACCESS_PIN4 { get => (uichum_pinEntryKey_t)Parent.DSDBM_TECHNICIAN_ACCESS_PIN4.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_TECHNICIAN_ACCESS_PIN4.set_ValueLongUnsafe(RecordNumber, (int)value); }
    }
}
