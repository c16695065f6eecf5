/*
 * Gives typed access, one record at a time, to the global encryption settings held in the parent
 * table's fields. Each property reads or writes one field of Parent at this row's RecordNumber, so
 * a row holds no values of its own and every access goes straight to the shared field storage. Two
 * rows with the same RecordNumber therefore see the same data. Numeric settings come back as Int32
 * or as a schema enum, text as String, and key material as a VLong list.
 */
using System;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Parent and RecordNumber come from the Row base. Every accessor dereferences Parent, so the
    /// row must be bound to a table and a record before any property is touched.
    /// </summary>
    public class DSDBM_APCO_ENCRYPT_GLOBAL_DATARow : Row<DSDBM_APCO_ENCRYPT_GLOBAL_DATA>
    {
        /// <summary>
        /// Enum-typed properties store the enum's integer value. The getter casts the stored number
        /// back without checking it, so a number outside the enum's named members comes back as an
        /// unnamed enum value instead of failing.
        /// </summary>
        public DataSchema.dsdbm_zeroizeKeyOptions_t DSDBM_APCO_ENCRYPT_DELETE_ON_PROG { get { return (DataSchema.dsdbm_zeroizeKeyOptions_t) (Parent.DSDBM_APCO_ENCRYPT_DELETE_ON_PROG.get_ValueLongUnsafe(RecordNumber)); } set { Parent.DSDBM_APCO_ENCRYPT_DELETE_ON_PROG.set_ValueLongUnsafe(RecordNumber, (int) value); } }
        public DataSchema.dsdbm_enable_t DSDBM_APCO_ENCRYPT_DELETE_ON_EMERGENCY { get { return (DataSchema.dsdbm_enable_t) (Parent.DSDBM_APCO_ENCRYPT_DELETE_ON_EMERGENCY.get_ValueLongUnsafe(RecordNumber)); } set { Parent.DSDBM_APCO_ENCRYPT_DELETE_ON_EMERGENCY.set_ValueLongUnsafe(RecordNumber, (int) value); } }
        public DataSchema.dsdbm_enable_t DSDBM_APCO_ENCRYPT_DELETE_ON_STUN { get { return (DataSchema.dsdbm_enable_t) (Parent.DSDBM_APCO_ENCRYPT_DELETE_ON_STUN.get_ValueLongUnsafe(RecordNumber)); } set { Parent.DSDBM_APCO_ENCRYPT_DELETE_ON_STUN.set_ValueLongUnsafe(RecordNumber, (int) value); } }
        public DataSchema.dsdbm_zeroizeKeyOptions_t DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT { get { return (DataSchema.dsdbm_zeroizeKeyOptions_t) (Parent.DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT.get_ValueLongUnsafe(RecordNumber)); } set { Parent.DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT.set_ValueLongUnsafe(RecordNumber, (int) value); } }
        public DataSchema.dsdbm_enable_t DSDBM_APCO_ENCRYPT_DISPLAY_NAME { get { return (DataSchema.dsdbm_enable_t) (Parent.DSDBM_APCO_ENCRYPT_DISPLAY_NAME.get_ValueLongUnsafe(RecordNumber)); } set { Parent.DSDBM_APCO_ENCRYPT_DISPLAY_NAME.set_ValueLongUnsafe(RecordNumber, (int) value); } }
        public DataSchema.dsdbm_enable_t DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT { get { return (DataSchema.dsdbm_enable_t) (Parent.DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT.get_ValueLongUnsafe(RecordNumber)); } set { Parent.DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT.set_ValueLongUnsafe(RecordNumber, (int) value); } }
        /// <summary>
        /// Plain Int32 fields pass the stored number through unchanged in both directions. This
        /// class checks no range, so zero, negative or out-of-range values are written exactly as
        /// given.
        /// </summary>
        public Int32 DSDBM_APCO_ENCRYPT_LABEL_LIST_POINTER { get { return Parent.DSDBM_APCO_ENCRYPT_LABEL_LIST_POINTER.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_ENCRYPT_LABEL_LIST_POINTER.set_ValueLongUnsafe(RecordNumber, value); } }
        public Int32 DSDBM_APCO_OTAR_INDIVIDUAL_RSI { get { return Parent.DSDBM_APCO_OTAR_INDIVIDUAL_RSI.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_OTAR_INDIVIDUAL_RSI.set_ValueLongUnsafe(RecordNumber, value); } }
        public DataSchema.dsdbm_enable_t DSDBM_APCO_OTAR_DELETE_KEY_ON_KEYSET_CHANGE { get { return (DataSchema.dsdbm_enable_t) (Parent.DSDBM_APCO_OTAR_DELETE_KEY_ON_KEYSET_CHANGE.get_ValueLongUnsafe(RecordNumber)); } set { Parent.DSDBM_APCO_OTAR_DELETE_KEY_ON_KEYSET_CHANGE.set_ValueLongUnsafe(RecordNumber, (int) value); } }
        public Int32 DSDBM_ENCRYPTION_GLOBAL_CKR { get { return Parent.DSDBM_ENCRYPTION_GLOBAL_CKR.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_ENCRYPTION_GLOBAL_CKR.set_ValueLongUnsafe(RecordNumber, value); } }
        public Int32 DSDBM_ENCRYPTION_GLOBAL_KEY_ID { get { return Parent.DSDBM_ENCRYPTION_GLOBAL_KEY_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_ENCRYPTION_GLOBAL_KEY_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        /// <summary>
        /// Key data is a list of numbers, not a single value, so it goes through the NumList
        /// accessors. Whether a returned list is a copy is decided by the field and not here, so
        /// treat it as possibly shared with the stored value.
        /// </summary>
        public Types.Vector.VLong DSDBM_ENCRYPTION_GLOBAL_KEY_DATA { get { return Parent.DSDBM_ENCRYPTION_GLOBAL_KEY_DATA.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_ENCRYPTION_GLOBAL_KEY_DATA.set_ValueNumListUnsafe(RecordNumber, value); } }
        public DataSchema.dsdbm_privacyKeyType_t DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE { get { return (DataSchema.dsdbm_privacyKeyType_t) (Parent.DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE.get_ValueLongUnsafe(RecordNumber)); } set { Parent.DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); } }
        public DataSchema.dsdbm_enable_t DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH { get { return (DataSchema.dsdbm_enable_t) (Parent.DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH.get_ValueLongUnsafe(RecordNumber)); } set { Parent.DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH.set_ValueLongUnsafe(RecordNumber, (int) value); } }
        /// <summary>
        /// The hex key ID and the virtual key data are separate string fields. Nothing in this
        /// class keeps them in step with the numeric KEY_ID or the VLong KEY_DATA, so writing one
        /// leaves the other unchanged.
        /// </summary>
        public String DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX { get { return Parent.DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX.set_ValueStringUnsafe(RecordNumber, value); } }
        public String DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL { get { return Parent.DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value); } }
    }
}
