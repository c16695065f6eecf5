/*
 * Holds time-zone display rows with two integer fields and two string fields, bound by name in the
 * constructor and exposed per record by the row class. The integer offset and its string companion
 * are separate fields, so writing one leaves the other unchanged.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_TIME_ZONE_DISPLAY : DataSchemaItem<DSDBM_TIME_ZONE_DISPLAYRow>
    {           
        public readonly Types.IDbField DSDBM_TIME_ZONE_LABEL_POINTER;       
        public readonly Types.IDbField DSDBM_TIME_ZONE_UTC_OFFSET;       
        public readonly Types.IDbField DSDBM_TIME_ZONE_LABEL;       
        public readonly Types.IDbField DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL;
        /// <summary>
        /// 93 goes to the base constructor with the partition before the four lookups run.
        /// </summary>
        public DSDBM_TIME_ZONE_DISPLAY(Types.IDbPartition partition) : base(93, partition)
        {
            DSDBM_TIME_ZONE_LABEL_POINTER = GetField("DSDBM_TIME_ZONE_LABEL_POINTER");       
            DSDBM_TIME_ZONE_UTC_OFFSET = GetField("DSDBM_TIME_ZONE_UTC_OFFSET");       
            DSDBM_TIME_ZONE_LABEL = GetField("DSDBM_TIME_ZONE_LABEL");       
            DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL = GetField("DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL");
        }
    }

    public class DSDBM_TIME_ZONE_DISPLAYRow : Row<DSDBM_TIME_ZONE_DISPLAY>
    {
        /// <summary>
        /// The label pointer is an int stored separately from the string label, and this class
        /// reads each as it is stored.
        /// </summary>
        public int DSDBM_TIME_ZONE_LABEL_POINTER
        {
            get { return Parent.DSDBM_TIME_ZONE_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TIME_ZONE_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_TIME_ZONE_UTC_OFFSET
        {
            get { return Parent.DSDBM_TIME_ZONE_UTC_OFFSET.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_TIME_ZONE_UTC_OFFSET.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public string DSDBM_TIME_ZONE_LABEL
        {
            get { return Parent.DSDBM_TIME_ZONE_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_TIME_ZONE_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// Both string properties go through the string accessor with this row's RecordNumber, like
        /// every other string property in these files.
        /// </summary>
        public string DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL
        {
            get { return Parent.DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_TIME_ZONE_UTC_OFFSET_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value); }
        }
    }
}
