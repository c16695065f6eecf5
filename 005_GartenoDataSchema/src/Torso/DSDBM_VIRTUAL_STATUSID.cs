namespace Garteno.DataSchema.Torso {
  /// <summary>
  /// Schema table 1203, which has the same layout as the message ID table except that it has no
  /// local row ID and no message text.
  /// </summary>
  public class DSDBM_VIRTUAL_STATUSID:Garteno.DataSchema.DataSchemaItem <DSDBM_VIRTUAL_STATUSIDRow> {
    public readonly Types.IDbField DSDBM_STATUSID_MEMBER_SET_ID; // NONE IF -1, otherwise, reference to DSDBM_VIRTUAL_NETWORKMEMBERSETS
    public readonly Types.IDbField DSDBM_STATUS_ID; // System displays to the user in hexadecimal and the value is converted to decimal 
    public readonly Types.IDbField DSDBM_STATUSID_VFIELD_LABEL; // Up to 10 characters
    public readonly Types.IDbField DSDBM_STATUSID_CTRL_STATUS_TYPE; // Special control, User - None of the above
    public readonly Types.IDbField DSDBM_STATUSID_CTRL_STATUS_RX; // Receive radio data actions
    public readonly Types.IDbField DSDBM_STATUSID_CTRL_STATUS_TX; // Send radio data actions 
    /// <summary>
    /// The field names passed to GetField must match the schema columns of table 1203.
    /// </summary>
    public DSDBM_VIRTUAL_STATUSID(Types.IDbPartition partition):base(1203,partition) {
      DSDBM_STATUSID_MEMBER_SET_ID=GetField("DSDBM_STATUSID_MEMBER_SET_ID"); 
      DSDBM_STATUS_ID=GetField("DSDBM_STATUS_ID"); 
      DSDBM_STATUSID_VFIELD_LABEL=GetField("DSDBM_STATUSID_VFIELD_LABEL"); 
      DSDBM_STATUSID_CTRL_STATUS_TYPE=GetField("DSDBM_STATUSID_CTRL_STATUS_TYPE"); 
      DSDBM_STATUSID_CTRL_STATUS_RX=GetField("DSDBM_STATUSID_CTRL_STATUS_RX"); 
      DSDBM_STATUSID_CTRL_STATUS_TX=GetField("DSDBM_STATUSID_CTRL_STATUS_TX"); 
    }
  }
  /// <summary>
  /// Typed view of one status ID record at RecordNumber.
  /// </summary>
  public class DSDBM_VIRTUAL_STATUSIDRow:Garteno.DataSchema.Row <DSDBM_VIRTUAL_STATUSID> {
    /// <summary>
    /// The value -1 means no member set.
    /// </summary>
    public int DSDBM_STATUSID_MEMBER_SET_ID { // NONE IF -1, otherwise, reference to DSDBM_VIRTUAL_NETWORKMEMBERSETS
      get { return Parent.DSDBM_STATUSID_MEMBER_SET_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_STATUSID_MEMBER_SET_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
    /// <summary>
    /// The ID is stored as a number, while the user sees it in hex; for example, 0x1A is stored as
    /// 26.
    /// </summary>
    public int DSDBM_STATUS_ID { // System displays to the user in hexadecimal and the value is converted to decimal 
      get { return Parent.DSDBM_STATUS_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_STATUS_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
    public string DSDBM_STATUSID_VFIELD_LABEL { // Up to 10 characters
      get { return Parent.DSDBM_STATUSID_VFIELD_LABEL.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_STATUSID_VFIELD_LABEL.set_ValueStringUnsafe(RecordNumber,value); }
    }
    public dsdbm_controlType_t DSDBM_STATUSID_CTRL_STATUS_TYPE { // Special control, User - None of the above
      get { return (dsdbm_controlType_t)Parent.DSDBM_STATUSID_CTRL_STATUS_TYPE.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_STATUSID_CTRL_STATUS_TYPE.set_ValueLongUnsafe(RecordNumber,(int)value); }
    }
    public dsdbm_serviceRx_t DSDBM_STATUSID_CTRL_STATUS_RX { // Receive radio data actions
      get { return (dsdbm_serviceRx_t)Parent.DSDBM_STATUSID_CTRL_STATUS_RX.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_STATUSID_CTRL_STATUS_RX.set_ValueLongUnsafe(RecordNumber,(int)value); }
    }
    public dsdbm_serviceTx_t DSDBM_STATUSID_CTRL_STATUS_TX { // Send radio data actions 
      get { return (dsdbm_serviceTx_t)Parent.DSDBM_STATUSID_CTRL_STATUS_TX.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_STATUSID_CTRL_STATUS_TX.set_ValueLongUnsafe(RecordNumber,(int)value); }
    }
  }
}
