namespace Garteno.DataSchema.Torso {
  /// <summary>
  /// Schema table 1201, which holds call list entries addressed by WACN, system ID and call ID.
  /// </summary>
  public class DSDBM_VIRTUAL_CALLLIST:Garteno.DataSchema.DataSchemaItem <DSDBM_VIRTUAL_CALLLISTRow> {
    public readonly Types.IDbField DSDBM_CALLID_ROW_ID; // Unqiue ID for database entries only - start of codeplug bit
    public readonly Types.IDbField DSDBM_CALLID_APCO_TRUNKED_WACN_ID; // APCO - WACN 0-FFFFF
    public readonly Types.IDbField DSDBM_CALLID_APCO_TRUNKED_SYS_ID; // APCO - SYS ID 0-FFF
    /// <summary>
    /// Valid call IDs are 1-255, which fit in a single byte, unlike talkgroup IDs, which go up to
    /// 65535.
    /// </summary>
    public readonly Types.IDbField DSDBM_VIRTUAL_CALL_ID; // Call List Id Number in range of 1-255 decimal (default is 1)
    public readonly Types.IDbField DSDBM_VIRTUAL_CALLID_LABEL; // Call ID Label, up to 16 characters in length (default is "1") 
    /// <summary>
    /// The field names passed to GetField must match the schema columns of table 1201.
    /// </summary>
    public DSDBM_VIRTUAL_CALLLIST(Types.IDbPartition partition):base(1201,partition) {
      DSDBM_CALLID_ROW_ID=GetField("DSDBM_CALLID_ROW_ID"); 
      DSDBM_CALLID_APCO_TRUNKED_WACN_ID=GetField("DSDBM_CALLID_APCO_TRUNKED_WACN_ID"); 
      DSDBM_CALLID_APCO_TRUNKED_SYS_ID=GetField("DSDBM_CALLID_APCO_TRUNKED_SYS_ID"); 
      DSDBM_VIRTUAL_CALL_ID=GetField("DSDBM_VIRTUAL_CALL_ID"); 
      DSDBM_VIRTUAL_CALLID_LABEL=GetField("DSDBM_VIRTUAL_CALLID_LABEL"); 
    }
  }
  /// <summary>
  /// Typed view of one call list record, indexed by RecordNumber in the parent table.
  /// </summary>
  public class DSDBM_VIRTUAL_CALLLISTRow:Garteno.DataSchema.Row <DSDBM_VIRTUAL_CALLLIST> {
    public int DSDBM_CALLID_ROW_ID { // Unqiue ID for database entries only - start of codeplug bit
      get { return Parent.DSDBM_CALLID_ROW_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_CALLID_ROW_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
    public int DSDBM_CALLID_APCO_TRUNKED_WACN_ID { // APCO - WACN 0-FFFFF
      get { return Parent.DSDBM_CALLID_APCO_TRUNKED_WACN_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_CALLID_APCO_TRUNKED_WACN_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
    public int DSDBM_CALLID_APCO_TRUNKED_SYS_ID { // APCO - SYS ID 0-FFF
      get { return Parent.DSDBM_CALLID_APCO_TRUNKED_SYS_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_CALLID_APCO_TRUNKED_SYS_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
    public int DSDBM_VIRTUAL_CALL_ID { // Call List Id Number in range of 1-255 decimal (default is 1)
      get { return Parent.DSDBM_VIRTUAL_CALL_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_VIRTUAL_CALL_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
    public string DSDBM_VIRTUAL_CALLID_LABEL { // Call ID Label, up to 16 characters in length (default is "1") 
      get { return Parent.DSDBM_VIRTUAL_CALLID_LABEL.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_VIRTUAL_CALLID_LABEL.set_ValueStringUnsafe(RecordNumber,value); }
    }
  }
}
