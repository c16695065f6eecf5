/*
 * Has the same layout as the CTCSS lookup: two integer columns, index and value, looked up by name
 * once in the constructor. Each row reads or writes them at its RecordNumber through the parent's
 * IDbField handles.
 */
using Types;

namespace Garteno.DataSchema.Torso {
  public class DSDBM_PCA_DCS_LOOKUP : DataSchemaItem<DSDBM_PCA_DCS_LOOKUPRow> {
    public readonly IDbField DSDBM_DCS_INDEX;
    public readonly IDbField DSDBM_DCS_VALUE;

    public DSDBM_PCA_DCS_LOOKUP(IDbPartition partition)
      : base(1061, partition) {
      this.DSDBM_DCS_INDEX = this.GetField("DSDBM_DCS_INDEX");
      this.DSDBM_DCS_VALUE = this.GetField("DSDBM_DCS_VALUE");
    }
  }
  public class DSDBM_PCA_DCS_LOOKUPRow : Row<DSDBM_PCA_DCS_LOOKUP> {
    /// <summary>
    /// No uniqueness or ordering of index values is enforced here.
    /// </summary>
    public int DSDBM_DCS_INDEX {
      get { return this.Parent.DSDBM_DCS_INDEX.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_DCS_INDEX.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    public int DSDBM_DCS_VALUE {
      get { return this.Parent.DSDBM_DCS_VALUE.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_DCS_VALUE.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
  }
}
