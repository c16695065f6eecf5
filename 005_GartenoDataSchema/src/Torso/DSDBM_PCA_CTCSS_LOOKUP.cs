/*
 * Describes a two-column schema item, an integer index and an integer value. Each row gets int
 * properties that read and write those columns at the row's RecordNumber through the parent's
 * handles.
 */
using Types;

namespace Garteno.DataSchema.Torso {
  public class DSDBM_PCA_CTCSS_LOOKUP : DataSchemaItem<DSDBM_PCA_CTCSS_LOOKUPRow> {
    public readonly IDbField DSDBM_CTCSS_INDEX;
    public readonly IDbField DSDBM_CTCSS_VALUE;

    public DSDBM_PCA_CTCSS_LOOKUP(IDbPartition partition)
      : base(1050, partition) {
      this.DSDBM_CTCSS_INDEX = this.GetField("DSDBM_CTCSS_INDEX");
      this.DSDBM_CTCSS_VALUE = this.GetField("DSDBM_CTCSS_VALUE");
    }
  }
  public class DSDBM_PCA_CTCSS_LOOKUPRow : Row<DSDBM_PCA_CTCSS_LOOKUP> {
    /// <summary>
    /// Index and value are independent columns, and nothing here keeps the indices unique or
    /// sorted.
    /// </summary>
    public int DSDBM_CTCSS_INDEX {
      get { return this.Parent.DSDBM_CTCSS_INDEX.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_CTCSS_INDEX.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    public int DSDBM_CTCSS_VALUE {
      get { return this.Parent.DSDBM_CTCSS_VALUE.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_CTCSS_VALUE.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
  }
}
