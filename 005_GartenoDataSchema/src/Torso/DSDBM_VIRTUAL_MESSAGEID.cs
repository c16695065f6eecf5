namespace Garteno.DataSchema.Torso {
  /// <summary>
  /// Schema table 1202, which pairs a message ID with its text and its control actions.
  /// </summary>
  public class DSDBM_VIRTUAL_MESSAGEID:Garteno.DataSchema.DataSchemaItem <DSDBM_VIRTUAL_MESSAGEIDRow> {
    public readonly Types.IDbField DSDBM_MESSAGE_ID; // Local Database use only
    public readonly Types.IDbField DSDBM_MESSAGEID_MEMBER_SET_ID; // NONE IF -1, otherwise, reference to DSDBM_VIRTUAL_NETWORKMEMBERSETS
    public readonly Types.IDbField DSDBM_MESSAGEID_VFIELD_LABEL; // System displays to the user in hexadecimal and the value is converted to decimal
    public readonly Types.IDbField DSDBM_MESSAGEID_MESSAGE; // Up to 10 characters
    public readonly Types.IDbField DSDBM_MESSAGEID_CTRL_TYPE; // Special control, User - None of the above
    public readonly Types.IDbField DSDBM_MESSAGEID_CTRL_RX; // Receive radio data actions
    public readonly Types.IDbField DSDBM_MESSAGEID_CTRL_TX; // Send radio data actions
    /// <summary>
    /// Every handle is resolved by its column name, and a misspelt name would fail only at the
    /// point of lookup.
    /// </summary>
    public DSDBM_VIRTUAL_MESSAGEID(Types.IDbPartition partition):base(1202,partition) {
      DSDBM_MESSAGE_ID=GetField("DSDBM_MESSAGE_ID"); 
      DSDBM_MESSAGEID_MEMBER_SET_ID=GetField("DSDBM_MESSAGEID_MEMBER_SET_ID"); 
      DSDBM_MESSAGEID_VFIELD_LABEL=GetField("DSDBM_MESSAGEID_VFIELD_LABEL"); 
      DSDBM_MESSAGEID_MESSAGE=GetField("DSDBM_MESSAGEID_MESSAGE"); 
      DSDBM_MESSAGEID_CTRL_TYPE=GetField("DSDBM_MESSAGEID_CTRL_TYPE"); 
      DSDBM_MESSAGEID_CTRL_RX=GetField("DSDBM_MESSAGEID_CTRL_RX"); 
      DSDBM_MESSAGEID_CTRL_TX=GetField("DSDBM_MESSAGEID_CTRL_TX"); 
    }
  }
  /// <summary>
  /// Typed view of one message ID record; the enum properties round-trip through integers.
  /// </summary>
  public class DSDBM_VIRTUAL_MESSAGEIDRow:Garteno.DataSchema.Row <DSDBM_VIRTUAL_MESSAGEID> {
    public int DSDBM_MESSAGE_ID { // Local Database use only
      get { return Parent.DSDBM_MESSAGE_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_MESSAGE_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
    /// <summary>
    /// The value -1 means no member set, and any other value refers to a network member set.
    /// </summary>
    public int DSDBM_MESSAGEID_MEMBER_SET_ID { // NONE IF -1, otherwise, reference to DSDBM_VIRTUAL_NETWORKMEMBERSETS
      get { return Parent.DSDBM_MESSAGEID_MEMBER_SET_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_MESSAGEID_MEMBER_SET_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
    public string DSDBM_MESSAGEID_VFIELD_LABEL { // System displays to the user in hexadecimal and the value is converted to decimal
      get { return Parent.DSDBM_MESSAGEID_VFIELD_LABEL.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_MESSAGEID_VFIELD_LABEL.set_ValueStringUnsafe(RecordNumber,value); }
    }
    public string DSDBM_MESSAGEID_MESSAGE { // Up to 10 characters
      get { return Parent.DSDBM_MESSAGEID_MESSAGE.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_MESSAGEID_MESSAGE.set_ValueStringUnsafe(RecordNumber,value); }
    }
    /// <summary>
    /// The control type, receive action and transmit action each use a separate enum, so they are
    /// set independently.
    /// </summary>
    public dsdbm_controlType_t DSDBM_MESSAGEID_CTRL_TYPE { // Special control, User - None of the above
      get { return (dsdbm_controlType_t)Parent.DSDBM_MESSAGEID_CTRL_TYPE.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_MESSAGEID_CTRL_TYPE.set_ValueLongUnsafe(RecordNumber,(int)value); }
    }
    public dsdbm_serviceRx_t DSDBM_MESSAGEID_CTRL_RX { // Receive radio data actions
      get { return (dsdbm_serviceRx_t)Parent.DSDBM_MESSAGEID_CTRL_RX.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_MESSAGEID_CTRL_RX.set_ValueLongUnsafe(RecordNumber,(int)value); }
    }
    public dsdbm_serviceTx_t DSDBM_MESSAGEID_CTRL_TX { // Send radio data actions
      get { return (dsdbm_serviceTx_t)Parent.DSDBM_MESSAGEID_CTRL_TX.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_MESSAGEID_CTRL_TX.set_ValueLongUnsafe(RecordNumber,(int)value); }
    }
  }
}
