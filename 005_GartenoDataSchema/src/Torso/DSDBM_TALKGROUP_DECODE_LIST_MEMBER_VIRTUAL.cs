/*
 * Pairs a schema item built from 2090 with a row type that exposes its two integer columns. The
 * constructor binds both column handles by name once. Each row property reads or writes through
 * its Parent's handle at the row's own RecordNumber.
 */
using Types;
namespace Garteno.DataSchema.Torso {
  public class DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL : DataSchemaItem<DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUALRow> {
    public readonly IDbField DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID;  
    public readonly IDbField DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID;  
  
    public DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL(IDbPartition partition) : base(2090, partition) {
      DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID = GetField("DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID");  
      DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID = GetField("DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID");  
    }
  }
  public class DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUALRow : Row<DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL> {
    /// <summary>
    /// The getter and setter both pass the int straight to the long accessors, with no cast.
    /// </summary>
    public int DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID {
      get { return Parent.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID.get_ValueLongUnsafe(RecordNumber); }
      set {
        Parent.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_LIST_ID.set_ValueLongUnsafe(RecordNumber, value);
      }    	
    }
    public int DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID {
      get { return Parent.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID.get_ValueLongUnsafe(RecordNumber); }
      set {
        Parent.DSDBM_TALKGROUP_DECODE_LIST_MEMBER_ID.set_ValueLongUnsafe(RecordNumber, value);
      }    	
    }
  }
}
