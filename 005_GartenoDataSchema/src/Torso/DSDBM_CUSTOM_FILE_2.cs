/*
 * This has the same shape as the first custom file table, with its own names and base number. The
 * constructor resolves two fields by their string names, and the row class forwards each property
 * to those handles at RecordNumber.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_CUSTOM_FILE_2 : DataSchemaItem<DSDBM_CUSTOM_FILE_2Row>
    {           
        public readonly Types.IDbField DSDBM_CUSTOM_FILE_2_LINE;       
        public readonly Types.IDbField DSDBM_CUSTOM_FILE_2_LINE_VIRTUAL;
        public DSDBM_CUSTOM_FILE_2(Types.IDbPartition partition) : base(96, partition)
        {
            DSDBM_CUSTOM_FILE_2_LINE = GetField("DSDBM_CUSTOM_FILE_2_LINE");       
            DSDBM_CUSTOM_FILE_2_LINE_VIRTUAL = GetField("DSDBM_CUSTOM_FILE_2_LINE_VIRTUAL");
        }
    }

    public class DSDBM_CUSTOM_FILE_2Row : Row<DSDBM_CUSTOM_FILE_2>
    {
        /// <summary>
        /// The line is read as a numeric list, while its companion below is read as a string, so
        /// writing one leaves the other as it was.
        /// </summary>
        public Types.Vector.VLong DSDBM_CUSTOM_FILE_2_LINE
        {
            get { return Parent.DSDBM_CUSTOM_FILE_2_LINE.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_FILE_2_LINE.set_ValueNumListUnsafe(RecordNumber, value); }
        }
        public string DSDBM_CUSTOM_FILE_2_LINE_VIRTUAL
        {
            get { return Parent.DSDBM_CUSTOM_FILE_2_LINE_VIRTUAL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_CUSTOM_FILE_2_LINE_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value); }
        }
    }
}
