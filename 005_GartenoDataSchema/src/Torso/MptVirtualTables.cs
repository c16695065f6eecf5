using System;


using Types;

namespace Garteno.DataSchema.Torso
{
    #region Rows and Items
    /// <summary>
    /// Row for a virtual table containing details of the normal hunt channels to scan when Light Scan is enabled.
    /// </summary>
    public class DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUALRow : Row<DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUAL>
    {
        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public int DSDBM_MPT_HUNT_CHANNEL_IDT
        {
            // The identifier is read and written through the same field and record number, so
            // reading a row just after setting it returns the value set on that record.
            get { return Parent.DSDBM_MPT_HUNT_CHANNEL_IDT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_HUNT_CHANNEL_IDT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0xBB10752].BIT[CPP].USIN: Range 1..48 {1}
        /// </summary>
        public int DSDBM_MPT_NORMAL_HUNT_CHANNEL_NUMBER
        {
            // The summary gives 1..48 with a default of 1, but this property does not check the
            // value in either direction. Callers are responsible for keeping the channel number
            // within that range.
            get { return Parent.DSDBM_MPT_NORMAL_HUNT_CHANNEL_NUMBER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NORMAL_HUNT_CHANNEL_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0xBB10752].BIT[CPP].ENUMType: CM_TYPE_HUNT_CHANNEL_ARRAY = 0, CM_TYPE_DMR_HUNT_CHANNEL_ARRAY = 1, CM_TYPE_DMR_IW_HUNT_CHANNEL_ARRAY = 2, CM_TYPE_MARC_HUNT_CHANNEL_ARRAY = 3 {0}
        /// </summary>
        public dsdbm_channelType_t DSDBM_MPT_NORMAL_HUNT_CHANNEL_TYPE
        {
            // Casting an int to an enum in C# does not validate it. A stored number with no
            // matching member, such as 7, comes back as an unnamed dsdbm_channelType_t value
            // rather than an error.
            get { return (dsdbm_channelType_t)Parent.DSDBM_MPT_NORMAL_HUNT_CHANNEL_TYPE.get_ValueLongUnsafe(RecordNumber); }
            // The enum is written as its underlying number, so the stored values follow the
            // numbering in the summary: 0 for the plain hunt array up to 3 for the last array
            // type.
            set { Parent.DSDBM_MPT_NORMAL_HUNT_CHANNEL_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public int DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID
        {
            // Rows from different networks share this table, and this column separates them. It is
            // read and written like any other integer column.
            get { return Parent.DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NORMAL_HUNT_CHANNELS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }

    /// <summary>
    /// <para>Torso field: DS_DBM_MPT_XML.DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUAL</para>
    ///
    /// <para>Data schema table that contains details of the non-applicable channels to scan when Light Scan is enabled.</para>
    /// </summary>
    public class DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUAL : DataSchemaItem<DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUALRow>
    {
        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public readonly IDbField DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT;

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public readonly IDbField DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT;

        /// <summary>
        /// CM_Ram.Memory[0xBADEC88].BIT[CHANNELPARAMETERS].USIN: Max 15, Range 0..15 {0}
        /// </summary>
        public readonly IDbField DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM;

        /// <summary>
        /// CM_Ram.Memory[0xBADEC88].BIT[CHANNELPARAMETERS].USIN: Max 15, Range 0..15 {0}
        /// </summary>
        public readonly IDbField DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO;

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public readonly IDbField DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID;

        /// <summary>
        /// Datum constructor
        /// </summary>
        public DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUAL(IDbPartition partition) : base(1210, partition)
        {
            // GetField looks up each column by its exact database name. Renaming a constant here
            // without renaming the column breaks the binding for every row.
            DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT = GetField("DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT");
            DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT = GetField("DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT");
            DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM = GetField("DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM");
            DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO = GetField("DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO");
            // This name uses CHANS where the neighbouring fields use CHANNELS. It must stay as
            // written to match the column.
            DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID = GetField("DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID");
        }
    }

    /// <summary>
    /// Row for a virtual table containing details of the non-applicable channels to scan when Light Scan is enabled.
    /// </summary>
    public class DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUALRow : Row<DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUAL>
    {
        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public int DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT
        {
            // The _IDT columns are stored separately from the channel values they sit beside.
            // Reordering entries changes these numbers and leaves FROM and TO untouched.
            get { return Parent.DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM_IDT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public int DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT
        {
            get { return Parent.DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO_IDT.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0xBADEC88].BIT[CHANNELPARAMETERS].USIN: Max 15, Range 0..15 {0}
        /// </summary>
        public int DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM
        {
            // FROM and TO share the 0..15 range in the summary and describe one excluded span per
            // row. Nothing here requires FROM to be less than or equal to TO.
            get { return Parent.DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NON_APPLICABLE_CHANNEL_FROM.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0xBADEC88].BIT[CHANNELPARAMETERS].USIN: Max 15, Range 0..15 {0}
        /// </summary>
        public int DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO
        {
            // This is stored independently of FROM. Writing one end of the span never adjusts the
            // other.
            get { return Parent.DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NON_APPLICABLE_CHANNEL_TO.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public int DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_NON_APPLICABLE_CHANS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
    /// <summary>
    /// Row for a virtual table containing details of the static SDM (Status Display Message) strings that can be affected by a preset.
    /// </summary>
    public class DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUALRow : Row<DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL>
    {
        /// <summary>
        /// Identification of page to be updated.
        /// </summary>
        public string DSDBM_MPT_PRESET_SDM_LABEL
        {
            // The label is read as text with the string accessor, unlike the numeric columns
            // around it. The whole value passes through unchanged.
            get { return Parent.DSDBM_MPT_PRESET_SDM_LABEL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PRESET_SDM_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// New SDM string.
        /// </summary>
        public string DSDBM_MPT_PRESET_SDM_STRING
        {
            // The replacement text is stored exactly as given. This property applies no length or
            // character rule.
            get { return Parent.DSDBM_MPT_PRESET_SDM_STRING.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PRESET_SDM_STRING.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public int DSDBM_MPT_SDM_STRINGS_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_SDM_STRINGS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_SDM_STRINGS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }

    /// <summary>
    /// <para>Torso field: DS_DBM_MPT_XML.DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL</para>
    ///
    /// <para>Data schema table that contains details of the static SDM (Status Display Message) strings that can be affected by a preset.</para>
    /// </summary>
    public class DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL : DataSchemaItem<DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUALRow>
    {
        /// <summary>
        /// Identification of page to be updated.
        /// </summary>
        public readonly IDbField DSDBM_MPT_PRESET_SDM_LABEL;

        /// <summary>
        /// New SDM string.
        /// </summary>
        public readonly IDbField DSDBM_MPT_PRESET_SDM_STRING;

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public readonly IDbField DSDBM_MPT_SDM_STRINGS_NETWORK_ID;

        /// <summary>
        /// Datum constructor
        /// </summary>
        public DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL(IDbPartition partition) : base(1212, partition)
        {
            // Each constructor passes a distinct table number to the base class along with the
            // partition. Each class's number must stay unique to its table, as in the other
            // constructors here.
            DSDBM_MPT_PRESET_SDM_LABEL = GetField("DSDBM_MPT_PRESET_SDM_LABEL");
            DSDBM_MPT_PRESET_SDM_STRING = GetField("DSDBM_MPT_PRESET_SDM_STRING");
            // The network id column is bound last, in the same order as the properties declared
            // above.
            DSDBM_MPT_SDM_STRINGS_NETWORK_ID = GetField("DSDBM_MPT_SDM_STRINGS_NETWORK_ID");
        }
    }
    /// <summary>
    /// Row for a virtual table containing details of the Annulled mode Fleet mapping structure.
    /// </summary>
    public class DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUALRow : Row<DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUAL>
    {
        /// <summary>
        /// CM_Ram.Memory[0xA55E93E].NATI[ADDRESSMAP].FleetMapEntry[n].prefixStart: Range 100000..16777214 {19999999}
        /// </summary>
        public int DSDBM_MPT_ANN_PREFIX_START
        {
            // The summary gives a start range beginning at 100000 and a stop range beginning at 1.
            // The two ends are therefore not checked against each other by their declared ranges.
            get { return Parent.DSDBM_MPT_ANN_PREFIX_START.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ANN_PREFIX_START.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0xA55E93E].NATI[ADDRESSMAP].FleetMapEntry[n].prefixStop: Range 1..16777214 {19999999}
        /// </summary>
        public int DSDBM_MPT_ANN_PREFIX_STOP
        {
            get { return Parent.DSDBM_MPT_ANN_PREFIX_STOP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ANN_PREFIX_STOP.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0xA55E93E].NATI[ADDRESSMAP].FleetMapEntry[n].fpp: Range 0..7 {0}
        /// </summary>
        public int DSDBM_MPT_ANN_FPP
        {
            // FPP and MEP each hold 0..7, a three-bit span. The property keeps the full int and
            // does not mask the value to three bits.
            get { return Parent.DSDBM_MPT_ANN_FPP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ANN_FPP.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0xA55E93E].NATI[ADDRESSMAP].FleetMapEntry[n].mep: Range 0..7 {0}
        /// </summary>
        public int DSDBM_MPT_ANN_MEP
        {
            get { return Parent.DSDBM_MPT_ANN_MEP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ANN_MEP.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public int DSDBM_MPT_ANN_FLEET_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_ANN_FLEET_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ANN_FLEET_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }

    /// <summary>
    /// <para>Torso field: DS_DBM_MPT_XML.DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUAL</para>
    ///
    /// <para>Data schema table that contains details of the Annulled mode Fleet mapping structure.</para>
    /// </summary>
    public class DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUAL : DataSchemaItem<DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUALRow>
    {
        /// <summary>
        /// CM_Ram.Memory[0xA55E93E].NATI[ADDRESSMAP].FleetMapEntry[n].prefixStart: Range 100000..16777214 {19999999}
        /// </summary>
        public readonly IDbField DSDBM_MPT_ANN_PREFIX_START;

        /// <summary>
        /// CM_Ram.Memory[0xA55E93E].NATI[ADDRESSMAP].FleetMapEntry[n].prefixStop: Range 1..16777214 {19999999}
        /// </summary>
        public readonly IDbField DSDBM_MPT_ANN_PREFIX_STOP;

        /// <summary>
        /// CM_Ram.Memory[0xA55E93E].NATI[ADDRESSMAP].FleetMapEntry[n].fpp: Range 0..7 {0}
        /// </summary>
        public readonly IDbField DSDBM_MPT_ANN_FPP;

        /// <summary>
        /// CM_Ram.Memory[0xA55E93E].NATI[ADDRESSMAP].FleetMapEntry[n].mep: Range 0..7 {0}
        /// </summary>
        public readonly IDbField DSDBM_MPT_ANN_MEP;

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public readonly IDbField DSDBM_MPT_ANN_FLEET_NETWORK_ID;

        /// <summary>
        /// Datum constructor
        /// </summary>
        public DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUAL(IDbPartition partition) : base(1216, partition)
        {
            // The field names must match the schema columns character for character, because
            // GetField resolves them by string.
            DSDBM_MPT_ANN_PREFIX_START = GetField("DSDBM_MPT_ANN_PREFIX_START");
            DSDBM_MPT_ANN_PREFIX_STOP = GetField("DSDBM_MPT_ANN_PREFIX_STOP");
            DSDBM_MPT_ANN_FPP = GetField("DSDBM_MPT_ANN_FPP");
            DSDBM_MPT_ANN_MEP = GetField("DSDBM_MPT_ANN_MEP");
            DSDBM_MPT_ANN_FLEET_NETWORK_ID = GetField("DSDBM_MPT_ANN_FLEET_NETWORK_ID");
        }
    }
    /// <summary>
    /// Row for a virtual table containing details of the groups to be affiliated to when DMR is enabled.
    /// </summary>
    public class DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUALRow : Row<DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL>
    {
        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].Prefix: Range 0..16777215 {20000000}
        /// </summary>
        public int DSDBM_MPT_GROUP_PREFIX
        {
            // The numeric prefix here and the text prefix in DSDBM_ANN_GRP_PREFIX describe the
            // same summary entry. They are separate columns, and writing one does not update the
            // other.
            get { return Parent.DSDBM_MPT_GROUP_PREFIX.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_GROUP_PREFIX.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].Interim[0]: Range 0..4016 {0}
        /// </summary>
        public int DSDBM_MPT_GROUP_PREFIX_UI
        {
            // Several _UI columns share the Interim[0] summary entry with range 0..4016. Each
            // still has its own database column and is written on its own.
            get { return Parent.DSDBM_MPT_GROUP_PREFIX_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_GROUP_PREFIX_UI.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].GrpId: Range 0..65535 {0}
        /// </summary>
        public int DSDBM_MPT_GROUP_NUMBER
        {
            // GrpId spans 0..65535, which always fits in int.
            get { return Parent.DSDBM_MPT_GROUP_NUMBER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_GROUP_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].Interim[0]: Range 0..4016 {0}
        /// </summary>
        public int DSDBM_MPT_GROUP_IDENT_UI
        {
            get { return Parent.DSDBM_MPT_GROUP_IDENT_UI.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_GROUP_IDENT_UI.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].DMRId: Range 0..4294967295 {0}
        /// </summary>
        public int DSDBM_DMR_GROUP_RAW_ADDRESS
        {
            // This column is exposed as a signed int, so any stored number has to fit the int
            // range when read through this property.
            get { return Parent.DSDBM_DMR_GROUP_RAW_ADDRESS.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_GROUP_RAW_ADDRESS.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].Lead: Range 0..4 {0}
        /// </summary>
        public int DSDBM_ANN_GRP_LEAD
        {
            // Lead is limited to 0..4 by the summary. The setter stores whatever int it is given.
            get { return Parent.DSDBM_ANN_GRP_LEAD.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANN_GRP_LEAD.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].Prefix: Min 0, Max 16777215 {20000000}
        /// </summary>
        public string DSDBM_ANN_GRP_PREFIX
        {
            // This prefix is kept as text, so formatting and leading characters are preserved as
            // entered. Parsing it to a number is left to the caller.
            get { return Parent.DSDBM_ANN_GRP_PREFIX.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANN_GRP_PREFIX.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].Ident: Min 0, Max 4294967295 {20000000}
        /// </summary>
        public string DSDBM_ANN_GRP_FLEET
        {
            // The fleet value is also text, and its summary limits it to 0..4294967295 in numeric
            // terms. Any conversion has to happen outside this property.
            get { return Parent.DSDBM_ANN_GRP_FLEET.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANN_GRP_FLEET.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].Interim[0]: Range 0..4016 {0}
        /// </summary>
        public int DSDBM_ANN_GRP_UIID
        {
            get { return Parent.DSDBM_ANN_GRP_UIID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_ANN_GRP_UIID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].DMRGrpSelect: CM_ROTARY_TYPE_NORMAL = 0, CM_ROTARY_TYPE_SCANLIST = 1, CM_ROTARY_TYPE_BOTH = 2 {2}
        /// </summary>
        public dsdbm_groupSelect_t DSDBM_MPT_GROUP_SELECT
        {
            // The summary gives 2 (both normal and scan list) as the default selection. An
            // out-of-range stored number still casts without error.
            get { return (dsdbm_groupSelect_t)Parent.DSDBM_MPT_GROUP_SELECT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_GROUP_SELECT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].DMRAccept: CM_NO = 0, CM_YES = 1 {0}
        /// </summary>
        public dsdbm_yesNo_t DSDBM_DMR_GROUP_ACCEPT_TX_INTERRUPT
        {
            // The yes/no enums map 0 to no and 1 to yes. Any other stored number is returned as an
            // unnamed value.
            get { return (dsdbm_yesNo_t)Parent.DSDBM_DMR_GROUP_ACCEPT_TX_INTERRUPT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_GROUP_ACCEPT_TX_INTERRUPT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].DMRInitiate: CM_NO = 0, CM_YES = 1 {0}
        /// </summary>
        public dsdbm_yesNo_t DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT
        {
            get { return (dsdbm_yesNo_t)Parent.DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].ScnGrpId: Range 0..15 {15}
        /// </summary>
        public int DSDBM_MPT_GROUP_SCAN_GROUP
        {
            // The scan group id defaults to 15, the top of its 0..15 range.
            get { return Parent.DSDBM_MPT_GROUP_SCAN_GROUP.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_GROUP_SCAN_GROUP.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].ScanGrpName: Min 0, Max 12 {null}
        /// </summary>
        public string DSDBM_DMR_GROUP_SCAN_GROUP_NAME
        {
            // The summary caps the scan group name at 12 characters with a null default. Callers
            // should expect null as well as empty text.
            get { return Parent.DSDBM_DMR_GROUP_SCAN_GROUP_NAME.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_DMR_GROUP_SCAN_GROUP_NAME.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].DMRAffiliate: CM_NO = 0, CM_YES = 1 {1}
        /// </summary>
        public dsdbm_yesNo_t DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION
        {
            // Affiliation defaults to yes (1), unlike the two interrupt flags above, which default
            // to no.
            get { return (dsdbm_yesNo_t)Parent.DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public int DSDBM_MPT_GROUPS_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_GROUPS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_GROUPS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }

    /// <summary>
    /// <para>Torso field: DS_DBM_MPT_XML.DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL</para>
    ///
    /// <para>Data schema table that contains details of the groups to be affiliated to when DMR is enabled.</para>
    /// </summary>
    public class DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL : DataSchemaItem<DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUALRow>
    {
        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].Prefix: Range 0..16777215 {20000000}
        /// </summary>
        public readonly IDbField DSDBM_MPT_GROUP_PREFIX;

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].Interim[0]: Range 0..4016 {0}
        /// </summary>
        public readonly IDbField DSDBM_MPT_GROUP_PREFIX_UI;

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].GrpId: Range 0..65535 {0}
        /// </summary>
        public readonly IDbField DSDBM_MPT_GROUP_NUMBER;

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].Interim[0]: Range 0..4016 {0}
        /// </summary>
        public readonly IDbField DSDBM_MPT_GROUP_IDENT_UI;

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].DMRId: Range 0..4294967295 {0}
        /// </summary>
        public readonly IDbField DSDBM_DMR_GROUP_RAW_ADDRESS;

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].Lead: Range 0..4 {0}
        /// </summary>
        public readonly IDbField DSDBM_ANN_GRP_LEAD;

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].Prefix: Min 0, Max 16777215 {20000000}
        /// </summary>
        public readonly IDbField DSDBM_ANN_GRP_PREFIX;

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].Ident: Min 0, Max 4294967295 {20000000}
        /// </summary>
        public readonly IDbField DSDBM_ANN_GRP_FLEET;

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].Interim[0]: Range 0..4016 {0}
        /// </summary>
        public readonly IDbField DSDBM_ANN_GRP_UIID;

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].DMRGrpSelect: CM_ROTARY_TYPE_NORMAL = 0, CM_ROTARY_TYPE_SCANLIST = 1, CM_ROTARY_TYPE_BOTH = 2 {2}
        /// </summary>
        public readonly IDbField DSDBM_MPT_GROUP_SELECT;

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].DMRAccept: CM_NO = 0, CM_YES = 1 {0}
        /// </summary>
        public readonly IDbField DSDBM_DMR_GROUP_ACCEPT_TX_INTERRUPT;

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].DMRInitiate: CM_NO = 0, CM_YES = 1 {0}
        /// </summary>
        public readonly IDbField DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT;

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].ScnGrpId: Range 0..15 {15}
        /// </summary>
        public readonly IDbField DSDBM_MPT_GROUP_SCAN_GROUP;

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].ScanGrpName: Min 0, Max 12 {null}
        /// </summary>
        public readonly IDbField DSDBM_DMR_GROUP_SCAN_GROUP_NAME;

        /// <summary>
        /// CM_Ram.Memory[0x0EE4C75].NATI[OWNER].DMRAffiliate: CM_NO = 0, CM_YES = 1 {1}
        /// </summary>
        public readonly IDbField DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION;

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public readonly IDbField DSDBM_MPT_GROUPS_NETWORK_ID;

        /// <summary>
        /// Datum constructor
        /// </summary>
        public DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL(IDbPartition partition) : base(1221, partition)
        {
            // All sixteen columns are bound here, in declaration order. Adding a property to the
            // row class also needs a matching readonly field and a GetField call here.
            DSDBM_MPT_GROUP_PREFIX = GetField("DSDBM_MPT_GROUP_PREFIX");
            DSDBM_MPT_GROUP_PREFIX_UI = GetField("DSDBM_MPT_GROUP_PREFIX_UI");
            DSDBM_MPT_GROUP_NUMBER = GetField("DSDBM_MPT_GROUP_NUMBER");
            DSDBM_MPT_GROUP_IDENT_UI = GetField("DSDBM_MPT_GROUP_IDENT_UI");
            DSDBM_DMR_GROUP_RAW_ADDRESS = GetField("DSDBM_DMR_GROUP_RAW_ADDRESS");
            DSDBM_ANN_GRP_LEAD = GetField("DSDBM_ANN_GRP_LEAD");
            DSDBM_ANN_GRP_PREFIX = GetField("DSDBM_ANN_GRP_PREFIX");
            DSDBM_ANN_GRP_FLEET = GetField("DSDBM_ANN_GRP_FLEET");
            DSDBM_ANN_GRP_UIID = GetField("DSDBM_ANN_GRP_UIID");
            DSDBM_MPT_GROUP_SELECT = GetField("DSDBM_MPT_GROUP_SELECT");
            DSDBM_DMR_GROUP_ACCEPT_TX_INTERRUPT = GetField("DSDBM_DMR_GROUP_ACCEPT_TX_INTERRUPT");
            DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT = GetField("DSDBM_DMR_GROUP_INITIATE_TX_INTERRUPT");
            DSDBM_MPT_GROUP_SCAN_GROUP = GetField("DSDBM_MPT_GROUP_SCAN_GROUP");
            DSDBM_DMR_GROUP_SCAN_GROUP_NAME = GetField("DSDBM_DMR_GROUP_SCAN_GROUP_NAME");
            DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION = GetField("DSDBM_MPT_DMR_GROUP_ALLOW_AFFILIATION");
            DSDBM_MPT_GROUPS_NETWORK_ID = GetField("DSDBM_MPT_GROUPS_NETWORK_ID");
        }
    }
    /// <summary>
    /// Row for a virtual table containing details of the acquisition authorisation type and code.
    /// </summary>
    public class DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUALRow : Row<DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUAL>
    {
        /// <summary>
        /// CM_Ram.Memory[0x58A135B].BIT[CPP].AcqAuthoriseType: CM_ACW_AUTHORISATION_NONE = 0, CM_ACW_AUTHORISATION_CODE = 1, CM_ACW_AUTHORISATION_TRUNK = 2 {0}
        /// </summary>
        public dsdbm_acquisitionAuthorisationType_t DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE
        {
            // Type 0 means no authorisation code is used. The CODE column keeps whatever was last
            // written regardless of the type.
            get { return (dsdbm_acquisitionAuthorisationType_t)Parent.DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x58A135B].BIT[CPP].AcqAuthoriseCode: Range 0..255 {0}
        /// </summary>
        public int DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE
        {
            // The code spans 0..255, one byte, but is held as int without range checking.
            get { return Parent.DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public int DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }

    /// <summary>
    /// <para>Torso field: DS_DBM_MPT_XML.DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUAL</para>
    ///
    /// <para>Data schema table that contains details of the acquisition authorisation type and code.</para>
    /// </summary>
    public class DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUAL : DataSchemaItem<DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUALRow>
    {
        /// <summary>
        /// CM_Ram.Memory[0x58A135B].BIT[CPP].AcqAuthoriseType: CM_ACW_AUTHORISATION_NONE = 0, CM_ACW_AUTHORISATION_CODE = 1, CM_ACW_AUTHORISATION_TRUNK = 2 {0}
        /// </summary>
        public readonly IDbField DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE;

        /// <summary>
        /// CM_Ram.Memory[0x58A135B].BIT[CPP].AcqAuthoriseCode: Range 0..255 {0}
        /// </summary>
        public readonly IDbField DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE;

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public readonly IDbField DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID;

        /// <summary>
        /// Datum constructor
        /// </summary>
        public DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUAL(IDbPartition partition) : base(1222, partition)
        {
            // The three columns are bound in the same order the row class declares them.
            DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE = GetField("DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE");
            DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE = GetField("DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE");
            DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID = GetField("DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID");
        }
    }
    /// <summary>
    /// Row for a virtual table containing details of the preferred NDD length.
    /// </summary>
    public class DSDBM_MPT_PREFERRED_NDD_VIRTUALRow : Row<DSDBM_MPT_PREFERRED_NDD_VIRTUAL>
    {
        /// <summary>
        /// CM_Ram.Memory[0x5C7A50C].NATI[DIALSTREAM].dialNDD[0].numDigits: Range 0..30 {30}
        /// </summary>
        public int DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH
        {
            // The length defaults to 30, the upper bound of its 0..30 range.
            get { return Parent.DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x5C7A50C].NATI[DIALSTREAM].dialNDD[0].priority: Range 0..4 {0}
        /// </summary>
        public int DSDBM_MPT_PREFERRED_NDD_FIELD_PRIORITY
        {
            // Priority spans 0..4. This property does not enforce uniqueness across rows.
            get { return Parent.DSDBM_MPT_PREFERRED_NDD_FIELD_PRIORITY.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PREFERRED_NDD_FIELD_PRIORITY.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x5C7A50C].NATI[DIALSTREAM].dialNDD[0].ndd: Range 0..255 {0}
        /// </summary>
        public int DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE
        {
            // The NDD value spans 0..255 and is independent of the length column.
            get { return Parent.DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public int DSDBM_MPT_PREF_NDD_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_PREF_NDD_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_PREF_NDD_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }

    /// <summary>
    /// <para>Torso field: DS_DBM_MPT_XML.DSDBM_MPT_PREFERRED_NDD_VIRTUAL</para>
    ///
    /// <para>Data schema table that contains details of the preferred NDD length.</para>
    /// </summary>
    public class DSDBM_MPT_PREFERRED_NDD_VIRTUAL : DataSchemaItem<DSDBM_MPT_PREFERRED_NDD_VIRTUALRow>
    {
        /// <summary>
        /// CM_Ram.Memory[0x5C7A50C].NATI[DIALSTREAM].dialNDD[0].numDigits: Range 0..30 {30}
        /// </summary>
        public readonly IDbField DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH;

        /// <summary>
        /// CM_Ram.Memory[0x5C7A50C].NATI[DIALSTREAM].dialNDD[0].priority: Range 0..4 {0}
        /// </summary>
        public readonly IDbField DSDBM_MPT_PREFERRED_NDD_FIELD_PRIORITY;

        /// <summary>
        /// CM_Ram.Memory[0x5C7A50C].NATI[DIALSTREAM].dialNDD[0].ndd: Range 0..255 {0}
        /// </summary>
        public readonly IDbField DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE;

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public readonly IDbField DSDBM_MPT_PREF_NDD_NETWORK_ID;

        /// <summary>
        /// Datum constructor
        /// </summary>
        public DSDBM_MPT_PREFERRED_NDD_VIRTUAL(IDbPartition partition) : base(1223, partition)
        {
            // Each GetField call must use the exact column name. DSDBM_MPT_PREF_NDD_NETWORK_ID is
            // shortened and must stay that way.
            DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH = GetField("DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH");
            DSDBM_MPT_PREFERRED_NDD_FIELD_PRIORITY = GetField("DSDBM_MPT_PREFERRED_NDD_FIELD_PRIORITY");
            DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE = GetField("DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE");
            DSDBM_MPT_PREF_NDD_NETWORK_ID = GetField("DSDBM_MPT_PREF_NDD_NETWORK_ID");
        }
    }
#if false // a second copy of DSDBM_MPT_STATUS_MESSAGES_VIRTUALRow; the one built is DSDBM_MPT_STATUS_MESSAGES_VIRTUALRow.cs (typed enums)
    /// <summary>
    /// Row for a virtual table containing details of the SDM (Status Display Messaging) texts for the four programmable status messages and four control status messages.
    /// </summary>
    public class DSDBM_MPT_STATUS_MESSAGES_VIRTUALRow : Row<DSDBM_MPT_STATUS_MESSAGES_VIRTUAL>
    {
        /// <summary>
        /// CM_Ram.Memory[0x5BB8756].NATI[MAINCPCONFIG].statusTables[0].prog[0].statusIDtracker: Range 0..255 {0}
        /// </summary>
        public int DSDBM_MPT_STATUS_IDTRACKER
        {
            // The tracker and value columns both span 0..255. They are stored separately, and
            // updating one never changes the other.
            get { return Parent.DSDBM_MPT_STATUS_IDTRACKER.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_STATUS_IDTRACKER.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x5BB8756].NATI[MAINCPCONFIG].statusTables[0].prog[0].value: Range 0..255 {0}
        /// </summary>
        public int DSDBM_MPT_STATUS_VALUE
        {
            get { return Parent.DSDBM_MPT_STATUS_VALUE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_STATUS_VALUE.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x5BB8756].NATI[MAINCPCONFIG].statusTables[0].prog[0].text: Min 0, Max 8 {null}
        /// </summary>
        public string DSDBM_MPT_STATUS_MSG
        {
            // The summary caps status text at 8 characters with a null default, and this property
            // stores the text unchanged.
            get { return Parent.DSDBM_MPT_STATUS_MSG.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_STATUS_MSG.set_ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public int DSDBM_MPT_STATUS_MSGS_NETWORK_ID
        {
            get { return Parent.DSDBM_MPT_STATUS_MSGS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_STATUS_MSGS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x5BB8756].NATI[MAINCPCONFIG].statusTables[0].cont[0].statusType: CM_STATCTRL_TYPE_STATUS = 0, CM_STATCTRL_TYPE_CTRL = 1 {0}
        /// </summary>
        public dsdbm_statusControlType_t DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE
        {
            // A row serves both programmable and control messages. This type column, 0 for status
            // and 1 for control, tells which of the column groups apply.
            get { return (dsdbm_statusControlType_t)Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x5BB8756].NATI[MAINCPCONFIG].statusTables[0].cont[0].statusRx: Range 0..255 {0}
        /// </summary>
        public int DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX
        {
            // RX and TX are separate one-byte codes, each 0..255, and either can be written
            // without the other.
            get { return Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX.set_ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>
        /// CM_Ram.Memory[0x5BB8756].NATI[MAINCPCONFIG].statusTables[0].cont[0].statusTx: Range 0..255 {0}
        /// </summary>
        public int DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX
        {
            get { return Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX.set_ValueLongUnsafe(RecordNumber, value); }
        }
    }
#endif

    /// <summary>
    /// <para>Torso field: DS_DBM_MPT_XML.DSDBM_MPT_STATUS_MESSAGES_VIRTUAL</para>
    ///
    /// <para>Data schema table that contains details of the SDM (Status Display Messaging) texts for the four programmable status messages and four control status messages.</para>
    /// </summary>
    public class DSDBM_MPT_STATUS_MESSAGES_VIRTUAL : DataSchemaItem<DSDBM_MPT_STATUS_MESSAGES_VIRTUALRow>
    {
        /// <summary>
        /// CM_Ram.Memory[0x5BB8756].NATI[MAINCPCONFIG].statusTables[0].prog[0].statusIDtracker: Range 0..255 {0}
        /// </summary>
        public readonly IDbField DSDBM_MPT_STATUS_IDTRACKER;

        /// <summary>
        /// CM_Ram.Memory[0x5BB8756].NATI[MAINCPCONFIG].statusTables[0].prog[0].value: Range 0..255 {0}
        /// </summary>
        public readonly IDbField DSDBM_MPT_STATUS_VALUE;

        /// <summary>
        /// CM_Ram.Memory[0x5BB8756].NATI[MAINCPCONFIG].statusTables[0].prog[0].text: Min 0, Max 8 {null}
        /// </summary>
        public readonly IDbField DSDBM_MPT_STATUS_MSG;

        /// <summary>
        /// Internal identifier for this field.  Allows the value to be reordered within the group.
        /// </summary>
        public readonly IDbField DSDBM_MPT_STATUS_MSGS_NETWORK_ID;

        /// <summary>
        /// CM_Ram.Memory[0x5BB8756].NATI[MAINCPCONFIG].statusTables[0].cont[0].statusType: CM_STATCTRL_TYPE_STATUS = 0, CM_STATCTRL_TYPE_CTRL = 1 {0}
        /// </summary>
        public readonly IDbField DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE;

        /// <summary>
        /// CM_Ram.Memory[0x5BB8756].NATI[MAINCPCONFIG].statusTables[0].cont[0].statusRx: Range 0..255 {0}
        /// </summary>
        public readonly IDbField DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX;

        /// <summary>
        /// CM_Ram.Memory[0x5BB8756].NATI[MAINCPCONFIG].statusTables[0].cont[0].statusTx: Range 0..255 {0}
        /// </summary>
        public readonly IDbField DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX;

        /// <summary>
        /// Datum constructor
        /// </summary>
        public DSDBM_MPT_STATUS_MESSAGES_VIRTUAL(IDbPartition partition) : base(1226, partition)
        {
            // The seven columns are bound in declaration order, and the network id sits between
            // the programmable and control groups to match the row class.
            DSDBM_MPT_STATUS_IDTRACKER = GetField("DSDBM_MPT_STATUS_IDTRACKER");
            DSDBM_MPT_STATUS_VALUE = GetField("DSDBM_MPT_STATUS_VALUE");
            DSDBM_MPT_STATUS_MSG = GetField("DSDBM_MPT_STATUS_MSG");
            DSDBM_MPT_STATUS_MSGS_NETWORK_ID = GetField("DSDBM_MPT_STATUS_MSGS_NETWORK_ID");
            DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE = GetField("DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TYPE");
            DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX = GetField("DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_RX");
            DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX = GetField("DSDBM_MPT_STATUS_MSGS_CTRL_STATUS_TX");
        }
    }
    #endregion
}
