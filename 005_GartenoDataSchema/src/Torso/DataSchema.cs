/*
 * Maps numbered record tables of a partitioned store onto typed C# members. Each DataSchemaItem
 * subclass passes its number and the partition to its base, then resolves one readonly IDbField
 * handle per stored field by name through GetField. Each matching Row subclass holds no values of
 * its own. Its properties forward through base.Parent to those handles, reading or writing at the
 * row's RecordNumber on every call. A handle is only assigned in its item's constructor, so that
 * constructor must finish before a row property can reach the field. Adding a field means keeping
 * three places in step: the declaration, the GetField call and the row property.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Row view whose two properties forward to the DSDBM_1105_BURST_ID and
    /// DSDBM_1105_BURST_SEQUENCE handles of its parent DSDBM_REPEATER_ACCESS_TONES. The class
    /// declares no fields, so every read and write goes straight to the parent's handle for this
    /// row's RecordNumber.
    /// </summary>
    public class DSDBM_REPEATER_ACCESS_TONESRow : Row<DSDBM_REPEATER_ACCESS_TONES>
    {
        /// <summary>
        /// The getter passes RecordNumber to get_ValueLongUnsafe, and the setter passes
        /// RecordNumber and the new value to set_ValueLongUnsafe. With RecordNumber 4, setting 12
        /// calls set_ValueLongUnsafe(4, 12). A later read from any row object with RecordNumber 4
        /// and the same parent goes to that same handle and record.
        /// </summary>
        public int DSDBM_1105_BURST_ID { get
            { return base.Parent.DSDBM_1105_BURST_ID.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_1105_BURST_ID.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        /// <summary>
        /// Uses the string get/set pair where its sibling uses the Long pair, which is why this
        /// property's C# type is string while the burst ID is int.
        /// </summary>
        public string DSDBM_1105_BURST_SEQUENCE { get
            { return base.Parent.DSDBM_1105_BURST_SEQUENCE.get_ValueStringUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_1105_BURST_SEQUENCE.set_ValueStringUnsafe(base.RecordNumber, value); }
        }
    }
}

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Schema item built with the number 1106 and a partition. It owns the two handles that
    /// DSDBM_LEAD_IN_TONE_BURSTSRow reads through, and it names that row type as its generic
    /// argument.
    /// </summary>
    public class DSDBM_LEAD_IN_TONE_BURSTS : DataSchemaItem<DSDBM_LEAD_IN_TONE_BURSTSRow>
    {

 	/// <summary>
 	/// Readonly, so it is assigned once in the constructor and then shared by any row whose Parent
 	/// is this item. If the assignment were removed it would stay null, and row access to it would
 	/// fail.
 	/// </summary>
 	public readonly IDbField DSDBM_1106_BURST_ID;

 	/// <summary>
 	/// Second handle of this item, bound below to the key "BurstSequence". The row class reaches it
 	/// under this C# member name, not under the key.
 	/// </summary>
 	public readonly IDbField DSDBM_1106_BURST_SEQUENCE;

        /// <summary>
        /// By C# rules the base constructor runs before this body. Both GetField calls therefore
        /// happen after base has received 1106 and the partition. The readonly handles can only be
        /// set in this constructor.
        /// </summary>
        public DSDBM_LEAD_IN_TONE_BURSTS(IDbPartition partition) : base(1106, partition)
        {

		// The lookup key is the string "BurstID", not the C# member name. Renaming the member
		// leaves the binding unchanged, while editing the string changes which stored field the
		// handle refers to.
		DSDBM_1106_BURST_ID = GetField("BurstID");
		// Each GetField call stands on its own, so the order of these two lines does not affect
		// which handle each field receives.
		DSDBM_1106_BURST_SEQUENCE = GetField("BurstSequence");

		}
    }

}

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Same shape as the 1105 row class, but typed against DSDBM_LEAD_IN_TONE_BURSTS. Its
    /// properties reach the handles that class's constructor resolves.
    /// </summary>
    public class DSDBM_LEAD_IN_TONE_BURSTSRow : Row<DSDBM_LEAD_IN_TONE_BURSTS>
    {
        /// <summary>
        /// Nothing is cached in the row. Each get makes a fresh call on the parent's handle, and
        /// each set passes the value through immediately with this row's RecordNumber.
        /// </summary>
        public int DSDBM_1106_BURST_ID { get
            { return base.Parent.DSDBM_1106_BURST_ID.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_1106_BURST_ID.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        /// <summary>
        /// String accessor for the sequence field, using get_ValueStringUnsafe and
        /// set_ValueStringUnsafe with the same RecordNumber indexing as the integer property above.
        /// </summary>
        public string DSDBM_1106_BURST_SEQUENCE { get
            { return base.Parent.DSDBM_1106_BURST_SEQUENCE.get_ValueStringUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_1106_BURST_SEQUENCE.set_ValueStringUnsafe(base.RecordNumber, value); }
        }
    }
}

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Schema item numbered 1107. It binds a long list of "current" position fields, covering
    /// networks, channels, zones, lists, sets and profiles, under a single row type. Its
    /// constructor resolves each handle by a string key.
    /// </summary>
    public class DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS : DataSchemaItem<DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONSRow>
    {

 	/// <summary>
 	/// Declarations here follow the order of the assignments in the constructor. A new field needs
 	/// both a readonly declaration here and a GetField call below, or it remains null. A row
 	/// property is also needed before row code can reach it.
 	/// </summary>
 	public readonly IDbField DSDBM_CURRENT_NETWORK_NR;

 	public readonly IDbField DSDBM_CURRENT_SELCALL_NUMBER;

 	public readonly IDbField DSDBM_CURRENT_CHANNEL_NR;

 	public readonly IDbField DSDBM_CURRENT_DTMFNR;

 	public readonly IDbField DSDBM_CURRENT_TYPE_99NR;

 	public readonly IDbField DSDBM_CURRENT_ZONE_NR;

 	public readonly IDbField DSDBM_CURRENT_SCAN_GROUP;

 	public readonly IDbField DSDBM_CURRENT_MPT_NETWORK_ID;

 	public readonly IDbField DSDBM_CURRENT_MDC1200_NR;

 	public readonly IDbField DSDBM_CURRENT_TDMA_CHANNEL_NR;

 	public readonly IDbField DSDBM_CURRENT_DMR_NIC_ID;

 	public readonly IDbField DSDBM_CURRENT_NAT_LIST_ID;

 	public readonly IDbField DSDBM_CURRENT_TRK_PROFILE_ID;

 	public readonly IDbField DSDBM_CURRENT_PROG_IO_RECORD;

 	public readonly IDbField DSDBM_CURRENT_DMR_T2_NETWORK_NR;

 	public readonly IDbField DSDBM_CURRENT_DMR_ENCRYPTION_KEY_RECORD;

 	public readonly IDbField DSDBM_CURRENT_REPORT_TRIGGER_PROFILE_RECORD;

 	public readonly IDbField DSDBM_CURRENT_DATA_ACQUISITION_PROFILE_RECORD;

 	public readonly IDbField DSDBM_CURRENT_TX_TAG_PROFILE_RECORD;

 	public readonly IDbField DSDBM_CURRENT_GEO_FENCING_REGION_RECORD;

 	public readonly IDbField DSDBM_CURRENT_GEO_FENCING_ACTION_RECORD;

 	public readonly IDbField DSDBM_CURRENT_GEO_FENCING_DEFAULT_ACTION_RECORD;

 	public readonly IDbField DSDBM_CURRENT_TALKGROUP_DECODE_LIST_RECORD;

 	public readonly IDbField DSDBM_CURRENT_WIFI_PROFILE_ID;

 	public readonly IDbField DSDBM_CURRENT_TRU_PROFILE_ID;

 	public readonly IDbField DSDBM_CURRENT_BLUETOOTH_BUTTON_PROFILE_RECORD;

 	public readonly IDbField DSDBM_CURRENT_ROAMABLE_SYSTEM_RECORD;

 	public readonly IDbField DSDBM_CURRENT_CHANNELID_LIST_RECORD;

 	public readonly IDbField DSDBM_CURRENT_CONTROL_CHANNEL_LIST_RECORD;

 	public readonly IDbField DSDBM_CURRENT_TALKGROUP_SET_RECORD;

 	public readonly IDbField DSDBM_CURRENT_CALLLIST_SET_RECORD;

 	public readonly IDbField DSDBM_CURRENT_MESSAGELIST_SET_RECORD;

 	public readonly IDbField DSDBM_CURRENT_STATUSLIST_SET_RECORD;

 	public readonly IDbField DSDBM_APCO_CURRENT_SITELIST_SET_RECORD;

 	public readonly IDbField DSDBM_APCO_CURRENT_KMF_PROFILE_NR;

 	public readonly IDbField DSDBM_CURRENT_MDC_ANILIST_SET_ID;

 	public readonly IDbField DSDBM_CURRENT_PHONE_CALLLIST_SET_RECORD;

 	public readonly IDbField DSDBM_DMR_CURRENT_WORKGROUP_MATRIX_ASSIGNMENT;

 	public readonly IDbField DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR;

 	public readonly IDbField DSDBM_CURRENT_AUDIO_PROFILE_NR;

        /// <summary>
        /// Passes 1107 and the partition to the base, then resolves the handles one after another.
        /// No assignment reads another handle, so reordering these lines changes nothing about what
        /// each field is bound to.
        /// </summary>
        public DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS(IDbPartition partition) : base(1107, partition)
        {

		// The first few keys are short camel-case names such as "CurrentNetworkNr". Each string is
		// exactly what GetField receives, so a key must be left as it stands even where it differs
		// in form from the member name.
		DSDBM_CURRENT_NETWORK_NR = GetField("CurrentNetworkNr");
		DSDBM_CURRENT_SELCALL_NUMBER = GetField("CurrentSelcallNumber");
		DSDBM_CURRENT_CHANNEL_NR = GetField("CurrentChannelNr");
		DSDBM_CURRENT_DTMFNR = GetField("CurrentDTMFNr");
		DSDBM_CURRENT_TYPE_99NR = GetField("CurrentType99Nr");
		// From this line most keys repeat the C# member name in full. The compiler does not link
		// the two, so renaming a member here does not rename its key, and the string must keep
		// matching the stored name.
		DSDBM_CURRENT_ZONE_NR = GetField("DSDBM_CURRENT_ZONE_NR");
		DSDBM_CURRENT_SCAN_GROUP = GetField("CurrentScanGroup");
		DSDBM_CURRENT_MPT_NETWORK_ID = GetField("DSDBM_CURRENT_MPT_NETWORK_ID");
		DSDBM_CURRENT_MDC1200_NR = GetField("DSDBM_CURRENT_MDC1200_NR");
		DSDBM_CURRENT_TDMA_CHANNEL_NR = GetField("DSDBM_CURRENT_TDMA_CHANNEL_NR");
		DSDBM_CURRENT_DMR_NIC_ID = GetField("DSDBM_CURRENT_DMR_NIC_ID");
		DSDBM_CURRENT_NAT_LIST_ID = GetField("DSDBM_CURRENT_NAT_LIST_ID");
		DSDBM_CURRENT_TRK_PROFILE_ID = GetField("DSDBM_CURRENT_TRK_PROFILE_ID");
		DSDBM_CURRENT_PROG_IO_RECORD = GetField("DSDBM_CURRENT_PROG_IO_RECORD");
		DSDBM_CURRENT_DMR_T2_NETWORK_NR = GetField("DSDBM_CURRENT_DMR_T2_NETWORK_NR");
		DSDBM_CURRENT_DMR_ENCRYPTION_KEY_RECORD = GetField("DSDBM_CURRENT_DMR_ENCRYPTION_KEY_RECORD");
		DSDBM_CURRENT_REPORT_TRIGGER_PROFILE_RECORD = GetField("DSDBM_CURRENT_REPORT_TRIGGER_PROFILE_RECORD");
		DSDBM_CURRENT_DATA_ACQUISITION_PROFILE_RECORD = GetField("DSDBM_CURRENT_DATA_ACQUISITION_PROFILE_RECORD");
		DSDBM_CURRENT_TX_TAG_PROFILE_RECORD = GetField("DSDBM_CURRENT_TX_TAG_PROFILE_RECORD");
		DSDBM_CURRENT_GEO_FENCING_REGION_RECORD = GetField("DSDBM_CURRENT_GEO_FENCING_REGION_RECORD");
		DSDBM_CURRENT_GEO_FENCING_ACTION_RECORD = GetField("DSDBM_CURRENT_GEO_FENCING_ACTION_RECORD");
		DSDBM_CURRENT_GEO_FENCING_DEFAULT_ACTION_RECORD = GetField("DSDBM_CURRENT_GEO_FENCING_DEFAULT_ACTION_RECORD");
		DSDBM_CURRENT_TALKGROUP_DECODE_LIST_RECORD = GetField("DSDBM_CURRENT_TALKGROUP_DECODE_LIST_RECORD");
		DSDBM_CURRENT_WIFI_PROFILE_ID = GetField("DSDBM_CURRENT_WIFI_PROFILE_ID");
		DSDBM_CURRENT_TRU_PROFILE_ID = GetField("DSDBM_CURRENT_TRU_PROFILE_ID");
		DSDBM_CURRENT_BLUETOOTH_BUTTON_PROFILE_RECORD = GetField("DSDBM_CURRENT_BLUETOOTH_BUTTON_PROFILE_RECORD");
		DSDBM_CURRENT_ROAMABLE_SYSTEM_RECORD = GetField("DSDBM_CURRENT_ROAMABLE_SYSTEM_RECORD");
		DSDBM_CURRENT_CHANNELID_LIST_RECORD = GetField("DSDBM_CURRENT_CHANNELID_LIST_RECORD");
		DSDBM_CURRENT_CONTROL_CHANNEL_LIST_RECORD = GetField("DSDBM_CURRENT_CONTROL_CHANNEL_LIST_RECORD");
		DSDBM_CURRENT_TALKGROUP_SET_RECORD = GetField("DSDBM_CURRENT_TALKGROUP_SET_RECORD");
		DSDBM_CURRENT_CALLLIST_SET_RECORD = GetField("DSDBM_CURRENT_CALLLIST_SET_RECORD");
		DSDBM_CURRENT_MESSAGELIST_SET_RECORD = GetField("DSDBM_CURRENT_MESSAGELIST_SET_RECORD");
		DSDBM_CURRENT_STATUSLIST_SET_RECORD = GetField("DSDBM_CURRENT_STATUSLIST_SET_RECORD");
		DSDBM_APCO_CURRENT_SITELIST_SET_RECORD = GetField("DSDBM_APCO_CURRENT_SITELIST_SET_RECORD");
		// This line breaks the pattern around it. DSDBM_APCO_CURRENT_KMF_PROFILE_NR is looked up
		// as "CurrentKMFProfileNr", so its member name and key differ.
		DSDBM_APCO_CURRENT_KMF_PROFILE_NR = GetField("CurrentKMFProfileNr");
		DSDBM_CURRENT_MDC_ANILIST_SET_ID = GetField("DSDBM_CURRENT_MDC_ANILIST_SET_ID");
		DSDBM_CURRENT_PHONE_CALLLIST_SET_RECORD = GetField("DSDBM_CURRENT_PHONE_CALLLIST_SET_RECORD");
		DSDBM_DMR_CURRENT_WORKGROUP_MATRIX_ASSIGNMENT = GetField("DSDBM_DMR_CURRENT_WORKGROUP_MATRIX_ASSIGNMENT");
		DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR = GetField("DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR");
		// The last lookup. Once it runs, each readonly handle declared above has been given the
		// result of its GetField call.
		DSDBM_CURRENT_AUDIO_PROFILE_NR = GetField("DSDBM_CURRENT_AUDIO_PROFILE_NR");

		}
    }

}

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Row type for item 1107. Each property is an int view of one handle on the parent, read and
    /// written at this row's RecordNumber.
    /// </summary>
    public class DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONSRow : Row<DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS>
    {
        /// <summary>
        /// For a row with RecordNumber 0, reading this calls
        /// Parent.DSDBM_CURRENT_NETWORK_NR.get_ValueLongUnsafe(0). Assigning 7 calls
        /// set_ValueLongUnsafe(0, 7) on the same handle.
        /// </summary>
        public int DSDBM_CURRENT_NETWORK_NR { get
            { return base.Parent.DSDBM_CURRENT_NETWORK_NR.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_NETWORK_NR.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_SELCALL_NUMBER { get
            { return base.Parent.DSDBM_CURRENT_SELCALL_NUMBER.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_SELCALL_NUMBER.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_CHANNEL_NR { get
            { return base.Parent.DSDBM_CURRENT_CHANNEL_NR.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_CHANNEL_NR.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_DTMFNR { get
            { return base.Parent.DSDBM_CURRENT_DTMFNR.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_DTMFNR.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_TYPE_99NR { get
            { return base.Parent.DSDBM_CURRENT_TYPE_99NR.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_TYPE_99NR.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        /// <summary>
        /// Reaches the handle the constructor bound to the key "DSDBM_CURRENT_ZONE_NR". The row
        /// goes by member name, so the key's spelling does not matter here.
        /// </summary>
        public int DSDBM_CURRENT_ZONE_NR { get
            { return base.Parent.DSDBM_CURRENT_ZONE_NR.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_ZONE_NR.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_SCAN_GROUP { get
            { return base.Parent.DSDBM_CURRENT_SCAN_GROUP.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_SCAN_GROUP.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_MPT_NETWORK_ID { get
            { return base.Parent.DSDBM_CURRENT_MPT_NETWORK_ID.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_MPT_NETWORK_ID.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_MDC1200_NR { get
            { return base.Parent.DSDBM_CURRENT_MDC1200_NR.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_MDC1200_NR.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_TDMA_CHANNEL_NR { get
            { return base.Parent.DSDBM_CURRENT_TDMA_CHANNEL_NR.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_TDMA_CHANNEL_NR.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_DMR_NIC_ID { get
            { return base.Parent.DSDBM_CURRENT_DMR_NIC_ID.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_DMR_NIC_ID.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_NAT_LIST_ID { get
            { return base.Parent.DSDBM_CURRENT_NAT_LIST_ID.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_NAT_LIST_ID.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_TRK_PROFILE_ID { get
            { return base.Parent.DSDBM_CURRENT_TRK_PROFILE_ID.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_TRK_PROFILE_ID.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        /// <summary>
        /// Like its neighbours, this forwards to the parent handle of the same member name. A
        /// property pointing at a different handle would read and write another field with no
        /// compile error, since all these handles share the IDbField type.
        /// </summary>
        public int DSDBM_CURRENT_PROG_IO_RECORD { get
            { return base.Parent.DSDBM_CURRENT_PROG_IO_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_PROG_IO_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_DMR_T2_NETWORK_NR { get
            { return base.Parent.DSDBM_CURRENT_DMR_T2_NETWORK_NR.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_DMR_T2_NETWORK_NR.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_DMR_ENCRYPTION_KEY_RECORD { get
            { return base.Parent.DSDBM_CURRENT_DMR_ENCRYPTION_KEY_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_DMR_ENCRYPTION_KEY_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_REPORT_TRIGGER_PROFILE_RECORD { get
            { return base.Parent.DSDBM_CURRENT_REPORT_TRIGGER_PROFILE_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_REPORT_TRIGGER_PROFILE_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        /// <summary>
        /// Same forwarding pattern. Each geo-fencing property names its own parent handle, so a
        /// copy-paste slip between these similar names would silently cross the fields.
        /// </summary>
        public int DSDBM_CURRENT_GEO_FENCING_REGION_RECORD { get
            { return base.Parent.DSDBM_CURRENT_GEO_FENCING_REGION_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_GEO_FENCING_REGION_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_GEO_FENCING_ACTION_RECORD { get
            { return base.Parent.DSDBM_CURRENT_GEO_FENCING_ACTION_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_GEO_FENCING_ACTION_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_GEO_FENCING_DEFAULT_ACTION_RECORD { get
            { return base.Parent.DSDBM_CURRENT_GEO_FENCING_DEFAULT_ACTION_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_GEO_FENCING_DEFAULT_ACTION_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_TALKGROUP_DECODE_LIST_RECORD { get
            { return base.Parent.DSDBM_CURRENT_TALKGROUP_DECODE_LIST_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_TALKGROUP_DECODE_LIST_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_WIFI_PROFILE_ID { get
            { return base.Parent.DSDBM_CURRENT_WIFI_PROFILE_ID.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_WIFI_PROFILE_ID.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_TRU_PROFILE_ID { get
            { return base.Parent.DSDBM_CURRENT_TRU_PROFILE_ID.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_TRU_PROFILE_ID.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_BLUETOOTH_BUTTON_PROFILE_RECORD { get
            { return base.Parent.DSDBM_CURRENT_BLUETOOTH_BUTTON_PROFILE_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_BLUETOOTH_BUTTON_PROFILE_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_ROAMABLE_SYSTEM_RECORD { get
            { return base.Parent.DSDBM_CURRENT_ROAMABLE_SYSTEM_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_ROAMABLE_SYSTEM_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_CHANNELID_LIST_RECORD { get
            { return base.Parent.DSDBM_CURRENT_CHANNELID_LIST_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_CHANNELID_LIST_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_CONTROL_CHANNEL_LIST_RECORD { get
            { return base.Parent.DSDBM_CURRENT_CONTROL_CHANNEL_LIST_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_CONTROL_CHANNEL_LIST_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_TALKGROUP_SET_RECORD { get
            { return base.Parent.DSDBM_CURRENT_TALKGROUP_SET_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_TALKGROUP_SET_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_CALLLIST_SET_RECORD { get
            { return base.Parent.DSDBM_CURRENT_CALLLIST_SET_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_CALLLIST_SET_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_MESSAGELIST_SET_RECORD { get
            { return base.Parent.DSDBM_CURRENT_MESSAGELIST_SET_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_MESSAGELIST_SET_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_STATUSLIST_SET_RECORD { get
            { return base.Parent.DSDBM_CURRENT_STATUSLIST_SET_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_STATUSLIST_SET_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        /// <summary>
        /// The APCO-prefixed members forward exactly as the rest do; only their member names differ
        /// from the DSDBM_CURRENT_ prefix.
        /// </summary>
        public int DSDBM_APCO_CURRENT_SITELIST_SET_RECORD { get
            { return base.Parent.DSDBM_APCO_CURRENT_SITELIST_SET_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_APCO_CURRENT_SITELIST_SET_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        /// <summary>
        /// Uses the parent member DSDBM_APCO_CURRENT_KMF_PROFILE_NR, which the constructor bound to
        /// the key "CurrentKMFProfileNr".
        /// </summary>
        public int DSDBM_APCO_CURRENT_KMF_PROFILE_NR { get
            { return base.Parent.DSDBM_APCO_CURRENT_KMF_PROFILE_NR.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_APCO_CURRENT_KMF_PROFILE_NR.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_MDC_ANILIST_SET_ID { get
            { return base.Parent.DSDBM_CURRENT_MDC_ANILIST_SET_ID.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_MDC_ANILIST_SET_ID.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_PHONE_CALLLIST_SET_RECORD { get
            { return base.Parent.DSDBM_CURRENT_PHONE_CALLLIST_SET_RECORD.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_PHONE_CALLLIST_SET_RECORD.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        /// <summary>
        /// Member name starts DSDBM_DMR_CURRENT rather than DSDBM_CURRENT. The row property and the
        /// parent handle must keep the same spelling for this to compile.
        /// </summary>
        public int DSDBM_DMR_CURRENT_WORKGROUP_MATRIX_ASSIGNMENT { get
            { return base.Parent.DSDBM_DMR_CURRENT_WORKGROUP_MATRIX_ASSIGNMENT.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_DMR_CURRENT_WORKGROUP_MATRIX_ASSIGNMENT.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        public int DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR { get
            { return base.Parent.DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
        /// <summary>
        /// The last accessor. A new field on item 1107 needs a property like this one beside its
        /// declaration and GetField call, because the row reaches handles only by member name
        /// through Parent.
        /// </summary>
        public int DSDBM_CURRENT_AUDIO_PROFILE_NR { get
            { return base.Parent.DSDBM_CURRENT_AUDIO_PROFILE_NR.get_ValueLongUnsafe(base.RecordNumber); }
            set { base.Parent.DSDBM_CURRENT_AUDIO_PROFILE_NR.set_ValueLongUnsafe(base.RecordNumber, value); }
        }
    }
}
