/*
 * Binds the control channel list table to its stored fields and exposes each record as a typed
 * row. Its three fields are resolved by name once in the constructor and then read or written per
 * record through the row class.
 */
using System;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LISTS : DataSchemaItem<DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LISTSRow>
    {
        public readonly Types.IDbField DSDBM_APCO_CONTROL_CHANNEL_LIST_ID;
        public readonly Types.IDbField DSDBM_APCO_CONTROL_CHANNEL_LIST_LABEL_POINTER;
        public readonly Types.IDbField DSDBM_CONTROL_CHANNEL_LIST_VFIELD_LABEL;
    
        public DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LISTS(Types.IDbPartition partition)
            : base(228, partition)
        {
            DSDBM_APCO_CONTROL_CHANNEL_LIST_ID = GetField("DSDBM_APCO_CONTROL_CHANNEL_LIST_ID");
            DSDBM_APCO_CONTROL_CHANNEL_LIST_LABEL_POINTER = GetField("DSDBM_APCO_CONTROL_CHANNEL_LIST_LABEL_POINTER");
            // This name lacks the APCO prefix that the other two carry, and the row property
            // mirrors that spelling. The lookup is by exact stored name, so the string must stay
            // as it is even though it looks inconsistent; 228 goes to the base constructor with
            // the partition.
            DSDBM_CONTROL_CHANNEL_LIST_VFIELD_LABEL = GetField("DSDBM_CONTROL_CHANNEL_LIST_VFIELD_LABEL");
        }
    }
    
    public class DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LISTSRow : Row<DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LISTS>
    {
        public Int32 DSDBM_APCO_CONTROL_CHANNEL_LIST_ID { get { return Parent.DSDBM_APCO_CONTROL_CHANNEL_LIST_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_CONTROL_CHANNEL_LIST_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        public Int32 DSDBM_APCO_CONTROL_CHANNEL_LIST_LABEL_POINTER { get { return Parent.DSDBM_APCO_CONTROL_CHANNEL_LIST_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_CONTROL_CHANNEL_LIST_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value); } }
        public String DSDBM_CONTROL_CHANNEL_LIST_VFIELD_LABEL { get { return Parent.DSDBM_CONTROL_CHANNEL_LIST_VFIELD_LABEL.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_CONTROL_CHANNEL_LIST_VFIELD_LABEL.set_ValueStringUnsafe(RecordNumber, value); } }
    }
}
