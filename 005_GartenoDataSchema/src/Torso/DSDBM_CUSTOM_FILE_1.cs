/*
 * Binds one schema table to two named fields and exposes them per record. The table object looks
 * up each field once in its constructor. Each row object then reads and writes through those
 * shared handles at its own record number.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_CUSTOM_FILE_1 : DataSchemaItem<DSDBM_CUSTOM_FILE_1Row>
    {           
        public readonly Types.IDbField DSDBM_CUSTOM_FILE_1_LINE;       
        public readonly Types.IDbField DSDBM_CUSTOM_FILE_1_LINE_VIRTUAL;
        /// <summary>
        /// The number 95 goes to the base constructor along with the partition. The value differs
        /// from the number each other table class in these files passes.
        /// </summary>
        public DSDBM_CUSTOM_FILE_1(Types.IDbPartition partition) : base(95, partition)
        {
            DSDBM_CUSTOM_FILE_1_LINE = GetField("DSDBM_CUSTOM_FILE_1_LINE");       
            DSDBM_CUSTOM_FILE_1_LINE_VIRTUAL = GetField("DSDBM_CUSTOM_FILE_1_LINE_VIRTUAL");
        }
    }

    public class DSDBM_CUSTOM_FILE_1Row : Row<DSDBM_CUSTOM_FILE_1>
    {
        /// <summary>
        /// A row stores no value of its own; the line value comes back as a Types.Vector.VLong from
        /// the numeric-list accessor each time it is read.
        /// </summary>
        public Types.Vector.VLong DSDBM_CUSTOM_FILE_1_LINE
        {
            get { return Parent.DSDBM_CUSTOM_FILE_1_LINE.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_FILE_1_LINE.set_ValueNumListUnsafe(RecordNumber, value); }
        }
        public string DSDBM_CUSTOM_FILE_1_LINE_VIRTUAL
        {
            get { return Parent.DSDBM_CUSTOM_FILE_1_LINE_VIRTUAL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_FILE_1_LINE_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value); }
        }
    }
}
