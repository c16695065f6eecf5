/*
 * Pairs a schema item built from 2089 with a row type for three columns: a network id, a list id
 * and a text label. The constructor fetches each column handle once by name into readonly fields.
 * Every row property reaches the data only through its Parent's handle and its RecordNumber, so
 * row objects carry no copy of the values.
 */
using Types;
namespace Garteno.DataSchema.Torso {
  public class DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL : DataSchemaItem<DSDBM_TALKGROUP_DECODE_LIST_VIRTUALRow> {
    public readonly IDbField DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID;  
    public readonly IDbField DSDBM_TALKGROUP_DECODE_LIST_ID;  
    public readonly IDbField DSDBM_TALKGROUP_DECODE_LIST_LABEL;  
  
    public DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL(IDbPartition partition) : base(2089, partition) {
      DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID = GetField("DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID");  
      DSDBM_TALKGROUP_DECODE_LIST_ID = GetField("DSDBM_TALKGROUP_DECODE_LIST_ID");  
      DSDBM_TALKGROUP_DECODE_LIST_LABEL = GetField("DSDBM_TALKGROUP_DECODE_LIST_LABEL");  
    }
  }
  public class DSDBM_TALKGROUP_DECODE_LIST_VIRTUALRow : Row<DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL> {
    public int DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID {
      get { return Parent.DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
      set {
        Parent.DSDBM_TALKGROUP_DECODE_LIST_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);
      }    	
    }
    public int DSDBM_TALKGROUP_DECODE_LIST_ID {
      get { return Parent.DSDBM_TALKGROUP_DECODE_LIST_ID.get_ValueLongUnsafe(RecordNumber); }
      set {
        Parent.DSDBM_TALKGROUP_DECODE_LIST_ID.set_ValueLongUnsafe(RecordNumber, value);
      }    	
    }
    /// <summary>
    /// The label is the only column here that uses the string accessors; the two ids use the long
    /// accessors with int values.
    /// </summary>
    public string DSDBM_TALKGROUP_DECODE_LIST_LABEL {
      get { return Parent.DSDBM_TALKGROUP_DECODE_LIST_LABEL.get_ValueStringUnsafe(RecordNumber); }
      set {
        Parent.DSDBM_TALKGROUP_DECODE_LIST_LABEL.set_ValueStringUnsafe(RecordNumber, value);
      }    	
    }
  }
}
