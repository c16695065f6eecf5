using Types;


namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Typed view of table 1125. The number passed to the base identifies the table and must stay
    /// distinct from every other schema item; the field set is identical to
    /// DSDBM_DTMF_ALL_CHANNEL_PRESETS, which uses 1129.
    /// </summary>
    public class DSDBM_DTMF_CURRENT_CHANNEL_PRESETS : DataSchemaItem<DSDBM_DTMF_CURRENT_CHANNEL_PRESETSRow>
    {
//      This table stores the user interface string of a channel's device settings.
        public readonly IDbField DSDBM_DTMF_CHANNEL_PRESET_SEQ_SEQUENCE_UI;  // UniqueIndex
//   This table stores the label of a Telephone Interconnect call standard or preset call sequence.
        public readonly IDbField DSDBM_DTMF_CHANNEL_PRESET_CALL_LABEL;  // Not Unique; Not Null; Nothing; DefaultStr: ''
        /// <summary>
        /// Holds an integer channel reference that defaults to 0 when a record is created without a
        /// value.
        /// </summary>
        public readonly IDbField DSDBM_PRESET_CALL_CHANNEL_REF;  // Not Unique; Not Null; Nothing; Default: 0
//  Telephone Interconnect call identity.
        public readonly IDbField DSDBM_DTMF_CHANNEL_PRESET_CALL_ID;  // Not Unique; Not Null; Nothing; Default: 0
        /// <summary>
        /// Defaults to -1 rather than 0, so a zone reference of -1 on a fresh record means no value
        /// was written.
        /// </summary>
        public readonly IDbField DSDBM_PRESET_CALL_ZONE_REF;  // Not Unique; Not Null; Nothing; Default: -1

        /// <summary>
        /// Each field is looked up by its schema name string. A member can be renamed freely, but
        /// the string must match the field name in the table or the lookup will not find it.
        /// </summary>
        public DSDBM_DTMF_CURRENT_CHANNEL_PRESETS(IDbPartition partition) : base(1125, partition)
        {
            DSDBM_DTMF_CHANNEL_PRESET_SEQ_SEQUENCE_UI = GetField("DSDBM_DTMF_CHANNEL_PRESET_SEQ_SEQUENCE_UI");
            DSDBM_DTMF_CHANNEL_PRESET_CALL_LABEL = GetField("DSDBM_DTMF_CHANNEL_PRESET_CALL_LABEL");
            DSDBM_PRESET_CALL_CHANNEL_REF = GetField("DSDBM_PRESET_CALL_CHANNEL_REF");
            DSDBM_DTMF_CHANNEL_PRESET_CALL_ID = GetField("DSDBM_DTMF_CHANNEL_PRESET_CALL_ID");
            DSDBM_PRESET_CALL_ZONE_REF = GetField("DSDBM_PRESET_CALL_ZONE_REF");
        }
    }
    /// <summary>
    /// Row wrapper for table 1125. Every property reads or writes the parent's field at this row's
    /// RecordNumber on each access, so values are never cached in the row.
    /// </summary>
    public class DSDBM_DTMF_CURRENT_CHANNEL_PRESETSRow : Row<DSDBM_DTMF_CURRENT_CHANNEL_PRESETS>
    {
        public string DSDBM_DTMF_CHANNEL_PRESET_SEQ_SEQUENCE_UI
        {
            get { return Parent.DSDBM_DTMF_CHANNEL_PRESET_SEQ_SEQUENCE_UI.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_CHANNEL_PRESET_SEQ_SEQUENCE_UI.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_DTMF_CHANNEL_PRESET_CALL_LABEL
        {
            get { return Parent.DSDBM_DTMF_CHANNEL_PRESET_CALL_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_CHANNEL_PRESET_CALL_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Stored as an integer field and exposed as int. The setter writes the value as given and
        /// applies no range or existence check on the referenced channel.
        /// </summary>
        public int DSDBM_PRESET_CALL_CHANNEL_REF
        {
            get { return Parent.DSDBM_PRESET_CALL_CHANNEL_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PRESET_CALL_CHANNEL_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_DTMF_CHANNEL_PRESET_CALL_ID
        {
            get { return Parent.DSDBM_DTMF_CHANNEL_PRESET_CALL_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_CHANNEL_PRESET_CALL_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// A fresh record returns -1 here, following the field default, so callers must handle -1
        /// as well as real zone references.
        /// </summary>
        public int DSDBM_PRESET_CALL_ZONE_REF
        {
            get { return Parent.DSDBM_PRESET_CALL_ZONE_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PRESET_CALL_ZONE_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }

    /// <summary>
    /// Typed view of table 1126. Unlike the channel preset tables, the first two fields are looked
    /// up under the short names "DTMFNetworkPresetSeqSigSysID" and "DTMFNetworkPresetSeqType"
    /// rather than names matching the members.
    /// </summary>
    public class DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLS : DataSchemaItem<DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLSRow>
    {
//  Provides the reference to the parent record. Points to the DBM_DTMF_NETWORK_PRESET_SEQ table.
        public readonly IDbField DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID;  // Not Unique; Not Null; Nothing; Default: 0
//    This packed field is unpacked into values contained by the cpcvnw_callSequenceType_t type.
        public readonly IDbField DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE;  // Not Unique; Not Null; Nothing; Default: dtmfmisc_CST_NETWORK_PRESET
//      This table stores the user interface string of a Telephone Interconnect sequence.
        public readonly IDbField DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI;  // UniqueIndex
//   This table stores the label of a Telephone Interconnect call standard or preset call sequence.
        public readonly IDbField DSDBM_DTMF_NETWORK_PRESET_CALL_LABEL;  // Not Unique; Not Null; Nothing; DefaultStr: ''
//  Telephone Interconnect call identity.
        public readonly IDbField DSDBM_DTMF_NETWORK_CALL_ID;  // Not Unique; Not Null; Nothing; Default: 0

        /// <summary>
        /// The ANI and emergency tables look up the same two short names, so a change to those
        /// schema names affects all three network tables together.
        /// </summary>
        public DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLS(IDbPartition partition) : base(1126, partition)
        {
            DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID = GetField("DTMFNetworkPresetSeqSigSysID");
            DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE = GetField("DTMFNetworkPresetSeqType");
            DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI = GetField("DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI");
            DSDBM_DTMF_NETWORK_PRESET_CALL_LABEL = GetField("DSDBM_DTMF_NETWORK_PRESET_CALL_LABEL");
            DSDBM_DTMF_NETWORK_CALL_ID = GetField("DSDBM_DTMF_NETWORK_CALL_ID");
        }
    }
    /// <summary>
    /// Row wrapper for table 1126. Values go straight through to the parent's fields at
    /// RecordNumber on every access.
    /// </summary>
    public class DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLSRow : Row<DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLS>
    {
        public int DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID
        {
            get { return Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The integer is cast to cpcvnw_callSequenceType_t without validation. A stored number
        /// with no matching enum member is returned as that raw number rather than rejected.
        /// </summary>
        public cpcvnw_callSequenceType_t DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE
        {
            get { return (cpcvnw_callSequenceType_t)Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE.get_ValueLongUnsafe(RecordNumber); }
            // The enum is written as its int value, so reordering or renumbering the enum changes
            // what is stored for existing records.
            set { Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public string DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI
        {
            get { return Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_DTMF_NETWORK_PRESET_CALL_LABEL
        {
            get { return Parent.DSDBM_DTMF_NETWORK_PRESET_CALL_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_NETWORK_PRESET_CALL_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public int DSDBM_DTMF_NETWORK_CALL_ID
        {
            get { return Parent.DSDBM_DTMF_NETWORK_CALL_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_NETWORK_CALL_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }

    /// <summary>
    /// Typed view of table 1127. It shares its first three fields with the call and emergency
    /// tables and adds an update-channels flag and an ANI identity.
    /// </summary>
    public class DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI : DataSchemaItem<DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANIRow>
    {
//  Provides the reference to the parent record. Points to the DBM_DTMF_NETWORK_PRESET_SEQ table.
        public readonly IDbField DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID;  // Not Unique; Not Null; Nothing; Default: 0
//    This packed field is unpacked into values contained by the cpcvnw_callSequenceType_t type.
        public readonly IDbField DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE;  // Not Unique; Not Null; Nothing; Default: dtmfmisc_CST_NETWORK_PRESET
//      This table stores the user interface string of a Telephone Interconnect sequence.
        public readonly IDbField DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI;  // UniqueIndex
//     This flag reflects the "Update Channels" setting for a Telephone Interconnect sequence.
        public readonly IDbField DSDBM_PCA_UPDATE_CHANNELS_FLAG;  // Not Unique; Not Null; Nothing
//  Telephone Interconnect ANI identity.
        public readonly IDbField DSDBM_DTMF_ANI_ID;  // Not Unique; Not Null; Nothing; Default: 0

        /// <summary>
        /// The short names on the first two lookups must match the schema exactly, just as in table
        /// 1126.
        /// </summary>
        public DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI(IDbPartition partition) : base(1127, partition)
        {
            DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID = GetField("DTMFNetworkPresetSeqSigSysID");
            DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE = GetField("DTMFNetworkPresetSeqType");
            DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI = GetField("DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI");
            DSDBM_PCA_UPDATE_CHANNELS_FLAG = GetField("DSDBM_PCA_UPDATE_CHANNELS_FLAG");
            DSDBM_DTMF_ANI_ID = GetField("DSDBM_DTMF_ANI_ID");
        }
    }
    /// <summary>
    /// Row wrapper for table 1127. Each get and set touches the parent field for this RecordNumber.
    /// </summary>
    public class DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANIRow : Row<DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI>
    {
        public int DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID
        {
            get { return Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public cpcvnw_callSequenceType_t DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE
        {
            get { return (cpcvnw_callSequenceType_t)Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public string DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI
        {
            get { return Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The integer is cast to dsdbm_enable_t unchecked. This field declares no default, so its
        /// value on a new record depends on the table, not on this code.
        /// </summary>
        public dsdbm_enable_t DSDBM_PCA_UPDATE_CHANNELS_FLAG
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_PCA_UPDATE_CHANNELS_FLAG.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_UPDATE_CHANNELS_FLAG.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public int DSDBM_DTMF_ANI_ID
        {
            get { return Parent.DSDBM_DTMF_ANI_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_ANI_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }

    /// <summary>
    /// Typed view of table 1128, laid out like table 1127, with an emergency identity in place of
    /// the ANI identity.
    /// </summary>
    public class DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY : DataSchemaItem<DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCYRow>
    {
//  Provides the reference to the parent record. Points to the DBM_DTMF_NETWORK_PRESET_SEQ table.
        public readonly IDbField DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID;  // Not Unique; Not Null; Nothing; Default: 0
//    This packed field is unpacked into values contained by the cpcvnw_callSequenceType_t type.
        public readonly IDbField DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE;  // Not Unique; Not Null; Nothing; Default: dtmfmisc_CST_NETWORK_PRESET
//      This table stores the user interface string of a Telephone Interconnect sequence.
        public readonly IDbField DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI;  // UniqueIndex
//     This flag reflects the "Update Channels" setting for a Telephone Interconnect sequence.
        public readonly IDbField DSDBM_PCA_UPDATE_CHANNELS_FLAG;  // Not Unique; Not Null; Nothing
//  Telephone Interconnect alarm identity.
        public readonly IDbField DSDBM_DTMF_EMERGENCY_ID;  // Not Unique; Not Null; Nothing; Default: 0

        /// <summary>
        /// The first two lookups use the same short schema names as tables 1126 and 1127.
        /// </summary>
        public DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY(IDbPartition partition) : base(1128, partition)
        {
            DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID = GetField("DTMFNetworkPresetSeqSigSysID");
            DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE = GetField("DTMFNetworkPresetSeqType");
            DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI = GetField("DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI");
            DSDBM_PCA_UPDATE_CHANNELS_FLAG = GetField("DSDBM_PCA_UPDATE_CHANNELS_FLAG");
            DSDBM_DTMF_EMERGENCY_ID = GetField("DSDBM_DTMF_EMERGENCY_ID");
        }
    }
    /// <summary>
    /// Row wrapper for table 1128. No value is validated or cached here.
    /// </summary>
    public class DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCYRow : Row<DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY>
    {
        public int DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID
        {
            get { return Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public cpcvnw_callSequenceType_t DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE
        {
            get { return (cpcvnw_callSequenceType_t)Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQ_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public string DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI
        {
            get { return Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_NETWORK_PRESET_SEQ_SEQUENCE_UI.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The cast to dsdbm_enable_t is unchecked in both directions, so any stored integer
        /// round-trips unchanged.
        /// </summary>
        public dsdbm_enable_t DSDBM_PCA_UPDATE_CHANNELS_FLAG
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_PCA_UPDATE_CHANNELS_FLAG.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PCA_UPDATE_CHANNELS_FLAG.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public int DSDBM_DTMF_EMERGENCY_ID
        {
            get { return Parent.DSDBM_DTMF_EMERGENCY_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_EMERGENCY_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }

    /// <summary>
    /// Typed view of table 1129, with the same fields and lookup names as table 1125. Code that
    /// handles one table can mirror the other, but their rows are different types.
    /// </summary>
    public class DSDBM_DTMF_ALL_CHANNEL_PRESETS : DataSchemaItem<DSDBM_DTMF_ALL_CHANNEL_PRESETSRow>
    {
//      This table stores the user interface string of a channel's device settings.
        public readonly IDbField DSDBM_DTMF_CHANNEL_PRESET_SEQ_SEQUENCE_UI;  // UniqueIndex
//   This table stores the label of a Telephone Interconnect call standard or preset call sequence.
        public readonly IDbField DSDBM_DTMF_CHANNEL_PRESET_CALL_LABEL;  // Not Unique; Not Null; Nothing; DefaultStr: ''
        public readonly IDbField DSDBM_PRESET_CALL_CHANNEL_REF;  // Not Unique; Not Null; Nothing; Default: 0
//  Telephone Interconnect call identity.
        public readonly IDbField DSDBM_DTMF_CHANNEL_PRESET_CALL_ID;  // Not Unique; Not Null; Nothing; Default: 0
        /// <summary>
        /// Defaults to -1, as in table 1125.
        /// </summary>
        public readonly IDbField DSDBM_PRESET_CALL_ZONE_REF;  // Not Unique; Not Null; Nothing; Default: -1

        public DSDBM_DTMF_ALL_CHANNEL_PRESETS(IDbPartition partition) : base(1129, partition)
        {
            DSDBM_DTMF_CHANNEL_PRESET_SEQ_SEQUENCE_UI = GetField("DSDBM_DTMF_CHANNEL_PRESET_SEQ_SEQUENCE_UI");
            DSDBM_DTMF_CHANNEL_PRESET_CALL_LABEL = GetField("DSDBM_DTMF_CHANNEL_PRESET_CALL_LABEL");
            DSDBM_PRESET_CALL_CHANNEL_REF = GetField("DSDBM_PRESET_CALL_CHANNEL_REF");
            DSDBM_DTMF_CHANNEL_PRESET_CALL_ID = GetField("DSDBM_DTMF_CHANNEL_PRESET_CALL_ID");
            DSDBM_PRESET_CALL_ZONE_REF = GetField("DSDBM_PRESET_CALL_ZONE_REF");
        }
    }
    /// <summary>
    /// Row wrapper for table 1129. Its properties match DSDBM_DTMF_CURRENT_CHANNEL_PRESETSRow one
    /// for one.
    /// </summary>
    public class DSDBM_DTMF_ALL_CHANNEL_PRESETSRow : Row<DSDBM_DTMF_ALL_CHANNEL_PRESETS>
    {
        public string DSDBM_DTMF_CHANNEL_PRESET_SEQ_SEQUENCE_UI
        {
            get { return Parent.DSDBM_DTMF_CHANNEL_PRESET_SEQ_SEQUENCE_UI.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_CHANNEL_PRESET_SEQ_SEQUENCE_UI.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public string DSDBM_DTMF_CHANNEL_PRESET_CALL_LABEL
        {
            get { return Parent.DSDBM_DTMF_CHANNEL_PRESET_CALL_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_CHANNEL_PRESET_CALL_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PRESET_CALL_CHANNEL_REF
        {
            get { return Parent.DSDBM_PRESET_CALL_CHANNEL_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PRESET_CALL_CHANNEL_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_DTMF_CHANNEL_PRESET_CALL_ID
        {
            get { return Parent.DSDBM_DTMF_CHANNEL_PRESET_CALL_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DTMF_CHANNEL_PRESET_CALL_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_PRESET_CALL_ZONE_REF
        {
            get { return Parent.DSDBM_PRESET_CALL_ZONE_REF.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_PRESET_CALL_ZONE_REF.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }

    /// <summary>
    /// Typed view of table 1130: a unique status value paired with its user label.
    /// </summary>
    public class DSDBM_NON_CONTROL_STATUS_LABELS : DataSchemaItem<DSDBM_NON_CONTROL_STATUS_LABELSRow>
    {
        /// <summary>
        /// Marked UniqueIndex, so each status value is meant to appear in only one row of this
        /// table.
        /// </summary>
        public readonly IDbField DSDBM_HOME_STATUS_VALUE;  // UniqueIndex
//   This stores the user label of the status value that may be returned when a digital status request is sent via the Digital Status Control Port.
        public readonly IDbField DSDBM_HOME_STATUS_LABEL;  // Not Unique; Not Null; Nothing; DefaultStr: ''

        /// <summary>
        /// Both lookups use names identical to the members.
        /// </summary>
        public DSDBM_NON_CONTROL_STATUS_LABELS(IDbPartition partition) : base(1130, partition)
        {
            DSDBM_HOME_STATUS_VALUE = GetField("DSDBM_HOME_STATUS_VALUE");
            DSDBM_HOME_STATUS_LABEL = GetField("DSDBM_HOME_STATUS_LABEL");
        }
    }
    /// <summary>
    /// Row wrapper for table 1130. A label defaults to an empty string, not null, on a new record.
    /// </summary>
    public class DSDBM_NON_CONTROL_STATUS_LABELSRow : Row<DSDBM_NON_CONTROL_STATUS_LABELS>
    {
        public int DSDBM_HOME_STATUS_VALUE
        {
            get { return Parent.DSDBM_HOME_STATUS_VALUE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_HOME_STATUS_VALUE.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public string DSDBM_HOME_STATUS_LABEL
        {
            get { return Parent.DSDBM_HOME_STATUS_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_HOME_STATUS_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }
    }

    /// <summary>
    /// Typed view of table 1131. It has the same three fields and lookup names as table 1132, which
    /// keeps a separate set of rows.
    /// </summary>
    public class DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELS : DataSchemaItem<DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELSRow>
    {
//   This stores the value of the status returned when a Digital Status Control Port request is sent and the Programming I/O Control Port is active.
        public readonly IDbField DSDBM_HOME_PROGIO_STATUS_VALUE;  // UniqueIndex
//   This stores the user label of the status value that may be returned when the Programming I/O Control Port is active.
        public readonly IDbField DSDBM_HOME_PROGIO_STATUS_LABEL;  // Not Unique; Not Null; Nothing; DefaultStr: ''
//  PHT & I/O control's types.
        public readonly IDbField DSDBM_SELCALL_CTRL_STATUS_TYPE;  // Not Unique; Not Null; Nothing; Default: -1

        public DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELS(IDbPartition partition) : base(1131, partition)
        {
            DSDBM_HOME_PROGIO_STATUS_VALUE = GetField("DSDBM_HOME_PROGIO_STATUS_VALUE");
            DSDBM_HOME_PROGIO_STATUS_LABEL = GetField("DSDBM_HOME_PROGIO_STATUS_LABEL");
            DSDBM_SELCALL_CTRL_STATUS_TYPE = GetField("DSDBM_SELCALL_CTRL_STATUS_TYPE");
        }
    }
    /// <summary>
    /// Row wrapper for table 1131.
    /// </summary>
    public class DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELSRow : Row<DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELS>
    {
        public int DSDBM_HOME_PROGIO_STATUS_VALUE
        {
            get { return Parent.DSDBM_HOME_PROGIO_STATUS_VALUE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_HOME_PROGIO_STATUS_VALUE.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public string DSDBM_HOME_PROGIO_STATUS_LABEL
        {
            get { return Parent.DSDBM_HOME_PROGIO_STATUS_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_HOME_PROGIO_STATUS_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The cast does not check that the value is a defined rdclcm_controlType_t member. A fresh
        /// record yields the enum value -1.
        /// </summary>
        public rdclcm_controlType_t DSDBM_SELCALL_CTRL_STATUS_TYPE
        {
            get { return (rdclcm_controlType_t)Parent.DSDBM_SELCALL_CTRL_STATUS_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_CTRL_STATUS_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
    }

    /// <summary>
    /// Typed view of table 1132, laid out identically to table 1131.
    /// </summary>
    public class DSDBM_BACKUP_CONTROL_STATUS_LABELS : DataSchemaItem<DSDBM_BACKUP_CONTROL_STATUS_LABELSRow>
    {
//   This stores the value of the status returned when a Digital Status Control Port request is sent and the Programming I/O Control Port is active.
        public readonly IDbField DSDBM_HOME_PROGIO_STATUS_VALUE;  // UniqueIndex
//   This stores the user label of the status value that may be returned when the Programming I/O Control Port is active.
        public readonly IDbField DSDBM_HOME_PROGIO_STATUS_LABEL;  // Not Unique; Not Null; Nothing; DefaultStr: ''
//  PHT & I/O control's types.
        public readonly IDbField DSDBM_SELCALL_CTRL_STATUS_TYPE;  // Not Unique; Not Null; Nothing; Default: -1

        public DSDBM_BACKUP_CONTROL_STATUS_LABELS(IDbPartition partition) : base(1132, partition)
        {
            DSDBM_HOME_PROGIO_STATUS_VALUE = GetField("DSDBM_HOME_PROGIO_STATUS_VALUE");
            DSDBM_HOME_PROGIO_STATUS_LABEL = GetField("DSDBM_HOME_PROGIO_STATUS_LABEL");
            DSDBM_SELCALL_CTRL_STATUS_TYPE = GetField("DSDBM_SELCALL_CTRL_STATUS_TYPE");
        }
    }
    /// <summary>
    /// Row wrapper for table 1132. Its properties match DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELSRow.
    /// </summary>
    public class DSDBM_BACKUP_CONTROL_STATUS_LABELSRow : Row<DSDBM_BACKUP_CONTROL_STATUS_LABELS>
    {
        public int DSDBM_HOME_PROGIO_STATUS_VALUE
        {
            get { return Parent.DSDBM_HOME_PROGIO_STATUS_VALUE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_HOME_PROGIO_STATUS_VALUE.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public string DSDBM_HOME_PROGIO_STATUS_LABEL
        {
            get { return Parent.DSDBM_HOME_PROGIO_STATUS_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_HOME_PROGIO_STATUS_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The cast is unchecked, and a fresh record yields -1, as in table 1131.
        /// </summary>
        public rdclcm_controlType_t DSDBM_SELCALL_CTRL_STATUS_TYPE
        {
            get { return (rdclcm_controlType_t)Parent.DSDBM_SELCALL_CTRL_STATUS_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_SELCALL_CTRL_STATUS_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
    }

    /// <summary>
    /// Typed view of table 1135: conventional channels on a network, keyed by a unique access
    /// number.
    /// </summary>
    public class DSDBM_MPT_CONVENTIONAL_CHANNELS_CURRENT_MPT_NETWORK : DataSchemaItem<DSDBM_MPT_CONVENTIONAL_CHANNELS_CURRENT_MPT_NETWORKRow>
    {
        /// <summary>
        /// Defaults to -1, so a new record reads back as -1 cast to
        /// pscmgp_globalPresetsChannelType_t.
        /// </summary>
        public readonly IDbField DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE;  // Not Unique; Not Null; Nothing; Default: -1
//    This stores the numeric address in the range zero to 9999 that a DM uses to access the mobile.
        public readonly IDbField DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI;  // UniqueIndex
        /// <summary>
        /// This field, the channel-or-group field and the network field declare no default in their
        /// notes.
        /// </summary>
        public readonly IDbField DSDBM_MPT_CONV_CHAN_ZONE_ID;  // Not Unique; Not Null; Nothing;
//   This is an index into the DBM_CHANNELS or the DBM_GROUP_CHANNELS tables determined by if this is a logical or conventional channel.
        public readonly IDbField DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID;  // Not Unique; Not Null; Nothing;
//      This is an index into the DBM_MPT_IP_NETWORKS table.
        public readonly IDbField DSDBM_MPT_CONV_CHANNELS_NETWORK_ID;  // Not Unique; Not Null; Nothing;

        /// <summary>
        /// All five lookups use names identical to the members.
        /// </summary>
        public DSDBM_MPT_CONVENTIONAL_CHANNELS_CURRENT_MPT_NETWORK(IDbPartition partition) : base(1135, partition)
        {
            DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE = GetField("DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE");
            DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI = GetField("DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI");
            DSDBM_MPT_CONV_CHAN_ZONE_ID = GetField("DSDBM_MPT_CONV_CHAN_ZONE_ID");
            DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID = GetField("DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID");
            DSDBM_MPT_CONV_CHANNELS_NETWORK_ID = GetField("DSDBM_MPT_CONV_CHANNELS_NETWORK_ID");
        }
    }
    /// <summary>
    /// Row wrapper for table 1135. Every property goes straight to the parent field at
    /// RecordNumber.
    /// </summary>
    public class DSDBM_MPT_CONVENTIONAL_CHANNELS_CURRENT_MPT_NETWORKRow : Row<DSDBM_MPT_CONVENTIONAL_CHANNELS_CURRENT_MPT_NETWORK>
    {
        /// <summary>
        /// The cast is unchecked. The channel type decides whether the channel-or-group id below
        /// points into DBM_CHANNELS or DBM_GROUP_CHANNELS.
        /// </summary>
        public pscmgp_globalPresetsChannelType_t DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE
        {
            get { return (pscmgp_globalPresetsChannelType_t)Parent.DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_CONVENTIONAL_CHANNEL_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        public int DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI
        {
            get { return Parent.DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_CONV_CHAN_ACCESS_NUMBER_UI.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_CONV_CHAN_ZONE_ID
        {
            get { return Parent.DSDBM_MPT_CONV_CHAN_ZONE_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_CONV_CHAN_ZONE_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// The same integer is read against one of two tables, so changing the channel type without
        /// updating this id leaves it pointing at the wrong table.
        /// </summary>
        public int DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID
        {
            get { return Parent.DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_CONV_CHAN_CHANNEL_OR_GROUP_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        public int DSDBM_MPT_CONV_CHANNELS_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_CONV_CHANNELS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_CONV_CHANNELS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
}
