namespace Garteno.DataSchema.Torso {
  /// <summary>
  /// Schema table 1200, with one typed field handle per column, all resolved by name once when the
  /// table is built for a partition.
  /// </summary>
  public class DSDBM_VIRTUAL_TALKGROUP:Garteno.DataSchema.DataSchemaItem <DSDBM_VIRTUAL_TALKGROUPRow> {
    public readonly Types.IDbField DSDBM_TALKGROUP_ROW_ID; // Unqiue ID for database entries only - start of codeplug bit
    /// <summary>
    /// The range 0-FFFFF is 0 to 1048575 decimal, so a WACN needs 20 bits.
    /// </summary>
    public readonly Types.IDbField DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID; // APCO - WACN 0-FFFFF
    /// <summary>
    /// The range 0-FFF is 0 to 4095 decimal, so a system ID needs 12 bits.
    /// </summary>
    public readonly Types.IDbField DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID; // APCO - SYS ID 0-FFF
    public readonly Types.IDbField DSDBM_VIRTUAL_TALKGROUP_ID; // Talk Group Id Number in range of 1-65535 decimal (default is 1)
    public readonly Types.IDbField DSDBM_VIRTUAL_TALKGROUP_LABEL; // Talk Group Label, up to 16 characters in length (default is "1")
    public readonly Types.IDbField DSDBM_VIRTUAL_TG_ENCRYPTION_MODE; // none, APCO25, Advanced Encryption - Encrypted Transmissions can be selected for a talk group
    public readonly Types.IDbField DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE; // Value range is 1 to 128 plus an 'N/A' option (default is to one higher than limit of keys in the radio)
    public readonly Types.IDbField DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE; // 'Selectable' means that the encryption key reference can only be firmware set by a key from the specified set
    public readonly Types.IDbField DSDBM_VIRTUAL_TG_FAILSOFT_ZONE; // In failsoft, require Zone to display at all levels  - default N/A
    public readonly Types.IDbField DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL; // In failsoft, require channel to display at all levels - default N/A
    public readonly Types.IDbField DSDBM_TALKGROUP_MEMBER_SET_ID; // NONE IF -1, otherwise, reference to DSDBM_VIRTUAL_NETWORKMEMBERSETS
    /// <summary>
    /// This is text holding the hex form of the ID, for example "FFFF" for 65535; the numeric ID is
    /// kept separately in DSDBM_VIRTUAL_TALKGROUP_ID.
    /// </summary>
    public readonly Types.IDbField DSDBM_VIRTUAL_TALKGROUP_ID_HEX; // System displays to the user in hexadecimal and the value is converted to decimal
    public readonly Types.IDbField DSDBM_VIRTUAL_TG_RX_FREQ_UI; // In APCO Trunked this is in Hz.  In Conventional, this can be - N/A, or n.nnn-m.mmm.mm
    public readonly Types.IDbField DSDBM_VIRTUAL_TG_TX_FREQ_UI; // In APCO Trunked this is in Hz.  In Conventional, this can be - N/A, or n.nnn-m.mmm.mm
    public readonly Types.IDbField DSDBM_TALKGROUP_RX_ONLY; // None of the talkgroups can TX if in a scan list
    /// <summary>
    /// Each GetField name must match the schema column name exactly, because the handles are looked
    /// up by string.
    /// </summary>
    public DSDBM_VIRTUAL_TALKGROUP(Types.IDbPartition partition):base(1200,partition) {
      DSDBM_TALKGROUP_ROW_ID=GetField("DSDBM_TALKGROUP_ROW_ID"); 
      DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID=GetField("DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID"); 
      DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID=GetField("DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID"); 
      DSDBM_VIRTUAL_TALKGROUP_ID=GetField("DSDBM_VIRTUAL_TALKGROUP_ID"); 
      DSDBM_VIRTUAL_TALKGROUP_LABEL=GetField("DSDBM_VIRTUAL_TALKGROUP_LABEL"); 
      DSDBM_VIRTUAL_TG_ENCRYPTION_MODE=GetField("DSDBM_VIRTUAL_TG_ENCRYPTION_MODE"); 
      DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE=GetField("DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE"); 
      DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE=GetField("DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE"); 
      DSDBM_VIRTUAL_TG_FAILSOFT_ZONE=GetField("DSDBM_VIRTUAL_TG_FAILSOFT_ZONE"); 
      DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL=GetField("DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL"); 
      DSDBM_TALKGROUP_MEMBER_SET_ID=GetField("DSDBM_TALKGROUP_MEMBER_SET_ID"); 
      DSDBM_VIRTUAL_TALKGROUP_ID_HEX=GetField("DSDBM_VIRTUAL_TALKGROUP_ID_HEX"); 
      DSDBM_VIRTUAL_TG_RX_FREQ_UI=GetField("DSDBM_VIRTUAL_TG_RX_FREQ_UI"); 
      DSDBM_VIRTUAL_TG_TX_FREQ_UI=GetField("DSDBM_VIRTUAL_TG_TX_FREQ_UI"); 
      DSDBM_TALKGROUP_RX_ONLY=GetField("DSDBM_TALKGROUP_RX_ONLY"); 
    }
  }
  /// <summary>
  /// Typed view of one talkgroup record; every property reads or writes the parent table's field at
  /// RecordNumber.
  /// </summary>
  public class DSDBM_VIRTUAL_TALKGROUPRow:Garteno.DataSchema.Row <DSDBM_VIRTUAL_TALKGROUP> {
    public int DSDBM_TALKGROUP_ROW_ID { // Unqiue ID for database entries only - start of codeplug bit
      get { return Parent.DSDBM_TALKGROUP_ROW_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_TALKGROUP_ROW_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
    public int DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID { // APCO - WACN 0-FFFFF
      get { return Parent.DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_TALKGROUP_APCO_TRUNKED_WACN_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
    public int DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID { // APCO - SYS ID 0-FFF
      get { return Parent.DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_TALKGROUP_APCO_TRUNKED_SYS_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
    public int DSDBM_VIRTUAL_TALKGROUP_ID { // Talk Group Id Number in range of 1-65535 decimal (default is 1)
      get { return Parent.DSDBM_VIRTUAL_TALKGROUP_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_VIRTUAL_TALKGROUP_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
    public string DSDBM_VIRTUAL_TALKGROUP_LABEL { // Talk Group Label, up to 16 characters in length (default is "1")
      get { return Parent.DSDBM_VIRTUAL_TALKGROUP_LABEL.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_VIRTUAL_TALKGROUP_LABEL.set_ValueStringUnsafe(RecordNumber,value); }
    }
    /// <summary>
    /// The enum is stored as its integer value, and a read casts the number back with no range
    /// check, so a stored number with no matching member still comes back as that enum type.
    /// </summary>
    public psapcv_apcoEncryptMode_t DSDBM_VIRTUAL_TG_ENCRYPTION_MODE { // none, APCO25, Advanced Encryption - Encrypted Transmissions can be selected for a talk group
      get { return (psapcv_apcoEncryptMode_t)Parent.DSDBM_VIRTUAL_TG_ENCRYPTION_MODE.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_VIRTUAL_TG_ENCRYPTION_MODE.set_ValueLongUnsafe(RecordNumber,(int)value); }
    }
    public int DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE { // Value range is 1 to 128 plus an 'N/A' option (default is to one higher than limit of keys in the radio)
      get { return Parent.DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_TALKGROUP_ENCRYPT_KEY_REFERENCE.set_ValueLongUnsafe(RecordNumber,value); }
    }
    public psapcv_apcoStrappedSelectable_t DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE { // 'Selectable' means that the encryption key reference can only be firmware set by a key from the specified set
      get { return (psapcv_apcoStrappedSelectable_t)Parent.DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_VIRTUAL_TG_ENCRYPTION_KEY_SELECTABLE.set_ValueLongUnsafe(RecordNumber,(int)value); }
    }
    public string DSDBM_VIRTUAL_TG_FAILSOFT_ZONE { // In failsoft, require Zone to display at all levels  - default N/A
      get { return Parent.DSDBM_VIRTUAL_TG_FAILSOFT_ZONE.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_VIRTUAL_TG_FAILSOFT_ZONE.set_ValueStringUnsafe(RecordNumber,value); }
    }
    public string DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL { // In failsoft, require channel to display at all levels - default N/A
      get { return Parent.DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_VIRTUAL_TG_FAILSOFT_CHANNEL.set_ValueStringUnsafe(RecordNumber,value); }
    }
    /// <summary>
    /// The value -1 means no member set, so code that follows this reference must test for -1
    /// first.
    /// </summary>
    public int DSDBM_TALKGROUP_MEMBER_SET_ID { // NONE IF -1, otherwise, reference to DSDBM_VIRTUAL_NETWORKMEMBERSETS
      get { return Parent.DSDBM_TALKGROUP_MEMBER_SET_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_TALKGROUP_MEMBER_SET_ID.set_ValueLongUnsafe(RecordNumber,value); }
    }
    /// <summary>
    /// This is stored as a string and is not derived from DSDBM_VIRTUAL_TALKGROUP_ID here, so the
    /// two fields must be kept consistent by the caller.
    /// </summary>
    public string DSDBM_VIRTUAL_TALKGROUP_ID_HEX { // System displays to the user in hexadecimal and the value is converted to decimal
      get { return Parent.DSDBM_VIRTUAL_TALKGROUP_ID_HEX.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_VIRTUAL_TALKGROUP_ID_HEX.set_ValueStringUnsafe(RecordNumber,value); }
    }
    /// <summary>
    /// This is free text rather than a number, because the conventional form can hold N/A or a
    /// range.
    /// </summary>
    public string DSDBM_VIRTUAL_TG_RX_FREQ_UI { // In APCO Trunked this is in Hz.  In Conventional, this can be - N/A, or n.nnn-m.mmm.mm
      get { return Parent.DSDBM_VIRTUAL_TG_RX_FREQ_UI.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_VIRTUAL_TG_RX_FREQ_UI.set_ValueStringUnsafe(RecordNumber,value); }
    }
    public string DSDBM_VIRTUAL_TG_TX_FREQ_UI { // In APCO Trunked this is in Hz.  In Conventional, this can be - N/A, or n.nnn-m.mmm.mm
      get { return Parent.DSDBM_VIRTUAL_TG_TX_FREQ_UI.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_VIRTUAL_TG_TX_FREQ_UI.set_ValueStringUnsafe(RecordNumber,value); }
    }
    /// <summary>
    /// The yes/no value is stored as an integer and cast on read and write.
    /// </summary>
    public dsdbm_yesNo_t DSDBM_TALKGROUP_RX_ONLY { // None of the talkgroups can TX if in a scan list
      get { return (dsdbm_yesNo_t)Parent.DSDBM_TALKGROUP_RX_ONLY.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_TALKGROUP_RX_ONLY.set_ValueLongUnsafe(RecordNumber,(int)value); }
    }
  }
}
