/*
 * Binds a user programmability lock switch and its code: the constructor resolves both handles by
 * name after the base constructor runs, and the row exposes the switch as dsdbm_enable_t and the
 * code as a VLong numeric list at its RecordNumber.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Head
{
    public class DSDBM_USER_PROGRAMMABILITY_LOCK : DataSchemaItem<DSDBM_USER_PROGRAMMABILITY_LOCKRow>
    {
        public readonly IDbField DSDBM_USER_PROGRAMMABILITY_LOCK_SETTING;
        public readonly IDbField DSDBM_USER_PROGRAMMABILITY_LOCK_PIN_CODE;

        public DSDBM_USER_PROGRAMMABILITY_LOCK(IDbPartition partition)
            : base(87, partition)
        {
            DSDBM_USER_PROGRAMMABILITY_LOCK_SETTING = GetField("DSDBM_USER_PROGRAMMABILITY_LOCK_SETTING");
            DSDBM_USER_PROGRAMMABILITY_LOCK_PIN_CODE = GetField("DSDBM_USER_PROGRAMMABILITY_LOCK_PIN_CODE");
        }
    }

    public class DSDBM_USER_PROGRAMMABILITY_LOCKRow : Row<DSDBM_USER_PROGRAMMABILITY_LOCK>
    {
        public dsdbm_enable_t DSDBM_USER_PROGRAMMABILITY_LOCK_SETTING { get => (dsdbm_enable_t)Parent.DSDBM_USER_PROGRAMMABILITY_LOCK_SETTING.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_USER_PROGRAMMABILITY_LOCK_SETTING.set_ValueLongUnsafe(RecordNumber, (int)value); }
        /// <summary>
        /// The VLong list is handed to set_ValueNumListUnsafe as given; this property checks
        /// neither its length nor its digits, and the switch above is stored in a separate field.
        /// </summary>
        public VLong DSDBM_USER_PROGRAMMABILITY_LOCK_PIN_CODE { get => Parent.DSDBM_USER_PROGRAMMABILITY_LOCK_PIN_CODE.get_ValueNumListUnsafe(RecordNumber); set => Parent.DSDBM_USER_PROGRAMMABILITY_LOCK_PIN_CODE.set_ValueNumListUnsafe(RecordNumber, value); }
    }
}
