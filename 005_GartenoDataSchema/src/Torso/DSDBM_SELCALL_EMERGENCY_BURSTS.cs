/*
 * Describes a data-schema item of twelve fields and a row type that reads and writes those fields
 * for one record. The item's constructor passes the constant 1081 and the partition to
 * DataSchemaItem, then resolves each IDbField handle by a key string equal to the C# field name.
 * The row class holds no values: each property goes through Parent to the handle of the same name
 * and passes the row's RecordNumber. Integer fields come back as ints, text fields as strings, and
 * the four gap fields are cast to and from pcapps_freeFormGapLength_t.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_SELCALL_EMERGENCY_BURSTS : DataSchemaItem<DSDBM_SELCALL_EMERGENCY_BURSTSRow>
    {
        /// <summary>
        /// The field order is the system ID and the repeat burst, then the gap and burst pairs 1 to
        /// 3, a fourth gap before the status burst, then the sequence and the emergency ID.
        /// </summary>
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_RPT_BURST;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_GAP1;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_BURST1;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_GAP2;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_BURST2;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_GAP3;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_BURST3;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_GAP4;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_STATUS_BURST;
        public readonly IDbField DSDBM_SELCALL_FREE_SEQUENCE;
        public readonly IDbField DSDBM_SELCALL_EMERGENCY_ID;

        /// <summary>
        /// The base constructor runs before this body, so DataSchemaItem receives 1081 and the
        /// partition before the first GetField call.
        /// </summary>
        public DSDBM_SELCALL_EMERGENCY_BURSTS(IDbPartition partition)
            : base(1081, partition)
        {
            // Each key string repeats the field's own name. Renaming a field without also changing
            // its string keeps the old lookup key.
            DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID = GetField("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID");
            DSDBM_SELCALL_FREE_FORM_RPT_BURST = GetField("DSDBM_SELCALL_FREE_FORM_RPT_BURST");
            DSDBM_SELCALL_FREE_FORM_GAP1 = GetField("DSDBM_SELCALL_FREE_FORM_GAP1");
            DSDBM_SELCALL_FREE_FORM_BURST1 = GetField("DSDBM_SELCALL_FREE_FORM_BURST1");
            DSDBM_SELCALL_FREE_FORM_GAP2 = GetField("DSDBM_SELCALL_FREE_FORM_GAP2");
            DSDBM_SELCALL_FREE_FORM_BURST2 = GetField("DSDBM_SELCALL_FREE_FORM_BURST2");
            DSDBM_SELCALL_FREE_FORM_GAP3 = GetField("DSDBM_SELCALL_FREE_FORM_GAP3");
            DSDBM_SELCALL_FREE_FORM_BURST3 = GetField("DSDBM_SELCALL_FREE_FORM_BURST3");
            DSDBM_SELCALL_FREE_FORM_GAP4 = GetField("DSDBM_SELCALL_FREE_FORM_GAP4");
            DSDBM_SELCALL_FREE_FORM_STATUS_BURST = GetField("DSDBM_SELCALL_FREE_FORM_STATUS_BURST");
            DSDBM_SELCALL_FREE_SEQUENCE = GetField("DSDBM_SELCALL_FREE_SEQUENCE");
            DSDBM_SELCALL_EMERGENCY_ID = GetField("DSDBM_SELCALL_EMERGENCY_ID");
        }
    }

    /// <summary>
    /// Binds the item's handles to a single record. Parent is the DSDBM_SELCALL_EMERGENCY_BURSTS
    /// item and RecordNumber picks the record, so rows with different record numbers use the same
    /// handles on different records.
    /// </summary>
    public class DSDBM_SELCALL_EMERGENCY_BURSTSRow : Row<DSDBM_SELCALL_EMERGENCY_BURSTS>
    {
        /// <summary>
        /// get_ValueLongUnsafe's result is returned as int without a cast, and the setter passes
        /// the int straight back, so this property neither converts nor range-checks the number.
        /// </summary>
        public int DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID
        {
            get { return Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// String values pass through unchanged in both directions, with no null or length check in
        /// this code.
        /// </summary>
        public string DSDBM_SELCALL_FREE_FORM_RPT_BURST
        {
            get { return Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.set_ValueStringUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The getter casts the stored int to pcapps_freeFormGapLength_t, and C# does not check
        /// that cast against the enum's named members. A stored number the enum does not name still
        /// comes back, as that number. The setter casts back to int, so writing a value and reading
        /// it again yields the same number.
        /// </summary>
        public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP1
        {
            get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP1.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_FREE_FORM_GAP1.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public string DSDBM_SELCALL_FREE_FORM_BURST1
        {
            get { return Parent.DSDBM_SELCALL_FREE_FORM_BURST1.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_FREE_FORM_BURST1.set_ValueStringUnsafe(RecordNumber, value); }
        }
        public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP2
        {
            get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP2.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_FREE_FORM_GAP2.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public string DSDBM_SELCALL_FREE_FORM_BURST2
        {
            get { return Parent.DSDBM_SELCALL_FREE_FORM_BURST2.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_FREE_FORM_BURST2.set_ValueStringUnsafe(RecordNumber, value); }
        }
        public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP3
        {
            get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP3.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_FREE_FORM_GAP3.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public string DSDBM_SELCALL_FREE_FORM_BURST3
        {
            get { return Parent.DSDBM_SELCALL_FREE_FORM_BURST3.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_FREE_FORM_BURST3.set_ValueStringUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// GAP4 has no BURST4 partner; the status burst follows it instead.
        /// </summary>
        public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP4
        {
            get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP4.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_FREE_FORM_GAP4.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public string DSDBM_SELCALL_FREE_FORM_STATUS_BURST
        {
            get { return Parent.DSDBM_SELCALL_FREE_FORM_STATUS_BURST.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_FREE_FORM_STATUS_BURST.set_ValueStringUnsafe(RecordNumber, value); }
        }
        public string DSDBM_SELCALL_FREE_SEQUENCE
        {
            get { return Parent.DSDBM_SELCALL_FREE_SEQUENCE.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_FREE_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Like the system ID, this is a plain int that goes to and from the handle unchanged.
        /// </summary>
        public int DSDBM_SELCALL_EMERGENCY_ID
        {
            get { return Parent.DSDBM_SELCALL_EMERGENCY_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_EMERGENCY_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
