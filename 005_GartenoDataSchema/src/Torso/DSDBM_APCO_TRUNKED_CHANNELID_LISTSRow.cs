/*
 * Binds the channel ID list table to its stored fields and exposes each record as a typed row. The
 * table constructor looks up its three fields by name once, and each row property then reads or
 * writes one of them at the row's RecordNumber.
 */
using System;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_APCO_TRUNKED_CHANNELID_LISTS : DataSchemaItem<DSDBM_APCO_TRUNKED_CHANNELID_LISTSRow>
    {
        public readonly Types.IDbField DSDBM_APCO_CHANNELID_LIST_ID;
        public readonly Types.IDbField DSDBM_APCO_CHANNELID_LIST_LABEL_POINTER;
        public readonly Types.IDbField DSDBM_APCO_CHANNELID_LIST_VFIELD_LABEL;
    
        /// <summary>
        /// The fields are fetched by literal name, so each string must match the stored schema name
        /// exactly. 225 is handed to the base constructor together with the partition.
        /// </summary>
        public DSDBM_APCO_TRUNKED_CHANNELID_LISTS(Types.IDbPartition partition)
            : base(225, partition)
        {
            DSDBM_APCO_CHANNELID_LIST_ID = GetField("DSDBM_APCO_CHANNELID_LIST_ID");
            DSDBM_APCO_CHANNELID_LIST_LABEL_POINTER = GetField("DSDBM_APCO_CHANNELID_LIST_LABEL_POINTER");
            DSDBM_APCO_CHANNELID_LIST_VFIELD_LABEL = GetField("DSDBM_APCO_CHANNELID_LIST_VFIELD_LABEL");
        }
    }
    
    public class DSDBM_APCO_TRUNKED_CHANNELID_LISTSRow : Row<DSDBM_APCO_TRUNKED_CHANNELID_LISTS>
    {
        public Int32 DSDBM_APCO_CHANNELID_LIST_ID { get { return Parent.DSDBM_APCO_CHANNELID_LIST_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_CHANNELID_LIST_ID.set_ValueLongUnsafe(RecordNumber, value); } }
        public Int32 DSDBM_APCO_CHANNELID_LIST_LABEL_POINTER { get { return Parent.DSDBM_APCO_CHANNELID_LIST_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_CHANNELID_LIST_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value); } }
        public String DSDBM_APCO_CHANNELID_LIST_VFIELD_LABEL { get { return Parent.DSDBM_APCO_CHANNELID_LIST_VFIELD_LABEL.get_ValueStringUnsafe(RecordNumber); } set { Parent.DSDBM_APCO_CHANNELID_LIST_VFIELD_LABEL.set_ValueStringUnsafe(RecordNumber, value); } }
    }
}
