using Types;
using Garteno.DataSchema.Head;

namespace Garteno.DataSchema.Head
{
    /// <summary>A strongly-typed row for the DSDBM_MULTIPLE_REMOTE_DEVICES table.</summary>
    public class DSDBM_MULTIPLE_REMOTE_DEVICESRow : Row<DSDBM_MULTIPLE_REMOTE_DEVICES> {
        /// <summary>Garteno.DataSchema accessor for the DSDBM_MASTER_CONTROL_HEAD field in row format.</summary>
        public dsdbm_enable_t DSDBM_MASTER_CONTROL_HEAD {
            // The stored value is cast to the enum without any check, so a number that matches no
            // member of dsdbm_enable_t still comes back as that enum type. Callers that switch on
            // it need a default branch.
            get { return ((dsdbm_enable_t)Parent.DSDBM_MASTER_CONTROL_HEAD.ValueLongUnsafe(RecordNumber)); }
            // Assigning to the result of ValueLongUnsafe means the call returns a reference into
            // the backing storage for this record. The write lands directly in the table, and no
            // validation or change event runs in between.
            set { Parent.DSDBM_MASTER_CONTROL_HEAD.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_NUMBER_OF_TORSOS_IN_SYSTEM field in row format.</summary>
        public int DSDBM_NUMBER_OF_TORSOS_IN_SYSTEM {
            // This is a plain integer read with no range check. Zero, negative or very large
            // counts pass through unchanged, so any limit must be enforced by the caller.
            get { return (Parent.DSDBM_NUMBER_OF_TORSOS_IN_SYSTEM.ValueLongUnsafe(RecordNumber)); }
            // The value is written as given. Nothing here ties it to the number of records in this
            // or any other table.
            set { Parent.DSDBM_NUMBER_OF_TORSOS_IN_SYSTEM.ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_ROUTE_TX_AUDIO_TO_OTHER_HEADS field in row format.</summary>
        public dsdbm_enable_t DSDBM_ROUTE_TX_AUDIO_TO_OTHER_HEADS {
            // This has the same unchecked enum cast as the other enable fields. The row reads the
            // field through Parent on every access, so it always reflects the current table
            // contents rather than a copy.
            get { return ((dsdbm_enable_t)Parent.DSDBM_ROUTE_TX_AUDIO_TO_OTHER_HEADS.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_ROUTE_TX_AUDIO_TO_OTHER_HEADS.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO field in row format.</summary>
        public dsdbm_enable_t DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO {
            get { return ((dsdbm_enable_t)Parent.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_STARTUP_ON_LAST_POWERED_UP_TORSO.ValueLongUnsafe(RecordNumber, (int)value); }
        }

    }
}
namespace Garteno.DataSchema.Head
{
    /// <summary>Binds the data schema values for DSDBM_INFO_STRINGS.</summary>
    public class DSDBM_INFO_STRINGS : DataSchemaItem<DSDBM_INFO_STRINGSRow> {

        /// <summary>Reference to the DSDBM_INFO_STRINGS_STRING field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_INFO_STRINGS_STRING;

        /// <summary>Reference to the DSDBM_CUSTOM_INFO_STRING_DEFINED field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_CUSTOM_INFO_STRING_DEFINED;

        /// <summary>Reference to the DSDBM_INFO_STRING_ID field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_INFO_STRING_ID;

        /// <summary>Reference to the DSDBM_INFO_STRINGS_CUSTOM_STRING field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_INFO_STRINGS_CUSTOM_STRING;


        /// <summary>Initializes an instance of <c>DSDBM_INFO_STRINGS</c> based on the backing GartenoDB raw database.</summary>
        /// <param name="partition">The partition in the raw database that this data schema will manage. <c>null</c> refers to the system config partition, a non-<c>null</c> value refers to a custom config, note that the partition must first have been registered by <c>AddPartition()</c>.</param>
        public DSDBM_INFO_STRINGS(IDbPartition partition) : base(90, partition) {

            // Each field name string must match the column name in the raw database exactly. The
            // C# member can be renamed freely, but changing the string binds a different column or
            // none at all.
            DSDBM_INFO_STRINGS_STRING = GetField("DSDBM_INFO_STRINGS_STRING");
            // The fields are readonly, so the bindings made here are fixed for the life of this
            // instance. Rebinding requires a new instance.
            DSDBM_CUSTOM_INFO_STRING_DEFINED = GetField("DSDBM_CUSTOM_INFO_STRING_DEFINED");
            // This table and its sibling tables all bind in the same way, one GetField call per
            // column. Adding a column needs a field declaration, a line here and a row accessor.
            DSDBM_INFO_STRING_ID = GetField("DSDBM_INFO_STRING_ID");
            DSDBM_INFO_STRINGS_CUSTOM_STRING = GetField("DSDBM_INFO_STRINGS_CUSTOM_STRING");


        }
    }

    /// <summary>A strongly-typed row for the DSDBM_INFO_STRINGS table.</summary>
    public class DSDBM_INFO_STRINGSRow : Row<DSDBM_INFO_STRINGS> {

        /// <summary>Garteno.DataSchema accessor for the DSDBM_INFO_STRINGS_STRING field in row format.</summary>
        public string DSDBM_INFO_STRINGS_STRING {
            // The text is returned as stored. Any length limit or character restriction belongs to
            // the raw database layer, not to this accessor.
            get { return (Parent.DSDBM_INFO_STRINGS_STRING.ValueStringUnsafe(RecordNumber)); }
            // The string is written through the returned reference without trimming or length
            // checks.
            set { Parent.DSDBM_INFO_STRINGS_STRING.ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_CUSTOM_INFO_STRING_DEFINED field in row format.</summary>
        public dsdbm_enable_t DSDBM_CUSTOM_INFO_STRING_DEFINED {
            // This flag sits next to two separate string columns. Nothing in this accessor keeps
            // the flag consistent with whether the custom string is filled in, so callers must
            // update both together.
            get { return ((dsdbm_enable_t)Parent.DSDBM_CUSTOM_INFO_STRING_DEFINED.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_CUSTOM_INFO_STRING_DEFINED.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_INFO_STRING_ID field in row format.</summary>
        public uichwm_infoStringId_t DSDBM_INFO_STRING_ID {
            // The identifier is cast to uichwm_infoStringId_t without checking that it names a
            // defined member. Duplicate identifiers across records are not detected here either.
            get { return ((uichwm_infoStringId_t)Parent.DSDBM_INFO_STRING_ID.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_INFO_STRING_ID.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_INFO_STRINGS_CUSTOM_STRING field in row format.</summary>
        public string DSDBM_INFO_STRINGS_CUSTOM_STRING {
            // This is kept in its own column, apart from DSDBM_INFO_STRINGS_STRING. Writing one
            // never changes the other.
            get { return (Parent.DSDBM_INFO_STRINGS_CUSTOM_STRING.ValueStringUnsafe(RecordNumber)); }
            set { Parent.DSDBM_INFO_STRINGS_CUSTOM_STRING.ValueStringUnsafe(RecordNumber, value); }
        }



    }
}
namespace Garteno.DataSchema.Head
{
    /// <summary>Binds the data schema values for DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR.</summary>
    public class DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR : DataSchemaItem<DSDBM_MPT_IDLE_DISPLAY_BEHAVIOURRow> {

        /// <summary>Reference to the DSDBM_MPT_QUICK_ACCESS_MENU field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_QUICK_ACCESS_MENU;

        /// <summary>Reference to the DSDBM_MPT_LSK_ACCESS_MENU field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_LSK_ACCESS_MENU;

        /// <summary>Reference to the DSDBM_MPT_IDLE_DISPLAY field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_IDLE_DISPLAY;

        /// <summary>Reference to the DSDBM_MPT_CHANNEL_DISPLAY field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_CHANNEL_DISPLAY;

        /// <summary>Reference to the DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME;

        /// <summary>Reference to the DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL;

        /// <summary>Reference to the DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL;

        /// <summary>Reference to the DSDBM_MPT_PTT_LAST_DIALLED_CALL field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_PTT_LAST_DIALLED_CALL;

        /// <summary>Reference to the DSDBM_MPT_PTT_LAST_INCOMING_CALL field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_PTT_LAST_INCOMING_CALL;

        /// <summary>Reference to the DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME;

        /// <summary>Reference to the DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME;

        /// <summary>Reference to the DSDBM_MPT_SCANNING_ICON_DISPLAY field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_SCANNING_ICON_DISPLAY;

        /// <summary>Reference to the DSDBM_MPT_IDLE_DISPLAY_CALL_QUEUE field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_IDLE_DISPLAY_CALL_QUEUE;

        /// <summary>Reference to the DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT;

        /// <summary>Reference to the DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP;

        /// <summary>Reference to the DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS;

        /// <summary>Reference to the DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED;

        /// <summary>Reference to the DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE;

        /// <summary>Reference to the DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL;

        /// <summary>Reference to the DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS;

        /// <summary>Reference to the DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED;


        /// <summary>Initializes an instance of <c>DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR</c> based on the backing GartenoDB raw database.</summary>
        /// <param name="partition">The partition in the raw database that this data schema will manage. <c>null</c> refers to the system config partition, a non-<c>null</c> value refers to a custom config, note that the partition must first have been registered by <c>AddPartition()</c>.</param>
        public DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR(IDbPartition partition) : base(100, partition) {

            // The binding order below follows the field declarations. Binding does not depend on
            // order, because each column is looked up by name.
            DSDBM_MPT_QUICK_ACCESS_MENU = GetField("DSDBM_MPT_QUICK_ACCESS_MENU");
            DSDBM_MPT_LSK_ACCESS_MENU = GetField("DSDBM_MPT_LSK_ACCESS_MENU");
            DSDBM_MPT_IDLE_DISPLAY = GetField("DSDBM_MPT_IDLE_DISPLAY");
            DSDBM_MPT_CHANNEL_DISPLAY = GetField("DSDBM_MPT_CHANNEL_DISPLAY");
            // This field is bound as a plain number. The row exposes it as an int with no unit
            // conversion, so the stored value is used as is.
            DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME = GetField("DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME");
            DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL = GetField("DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL");
            DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL = GetField("DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL");
            DSDBM_MPT_PTT_LAST_DIALLED_CALL = GetField("DSDBM_MPT_PTT_LAST_DIALLED_CALL");
            DSDBM_MPT_PTT_LAST_INCOMING_CALL = GetField("DSDBM_MPT_PTT_LAST_INCOMING_CALL");
            // Both display-time fields are raw integers, and this layer applies no range or unit
            // handling to either.
            DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME = GetField("DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME");
            DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME = GetField("DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME");
            DSDBM_MPT_SCANNING_ICON_DISPLAY = GetField("DSDBM_MPT_SCANNING_ICON_DISPLAY");
            DSDBM_MPT_IDLE_DISPLAY_CALL_QUEUE = GetField("DSDBM_MPT_IDLE_DISPLAY_CALL_QUEUE");
            // This timeout is also a raw integer. Zero or negative values are stored without
            // complaint.
            DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT = GetField("DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT");
            DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP = GetField("DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP");
            DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS = GetField("DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS");
            DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED = GetField("DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED");
            DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE = GetField("DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE");
            DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL = GetField("DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL");
            DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS = GetField("DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS");
            DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED = GetField("DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED");


        }
    }

    /// <summary>A strongly-typed row for the DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR table.</summary>
    public class DSDBM_MPT_IDLE_DISPLAY_BEHAVIOURRow : Row<DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR> {

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_QUICK_ACCESS_MENU field in row format.</summary>
        public uichwm_mptQuickAccessMenu_t DSDBM_MPT_QUICK_ACCESS_MENU {
            // The menu selection is stored as an integer and cast to the enum on read.
            // Out-of-range numbers are not rejected.
            get { return ((uichwm_mptQuickAccessMenu_t)Parent.DSDBM_MPT_QUICK_ACCESS_MENU.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_QUICK_ACCESS_MENU.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_LSK_ACCESS_MENU field in row format.</summary>
        public uichwm_mptLskAccessMenu_t DSDBM_MPT_LSK_ACCESS_MENU {
            get { return ((uichwm_mptLskAccessMenu_t)Parent.DSDBM_MPT_LSK_ACCESS_MENU.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_LSK_ACCESS_MENU.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_IDLE_DISPLAY field in row format.</summary>
        public uichwm_mptIdleDisplay_t DSDBM_MPT_IDLE_DISPLAY {
            // This field is not an enable flag and has its own enum type. Values outside that enum
            // still cast without error.
            get { return ((uichwm_mptIdleDisplay_t)Parent.DSDBM_MPT_IDLE_DISPLAY.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_IDLE_DISPLAY.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_CHANNEL_DISPLAY field in row format.</summary>
        public dsdbm_enable_t DSDBM_MPT_CHANNEL_DISPLAY {
            get { return ((dsdbm_enable_t)Parent.DSDBM_MPT_CHANNEL_DISPLAY.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_CHANNEL_DISPLAY.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME field in row format.</summary>
        public int DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME {
            // The accessor exposes the raw stored integer and performs no conversion to a time
            // type.
            get { return (Parent.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_OUT_OF_SERVICE_HOLD_TIME.ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL field in row format.</summary>
        public dsdbm_displayLastDialledCall_t DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL {
            // This is the only field in the table typed as dsdbm_displayLastDialledCall_t rather
            // than a plain enable. Keep the casts in both directions using that type so the values
            // round-trip.
            get { return ((dsdbm_displayLastDialledCall_t)Parent.DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_DISPLAY_LAST_DIALLED_CALL.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL field in row format.</summary>
        public dsdbm_enable_t DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL {
            get { return ((dsdbm_enable_t)Parent.DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_PTT_LAST_DIALLED_CALL field in row format.</summary>
        public dsdbm_enable_t DSDBM_MPT_PTT_LAST_DIALLED_CALL {
            get { return ((dsdbm_enable_t)Parent.DSDBM_MPT_PTT_LAST_DIALLED_CALL.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_PTT_LAST_DIALLED_CALL.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_PTT_LAST_INCOMING_CALL field in row format.</summary>
        public dsdbm_enable_t DSDBM_MPT_PTT_LAST_INCOMING_CALL {
            get { return ((dsdbm_enable_t)Parent.DSDBM_MPT_PTT_LAST_INCOMING_CALL.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_PTT_LAST_INCOMING_CALL.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME field in row format.</summary>
        public int DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME {
            // The value is read as stored. Any relation to the matching display-last-dialled flag
            // is not enforced here.
            get { return (Parent.DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_LAST_DIALLED_CALL_DISPLAY_TIME.ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME field in row format.</summary>
        public int DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME {
            // There is no cross-check against DSDBM_MPT_DISPLAY_LAST_INCOMING_CALL. A time can be
            // set while that display is disabled.
            get { return (Parent.DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_LAST_INCOMING_CALL_DISPLAY_TIME.ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_SCANNING_ICON_DISPLAY field in row format.</summary>
        public dsdbm_enable_t DSDBM_MPT_SCANNING_ICON_DISPLAY {
            get { return ((dsdbm_enable_t)Parent.DSDBM_MPT_SCANNING_ICON_DISPLAY.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_SCANNING_ICON_DISPLAY.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_IDLE_DISPLAY_CALL_QUEUE field in row format.</summary>
        public dsdbm_enable_t DSDBM_MPT_IDLE_DISPLAY_CALL_QUEUE {
            get { return ((dsdbm_enable_t)Parent.DSDBM_MPT_IDLE_DISPLAY_CALL_QUEUE.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_IDLE_DISPLAY_CALL_QUEUE.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT field in row format.</summary>
        public int DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT {
            // The timeout is a raw integer with no bounds applied by the row.
            get { return (Parent.DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_WORKGROUP_SELECTION_TIMEOUT.ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP field in row format.</summary>
        public dsdbm_enable_t DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP {
            get { return ((dsdbm_enable_t)Parent.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_ENABLE_OPTIONS_WHEN_SETTING_WORKGROUP.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS field in row format.</summary>
        public dsdbm_enable_t DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS {
            get { return ((dsdbm_enable_t)Parent.DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_USE_LEGACY_WORKGROUP_ICONS.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED field in row format.</summary>
        public dsdbm_enable_t DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED {
            get { return ((dsdbm_enable_t)Parent.DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_AUTO_REPEAT_SCROLL_ACTION_TRUNKED.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE field in row format.</summary>
        public dsdbm_enable_t DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE {
            // This is an enable flag like the others. The cast back to int on write stores the
            // enum's underlying number.
            get { return ((dsdbm_enable_t)Parent.DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_DMR_SET_WORKGROUP_USES_CURRENT_ZONE.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL field in row format.</summary>
        public dsdbm_enable_t DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL {
            get { return ((dsdbm_enable_t)Parent.DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_MPT_DISPLAY_LAST_INCOMING_GROUP_CALL.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS field in row format.</summary>
        public dsdbm_enable_t DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS {
            get { return ((dsdbm_enable_t)Parent.DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_DMR_LIMIT_TALKER_ID_DISPLAY_TO_ALIAS.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED field in row format.</summary>
        public dsdbm_enable_t DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED {
            get { return ((dsdbm_enable_t)Parent.DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_DMR_TALKER_ID_DISPLAY_EXTENSION_ENABLED.ValueLongUnsafe(RecordNumber, (int)value); }
        }



    }
}
namespace Garteno.DataSchema.Head
{
    /// <summary>Binds the data schema values for DSDBM_GPS_UTM_DEFINITIONS.</summary>
    public class DSDBM_GPS_UTM_DEFINITIONS : DataSchemaItem<DSDBM_GPS_UTM_DEFINITIONSRow> {

        /// <summary>Reference to the DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE;

        /// <summary>Reference to the DSDBM_UTM_INVERSE_FLATTENING_VALUE field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_UTM_INVERSE_FLATTENING_VALUE;

        /// <summary>Reference to the DSDBM_UTM_CENTRAL_SCALE_FACTOR field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_UTM_CENTRAL_SCALE_FACTOR;

        /// <summary>Reference to the DSDBM_UTM_FALSE_EASTING field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_UTM_FALSE_EASTING;

        /// <summary>Reference to the DSDBM_UTM_FALSE_NORTHING field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_UTM_FALSE_NORTHING;

        /// <summary>Reference to the DSDBM_UTM_CENTRAL_MERIDIAN field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_UTM_CENTRAL_MERIDIAN;

        /// <summary>Reference to the DSDBM_UTM_ZONE_WIDTH field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_UTM_ZONE_WIDTH;

        /// <summary>Reference to the DSDBM_UTM_ENABLED field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_UTM_ENABLED;

        /// <summary>Reference to the DSDBM_ELIPSOID_DEFINITION field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_ELIPSOID_DEFINITION;

        /// <summary>Reference to the DSDBM_TRANSVERSE_MERCATOR field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_TRANSVERSE_MERCATOR;


        /// <summary>Initializes an instance of <c>DSDBM_GPS_UTM_DEFINITIONS</c> based on the backing GartenoDB raw database.</summary>
        /// <param name="partition">The partition in the raw database that this data schema will manage. <c>null</c> refers to the system config partition, a non-<c>null</c> value refers to a custom config, note that the partition must first have been registered by <c>AddPartition()</c>.</param>
        public DSDBM_GPS_UTM_DEFINITIONS(IDbPartition partition) : base(102, partition) {

            // The semi-major axis, inverse flattening and scale factor are stored as text, not
            // numbers. Whoever consumes them must parse them, and a malformed string is only found
            // at that point.
            DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE = GetField("DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE");
            DSDBM_UTM_INVERSE_FLATTENING_VALUE = GetField("DSDBM_UTM_INVERSE_FLATTENING_VALUE");
            DSDBM_UTM_CENTRAL_SCALE_FACTOR = GetField("DSDBM_UTM_CENTRAL_SCALE_FACTOR");
            // False easting and northing are integer columns, unlike the three text-valued
            // projection parameters above.
            DSDBM_UTM_FALSE_EASTING = GetField("DSDBM_UTM_FALSE_EASTING");
            DSDBM_UTM_FALSE_NORTHING = GetField("DSDBM_UTM_FALSE_NORTHING");
            // The central meridian and zone width are integers. Any fractional value cannot be
            // held in these columns.
            DSDBM_UTM_CENTRAL_MERIDIAN = GetField("DSDBM_UTM_CENTRAL_MERIDIAN");
            DSDBM_UTM_ZONE_WIDTH = GetField("DSDBM_UTM_ZONE_WIDTH");
            DSDBM_UTM_ENABLED = GetField("DSDBM_UTM_ENABLED");
            // The ellipsoid and Mercator selections are enum columns bound by name like the rest.
            // Their accessors apply the same unchecked cast.
            DSDBM_ELIPSOID_DEFINITION = GetField("DSDBM_ELIPSOID_DEFINITION");
            DSDBM_TRANSVERSE_MERCATOR = GetField("DSDBM_TRANSVERSE_MERCATOR");


        }
    }

    /// <summary>A strongly-typed row for the DSDBM_GPS_UTM_DEFINITIONS table.</summary>
    public class DSDBM_GPS_UTM_DEFINITIONSRow : Row<DSDBM_GPS_UTM_DEFINITIONS> {

        /// <summary>Garteno.DataSchema accessor for the DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE field in row format.</summary>
        public string DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE {
            // The text is returned without parsing, so no culture or number format is applied at
            // this layer.
            get { return (Parent.DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE.ValueStringUnsafe(RecordNumber)); }
            // Any string is accepted, including one that is not a number. The check belongs to the
            // caller.
            set { Parent.DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE.ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_UTM_INVERSE_FLATTENING_VALUE field in row format.</summary>
        public string DSDBM_UTM_INVERSE_FLATTENING_VALUE {
            get { return (Parent.DSDBM_UTM_INVERSE_FLATTENING_VALUE.ValueStringUnsafe(RecordNumber)); }
            set { Parent.DSDBM_UTM_INVERSE_FLATTENING_VALUE.ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_UTM_CENTRAL_SCALE_FACTOR field in row format.</summary>
        public string DSDBM_UTM_CENTRAL_SCALE_FACTOR {
            // This is stored as text for the same reason as the ellipsoid parameters above, and
            // the caller converts it to a number.
            get { return (Parent.DSDBM_UTM_CENTRAL_SCALE_FACTOR.ValueStringUnsafe(RecordNumber)); }
            set { Parent.DSDBM_UTM_CENTRAL_SCALE_FACTOR.ValueStringUnsafe(RecordNumber, value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_UTM_FALSE_EASTING field in row format.</summary>
        public int DSDBM_UTM_FALSE_EASTING {
            // The integer is stored and returned unchanged. Negative values are not blocked.
            get { return (Parent.DSDBM_UTM_FALSE_EASTING.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_UTM_FALSE_EASTING.ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_UTM_FALSE_NORTHING field in row format.</summary>
        public int DSDBM_UTM_FALSE_NORTHING {
            get { return (Parent.DSDBM_UTM_FALSE_NORTHING.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_UTM_FALSE_NORTHING.ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_UTM_CENTRAL_MERIDIAN field in row format.</summary>
        public int DSDBM_UTM_CENTRAL_MERIDIAN {
            // The row does not check that the meridian is consistent with the zone width or the
            // enabled flag.
            get { return (Parent.DSDBM_UTM_CENTRAL_MERIDIAN.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_UTM_CENTRAL_MERIDIAN.ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_UTM_ZONE_WIDTH field in row format.</summary>
        public int DSDBM_UTM_ZONE_WIDTH {
            get { return (Parent.DSDBM_UTM_ZONE_WIDTH.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_UTM_ZONE_WIDTH.ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_UTM_ENABLED field in row format.</summary>
        public dsdbm_enable_t DSDBM_UTM_ENABLED {
            // Setting this flag does not check whether the projection parameters in the same
            // record are filled in.
            get { return ((dsdbm_enable_t)Parent.DSDBM_UTM_ENABLED.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_UTM_ENABLED.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_ELIPSOID_DEFINITION field in row format.</summary>
        public pcapps_gpsEllipsoidType_t DSDBM_ELIPSOID_DEFINITION {
            // The ellipsoid choice is stored separately from the text-valued axis and flattening
            // columns. Nothing keeps them in agreement.
            get { return ((pcapps_gpsEllipsoidType_t)Parent.DSDBM_ELIPSOID_DEFINITION.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_ELIPSOID_DEFINITION.ValueLongUnsafe(RecordNumber, (int)value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_TRANSVERSE_MERCATOR field in row format.</summary>
        public pcapps_gpsMercatorType_t DSDBM_TRANSVERSE_MERCATOR {
            // The value is cast to pcapps_gpsMercatorType_t without validation, so stored numbers
            // outside the enum are returned as is.
            get { return ((pcapps_gpsMercatorType_t)Parent.DSDBM_TRANSVERSE_MERCATOR.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_TRANSVERSE_MERCATOR.ValueLongUnsafe(RecordNumber, (int)value); }
        }



    }
}
namespace Garteno.DataSchema.Head
{
    /// <summary>Binds the data schema values for DSDBM_CONTROL_HEAD_CLOCK_SHIFTER.</summary>
    public class DSDBM_CONTROL_HEAD_CLOCK_SHIFTER : DataSchemaItem<DSDBM_CONTROL_HEAD_CLOCK_SHIFTERRow> {

        /// <summary>Reference to the DSDBM_CLOCK_SHIFTED_DACVALUE field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_CLOCK_SHIFTED_DACVALUE;

        /// <summary>Reference to the DSDBM_NON_CLOCK_SHIFTED_DACVALUE field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_NON_CLOCK_SHIFTED_DACVALUE;

        /// <summary>Reference to the DSDBM_CLOCK_SHIFTER_ENABLED field in the underlying raw table format.</summary>
        public readonly IDbField DSDBM_CLOCK_SHIFTER_ENABLED;


        /// <summary>Initializes an instance of <c>DSDBM_CONTROL_HEAD_CLOCK_SHIFTER</c> based on the backing GartenoDB raw database.</summary>
        /// <param name="partition">The partition in the raw database that this data schema will manage. <c>null</c> refers to the system config partition, a non-<c>null</c> value refers to a custom config, note that the partition must first have been registered by <c>AddPartition()</c>.</param>
        public DSDBM_CONTROL_HEAD_CLOCK_SHIFTER(IDbPartition partition) : base(103, partition) {

            // The two DAC values are independent integer columns. The enabled flag does not decide
            // which one is stored.
            DSDBM_CLOCK_SHIFTED_DACVALUE = GetField("DSDBM_CLOCK_SHIFTED_DACVALUE");
            DSDBM_NON_CLOCK_SHIFTED_DACVALUE = GetField("DSDBM_NON_CLOCK_SHIFTED_DACVALUE");
            DSDBM_CLOCK_SHIFTER_ENABLED = GetField("DSDBM_CLOCK_SHIFTER_ENABLED");


        }
    }

    /// <summary>A strongly-typed row for the DSDBM_CONTROL_HEAD_CLOCK_SHIFTER table.</summary>
    public class DSDBM_CONTROL_HEAD_CLOCK_SHIFTERRow : Row<DSDBM_CONTROL_HEAD_CLOCK_SHIFTER> {

        /// <summary>Garteno.DataSchema accessor for the DSDBM_CLOCK_SHIFTED_DACVALUE field in row format.</summary>
        public int DSDBM_CLOCK_SHIFTED_DACVALUE {
            // The raw DAC value is returned without range limits. Any value the column can hold is
            // passed through.
            get { return (Parent.DSDBM_CLOCK_SHIFTED_DACVALUE.ValueLongUnsafe(RecordNumber)); }
            // The value is written directly through the returned reference, and no clamp is
            // applied.
            set { Parent.DSDBM_CLOCK_SHIFTED_DACVALUE.ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_NON_CLOCK_SHIFTED_DACVALUE field in row format.</summary>
        public int DSDBM_NON_CLOCK_SHIFTED_DACVALUE {
            // This is kept alongside the shifted value, and the row does not require the two to
            // differ.
            get { return (Parent.DSDBM_NON_CLOCK_SHIFTED_DACVALUE.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_NON_CLOCK_SHIFTED_DACVALUE.ValueLongUnsafe(RecordNumber, value); }
        }

        /// <summary>Garteno.DataSchema accessor for the DSDBM_CLOCK_SHIFTER_ENABLED field in row format.</summary>
        public dsdbm_enable_t DSDBM_CLOCK_SHIFTER_ENABLED {
            // The enabled flag is read independently of the DAC columns. Callers choose which DAC
            // value applies.
            get { return ((dsdbm_enable_t)Parent.DSDBM_CLOCK_SHIFTER_ENABLED.ValueLongUnsafe(RecordNumber)); }
            set { Parent.DSDBM_CLOCK_SHIFTER_ENABLED.ValueLongUnsafe(RecordNumber, (int)value); }
        }



    }
}
