/*
 * Binds a table of three call-queuing settings to a partition and gives each record typed access
 * to them. The table looks up its field handles by name once, in its constructor. Each row
 * property then reads or writes through the shared handle at the row's RecordNumber, converting
 * between the stored integer and an enum type.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_CALL_OPTIONS:DataSchemaItem<DSDBM_CALL_OPTIONSRow>
    {
        public readonly Types.IDbField DSDBM_CALL_QUEUING;
        public readonly Types.IDbField DSDBM_CALL_QUEUING_AUTO_VIEW;
        public readonly Types.IDbField DSDBM_CALL_QUEUING_PTT_ACTION;
        
        public DSDBM_CALL_OPTIONS(Types.IDbPartition partition):base(82, partition)
        {
            // The string must match the schema's field name exactly; it is not tied to the C#
            // field name, so renaming one leaves the other unchanged.
            DSDBM_CALL_QUEUING = GetField("DSDBM_CALL_QUEUING");
            DSDBM_CALL_QUEUING_AUTO_VIEW = GetField("DSDBM_CALL_QUEUING_AUTO_VIEW");
            DSDBM_CALL_QUEUING_PTT_ACTION = GetField("DSDBM_CALL_QUEUING_PTT_ACTION");
        }
    }
    public class DSDBM_CALL_OPTIONSRow:Row<DSDBM_CALL_OPTIONS>
    {
        
        public dsdbm_callQueue_t DSDBM_CALL_QUEUING
        {
            // The cast does not check that the stored number is a named member of the enum. An
            // unknown number comes back as an unnamed enum value, not an error.
            get { return (dsdbm_callQueue_t)Parent.DSDBM_CALL_QUEUING.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_CALL_QUEUING.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        
        public dsdbm_enable_t DSDBM_CALL_QUEUING_AUTO_VIEW
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_CALL_QUEUING_AUTO_VIEW.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_CALL_QUEUING_AUTO_VIEW.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        
        public uicmqu_callQueuePttAction_t DSDBM_CALL_QUEUING_PTT_ACTION
        {
            get { return (uicmqu_callQueuePttAction_t)Parent.DSDBM_CALL_QUEUING_PTT_ACTION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_CALL_QUEUING_PTT_ACTION.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        
    }
}
