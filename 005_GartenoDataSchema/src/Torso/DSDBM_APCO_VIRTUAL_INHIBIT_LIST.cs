/*
 * Gives typed access to a two-column table built with id 1204 on a partition. The item resolves
 * one field handle per column by name. Each row reads and writes its own record through its
 * parent's handles, indexed by RecordNumber.
 */
namespace Garteno.DataSchema.Torso {
  public class DSDBM_APCO_VIRTUAL_INHIBIT_LIST:Garteno.DataSchema.DataSchemaItem <DSDBM_APCO_VIRTUAL_INHIBIT_LISTRow> {
    public readonly Types.IDbField DSDBM_APCO_VIRTUAL_INHIBIT_PROFILE_ID; // Link to the Inhibition Profile parent ID
    public readonly Types.IDbField DSDBM_APCO_VIRTUAL_INHIBIT_SRC_ID; // APCO Source ID (hex)
    public DSDBM_APCO_VIRTUAL_INHIBIT_LIST(Types.IDbPartition partition):base(1204,partition) {
      // GetField finds columns by these name strings, so they must match the stored column names
      // exactly; the readonly handles can only be set here.
      DSDBM_APCO_VIRTUAL_INHIBIT_PROFILE_ID=GetField("DSDBM_APCO_VIRTUAL_INHIBIT_PROFILE_ID"); 
      DSDBM_APCO_VIRTUAL_INHIBIT_SRC_ID=GetField("DSDBM_APCO_VIRTUAL_INHIBIT_SRC_ID"); 
    }
  }
  public class DSDBM_APCO_VIRTUAL_INHIBIT_LISTRow:Garteno.DataSchema.Row <DSDBM_APCO_VIRTUAL_INHIBIT_LIST> {
    public int DSDBM_APCO_VIRTUAL_INHIBIT_PROFILE_ID { // Link to the Inhibition Profile parent ID
      // The row keeps no copy of the value; both accessors go straight to the parent's field at
      // this row's RecordNumber.
      get { return Parent.DSDBM_APCO_VIRTUAL_INHIBIT_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_APCO_VIRTUAL_INHIBIT_PROFILE_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
    public int DSDBM_APCO_VIRTUAL_INHIBIT_SRC_ID { // APCO Source ID (hex)
      get { return Parent.DSDBM_APCO_VIRTUAL_INHIBIT_SRC_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_APCO_VIRTUAL_INHIBIT_SRC_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
  }
}
