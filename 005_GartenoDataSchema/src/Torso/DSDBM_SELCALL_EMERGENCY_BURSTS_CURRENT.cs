/*
 * Describes a second data-schema item, built with the constant 1082, that carries the same twelve
 * fields as DSDBM_SELCALL_EMERGENCY_BURSTS plus DSDBM_PCA_UPDATE_CHANNELS_FLAG. It also defines a
 * row type that reads and writes those fields for one record. The constructor resolves each handle
 * once, by a key equal to the field name. Each row property reaches the matching handle through
 * Parent with its RecordNumber, casting where the property has an enum type.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Has the same shape as DSDBM_SELCALL_EMERGENCY_BURSTS. Apart from the added flag, the two
    /// constructors differ only in the constant they pass to base.
    /// </summary>
    public class DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT : DataSchemaItem<DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENTRow>
    {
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
        /// <summary>
        /// This is the one field that DSDBM_SELCALL_EMERGENCY_BURSTS lacks. It sits between the
        /// sequence and the emergency ID, both in this list and in the constructor.
        /// </summary>
        public readonly IDbField DSDBM_PCA_UPDATE_CHANNELS_FLAG;
        public readonly IDbField DSDBM_SELCALL_EMERGENCY_ID;

        /// <summary>
        /// The base constructor runs first, so DataSchemaItem receives 1082 and the partition
        /// before any handle is resolved. Each readonly handle can be assigned only here.
        /// </summary>
        public DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT(IDbPartition partition)
            : base(1082, partition)
        {
            // These keys are the same strings used by DSDBM_SELCALL_EMERGENCY_BURSTS, so a key
            // spelling changed in one class has to be matched in the other if both are meant to
            // stay in step.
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
            // The flag's key follows the same rule of being spelled exactly like its C# field
            // name.
            DSDBM_PCA_UPDATE_CHANNELS_FLAG = GetField("DSDBM_PCA_UPDATE_CHANNELS_FLAG");
            DSDBM_SELCALL_EMERGENCY_ID = GetField("DSDBM_SELCALL_EMERGENCY_ID");
        }
    }

    /// <summary>
    /// Parent is typed as DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT, so these properties reach this
    /// item's handles and not those of DSDBM_SELCALL_EMERGENCY_BURSTS. The two row types cannot
    /// stand in for each other even where their property names match.
    /// </summary>
    public class DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENTRow : Row<DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT>
    {
        /// <summary>
        /// The int goes to and from get_ValueLongUnsafe and set_ValueLongUnsafe unchanged, with no
        /// range check in this code.
        /// </summary>
        public int DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID
        {
            get { return Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public string DSDBM_SELCALL_FREE_FORM_RPT_BURST
        {
            get { return Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.set_ValueStringUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The four gap properties share this pattern. The stored int is cast to
        /// pcapps_freeFormGapLength_t without any check against the named members, and the setter
        /// casts back to int, so any number survives a write and a read.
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
        public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP4
        {
            get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP4.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_FREE_FORM_GAP4.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The status burst, like the other burst strings, passes through unchanged in both
        /// directions.
        /// </summary>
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
        /// The flag is stored as an int and cast to dsdbm_enable_t on read. As with the gap
        /// properties, a number the enum does not name comes back unchanged as that number, and the
        /// setter stores (int)value.
        /// </summary>
        public dsdbm_enable_t DSDBM_PCA_UPDATE_CHANNELS_FLAG
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_PCA_UPDATE_CHANNELS_FLAG.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_UPDATE_CHANNELS_FLAG.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// The emergency ID is a plain int that stays last, after the flag, matching its place in
        /// the constructor.
        /// </summary>
        public int DSDBM_SELCALL_EMERGENCY_ID
        {
            get { return Parent.DSDBM_SELCALL_EMERGENCY_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_EMERGENCY_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
