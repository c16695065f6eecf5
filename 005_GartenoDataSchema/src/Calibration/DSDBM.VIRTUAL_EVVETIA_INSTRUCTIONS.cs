/*
 * Binds schema item 1300 of a partition and exposes one string field per row. The constructor
 * resolves the field once, looking it up by the full member-name string; each row's property then
 * reads and writes that shared field at its own RecordNumber.
 */
using Types;

namespace Garteno.DataSchema.Calibration
{
    public class DSDBM_VIRTUAL_EVVETIA_INSTRUCTIONS : DataSchemaItem<DSDBM_VIRTUAL_EVVETIA_INSTRUCTIONSRow>
    {
        public readonly IDbField DSDBM_PCA_FIELD_EVVETIA_INSTRUCTIONS;

        public DSDBM_VIRTUAL_EVVETIA_INSTRUCTIONS(IDbPartition partition)
            : base(1300, partition)
        {
            this.DSDBM_PCA_FIELD_EVVETIA_INSTRUCTIONS = GetField("DSDBM_PCA_FIELD_EVVETIA_INSTRUCTIONS");
        }
    }

    public class DSDBM_VIRTUAL_EVVETIA_INSTRUCTIONSRow : Row<DSDBM_VIRTUAL_EVVETIA_INSTRUCTIONS>
    {
        public string DSDBM_PCA_FIELD_EVVETIA_INSTRUCTIONS
        {
            get { return Parent.DSDBM_PCA_FIELD_EVVETIA_INSTRUCTIONS.ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_FIELD_EVVETIA_INSTRUCTIONS.ValueStringUnsafe(RecordNumber, value); }
        }
    }
}
