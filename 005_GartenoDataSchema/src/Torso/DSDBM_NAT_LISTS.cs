/*
 * A three-field table of lists holding an integer set id, an integer label pointer and a string
 * label. Each field is bound by name in the constructor and reached per record through the row
 * class.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_NAT_LISTS : DataSchemaItem<DSDBM_NAT_LISTSRow>
    {           
        public readonly Types.IDbField DSDBM_NAT_LIST_SET_ID;       
        public readonly Types.IDbField DSDBM_NAT_LIST_SET_LABEL_POINTER;       
        public readonly Types.IDbField DSDBM_NAT_LIST_SET_VFIELD_LABEL;
        /// <summary>
        /// Base number 91 is the lowest among the tables in these files.
        /// </summary>
        public DSDBM_NAT_LISTS(Types.IDbPartition partition) : base(91, partition)
        {
            DSDBM_NAT_LIST_SET_ID = GetField("DSDBM_NAT_LIST_SET_ID");       
            DSDBM_NAT_LIST_SET_LABEL_POINTER = GetField("DSDBM_NAT_LIST_SET_LABEL_POINTER");       
            DSDBM_NAT_LIST_SET_VFIELD_LABEL = GetField("DSDBM_NAT_LIST_SET_VFIELD_LABEL");
        }
    }

    public class DSDBM_NAT_LISTSRow : Row<DSDBM_NAT_LISTS>
    {
        public int DSDBM_NAT_LIST_SET_ID
        {
            get { return Parent.DSDBM_NAT_LIST_SET_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_NAT_LIST_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The pointer is kept as a plain int and is never resolved here. The string label below is
        /// its own field, read and written without reference to it.
        /// </summary>
        public int DSDBM_NAT_LIST_SET_LABEL_POINTER
        {
            get { return Parent.DSDBM_NAT_LIST_SET_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_NAT_LIST_SET_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public string DSDBM_NAT_LIST_SET_VFIELD_LABEL
        {
            get { return Parent.DSDBM_NAT_LIST_SET_VFIELD_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_NAT_LIST_SET_VFIELD_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }
    }
}
