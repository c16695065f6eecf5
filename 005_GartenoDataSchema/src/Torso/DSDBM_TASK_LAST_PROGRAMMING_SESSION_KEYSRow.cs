/*
 * Binds the last programming session keys table to its single field and exposes that field per
 * record as a VLong number list, read and written at the row's RecordNumber.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_TASK_LAST_PROGRAMMING_SESSION_KEYS : DataSchemaItem<DSDBM_TASK_LAST_PROGRAMMING_SESSION_KEYSRow>
    {
        public readonly Types.IDbField DSDBM_TASK_PROGRAMMING_SESSION_KEY;
    
        /// <summary>
        /// 224 goes to the base constructor with the partition.
        /// </summary>
        public DSDBM_TASK_LAST_PROGRAMMING_SESSION_KEYS(Types.IDbPartition partition)
            : base(224, partition)
        {
            DSDBM_TASK_PROGRAMMING_SESSION_KEY = GetField("DSDBM_TASK_PROGRAMMING_SESSION_KEY");
        }
    }
    
    public class DSDBM_TASK_LAST_PROGRAMMING_SESSION_KEYSRow : Row<DSDBM_TASK_LAST_PROGRAMMING_SESSION_KEYS>
    {
        public Types.Vector.VLong DSDBM_TASK_PROGRAMMING_SESSION_KEY { get { return Parent.DSDBM_TASK_PROGRAMMING_SESSION_KEY.get_ValueNumListUnsafe(RecordNumber); } set { Parent.DSDBM_TASK_PROGRAMMING_SESSION_KEY.set_ValueNumListUnsafe(RecordNumber, value); } }
    }
}
