/*
 * Binds schema item 1211 of a partition and gives typed string access to its single field. The
 * item resolves the field by name once at construction; each row reads and writes that field at
 * its own RecordNumber through Parent.
 */
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_PCA_ITEM_1211 : DataSchemaItem<DSDBM_PCA_ITEM_1211Row>
    {
        public readonly IDbField DSDBM_PCA_FIELD_HPMCLAMPPOWER_INSTRUCTIONS;

        public DSDBM_PCA_ITEM_1211(IDbPartition partition)
            : base(1211, partition)
        {
            this.DSDBM_PCA_FIELD_HPMCLAMPPOWER_INSTRUCTIONS = GetField("HPMCLAMPPOWER_INSTRUCTIONS");
        }
    }

    public class DSDBM_PCA_ITEM_1211Row : Row<DSDBM_PCA_ITEM_1211>
    {
        public string DSDBM_PCA_FIELD_HPMCLAMPPOWER_INSTRUCTIONS
        {
            get { return Parent.DSDBM_PCA_FIELD_HPMCLAMPPOWER_INSTRUCTIONS.ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_HPMCLAMPPOWER_INSTRUCTIONS.ValueStringUnsafe(RecordNumber, value); }
        }
    }
}
