namespace Garteno.DataSchema.Torso {
  /// <summary>
  /// Schema table 1205, where each row describes one selector position.
  /// </summary>
  public class DSDBM_VIRTUAL_16_WAY_SELECTOR:Garteno.DataSchema.DataSchemaItem <DSDBM_VIRTUAL_16_WAY_SELECTORRow> {
    public readonly Types.IDbField DSDBM_16_WAY_RECORD_TYPE; // Workgroup or Direct
    public readonly Types.IDbField DSDBM_16_WAY_ZONE_ID; // Zone selection channel - default none
    public readonly Types.IDbField DSDBM_16_WAY_POSITION; // Channel [1-6]
    public readonly Types.IDbField DSDBM_16_WAY_POINTER_1; // 1 to N
    public readonly Types.IDbField DSDBM_16_WAY_CHANNEL_ID; // Either the Workgroup channel or direct channel
    public readonly Types.IDbField DSDBM_16_WAY_CHANNEL_TYPE; // Two choices, either MY or ANY channels, if in MY the MY WORKGROUP selections become available, otherwise any can be selected and is limited by the Pnl Layout selections
    public readonly Types.IDbField DSDBM_16_WAY_MY_WORKGROUPS_COMBO; // list of MY groups, that can be selected
    /// <summary>
    /// The field names passed to GetField must match the schema columns of table 1205.
    /// </summary>
    public DSDBM_VIRTUAL_16_WAY_SELECTOR(Types.IDbPartition partition):base(1205,partition) {
      DSDBM_16_WAY_RECORD_TYPE=GetField("DSDBM_16_WAY_RECORD_TYPE"); 
      DSDBM_16_WAY_ZONE_ID=GetField("DSDBM_16_WAY_ZONE_ID"); 
      DSDBM_16_WAY_POSITION=GetField("DSDBM_16_WAY_POSITION"); 
      DSDBM_16_WAY_POINTER_1=GetField("DSDBM_16_WAY_POINTER_1"); 
      DSDBM_16_WAY_CHANNEL_ID=GetField("DSDBM_16_WAY_CHANNEL_ID"); 
      DSDBM_16_WAY_CHANNEL_TYPE=GetField("DSDBM_16_WAY_CHANNEL_TYPE"); 
      DSDBM_16_WAY_MY_WORKGROUPS_COMBO=GetField("DSDBM_16_WAY_MY_WORKGROUPS_COMBO"); 
    }
  }
  /// <summary>
  /// Typed view of one selector position record; the enums are stored as integers and cast with no
  /// validation.
  /// </summary>
  public class DSDBM_VIRTUAL_16_WAY_SELECTORRow:Garteno.DataSchema.Row <DSDBM_VIRTUAL_16_WAY_SELECTOR> {
    public iohp_portableSelectorSettings_t DSDBM_16_WAY_RECORD_TYPE { // Workgroup or Direct
      get { return (iohp_portableSelectorSettings_t)Parent.DSDBM_16_WAY_RECORD_TYPE.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_16_WAY_RECORD_TYPE.set_ValueLongUnsafe(RecordNumber,(int)value); }
    }
    public int DSDBM_16_WAY_ZONE_ID { // Zone selection channel - default none
      get { return Parent.DSDBM_16_WAY_ZONE_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_16_WAY_ZONE_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
    public int DSDBM_16_WAY_POSITION { // Channel [1-6]
      get { return Parent.DSDBM_16_WAY_POSITION.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_16_WAY_POSITION.set_ValueLongUnsafe(RecordNumber,value); }
    }
    public int DSDBM_16_WAY_POINTER_1 { // 1 to N
      get { return Parent.DSDBM_16_WAY_POINTER_1.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_16_WAY_POINTER_1.set_ValueLongUnsafe(RecordNumber,value); }
    }
    /// <summary>
    /// Whether this value is read as a workgroup channel or a direct channel depends on
    /// DSDBM_16_WAY_RECORD_TYPE.
    /// </summary>
    public int DSDBM_16_WAY_CHANNEL_ID { // Either the Workgroup channel or direct channel
      get { return Parent.DSDBM_16_WAY_CHANNEL_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_16_WAY_CHANNEL_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
    /// <summary>
    /// Choosing MY makes DSDBM_16_WAY_MY_WORKGROUPS_COMBO apply, while ANY leaves the choice
    /// limited by the panel layout.
    /// </summary>
    public dsdbm_channelReference_t DSDBM_16_WAY_CHANNEL_TYPE { // Two choices, either MY or ANY channels, if in MY the MY WORKGROUP selections become available, otherwise any can be selected and is limited by the Pnl Layout selections
      get { return (dsdbm_channelReference_t)Parent.DSDBM_16_WAY_CHANNEL_TYPE.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_16_WAY_CHANNEL_TYPE.set_ValueLongUnsafe(RecordNumber,(int)value); }
    }
    /// <summary>
    /// The selection is stored as a single integer enum value, not as a list.
    /// </summary>
    public uimpdm_myWorkgroups_t DSDBM_16_WAY_MY_WORKGROUPS_COMBO { // list of MY groups, that can be selected
      get { return (uimpdm_myWorkgroups_t)Parent.DSDBM_16_WAY_MY_WORKGROUPS_COMBO.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_16_WAY_MY_WORKGROUPS_COMBO.set_ValueLongUnsafe(RecordNumber,(int)value); }
    }
  }
}
