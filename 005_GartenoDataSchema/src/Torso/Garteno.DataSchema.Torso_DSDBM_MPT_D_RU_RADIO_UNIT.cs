// ReSharper disable FieldCanBeMadeReadOnly.Global
// ReSharper disable FieldCanBeMadeReadOnly
// ReSharper disable InconsistentNaming
// ReSharper disable IdentifierTypo
namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Schema item for one table. It passes 120 and the partition to DataSchemaItem, then looks up
    /// each column by name and stores it as a readonly IDbField. DSDBM_MPT_D_RU_RADIO_UNITRow keeps
    /// no values of its own: each of its properties goes through Parent to one of these fields,
    /// together with the row's RecordNumber. Adding a column therefore takes three matching edits:
    /// a field here, its GetField call in the constructor, and a property on the row class.
    /// </summary>
    public class DSDBM_MPT_D_RU_RADIO_UNIT :
        DataSchemaItem<DSDBM_MPT_D_RU_RADIO_UNITRow>
    {
        /// <summary>
        /// Column handles for the first group, which runs through DSDBM_DMR_ALIAS_FORMAT. Each is
        /// assigned once in the constructor and, being readonly, is never reassigned. Every row of
        /// this item uses the same handle and picks out its own record by number.
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_RADIO_UNIT_ID;
        public readonly Types.IDbField DSDBM_MPT_ALIAS;
        public readonly Types.IDbField DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE;
        /// <summary>
        /// The minimum and maximum columns are separate fields. Reading or writing one bound never
        /// touches the other.
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_INDIVIDUAL_CALL_MIN;
        public readonly Types.IDbField DSDBM_MPT_INDIVIDUAL_CALL_MAX;
        public readonly Types.IDbField DSDBM_MPT_GROUP_CALL_MIN;
        public readonly Types.IDbField DSDBM_MPT_GROUP_CALL_MAX;
        public readonly Types.IDbField DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY;
        public readonly Types.IDbField DSDBM_MPT_USER_GROUP_SELECT;
        public readonly Types.IDbField DSDBM_MPT_HOME_ZONE;
        public readonly Types.IDbField DSDBM_MPT_UNIT_ID_NETWORK_ID;
        public readonly Types.IDbField DSDBM_MPT_USER_GROUP_EDIT;
        public readonly Types.IDbField DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE;
        public readonly Types.IDbField DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES;
        public readonly Types.IDbField DSDBM_MPT_USER_GROUP_OVERRIDE;
        public readonly Types.IDbField DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED;
        public readonly Types.IDbField DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES;
        public readonly Types.IDbField DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE;
        public readonly Types.IDbField DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE;
        public readonly Types.IDbField DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE;
        public readonly Types.IDbField DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_OPTION;
        public readonly Types.IDbField DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_REF;
        public readonly Types.IDbField DSDBM_DMR_ALIAS_FORMAT;

        /// <summary>
        /// Second group, looked up the same way. It holds _UI columns next to the radio unit ID and
        /// the four call minimum and maximum columns. Nothing in these classes keeps a column and
        /// its _UI counterpart in step, so each is read and written on its own.
        /// </summary>
        public readonly Types.IDbField DSDBM_MPT_RADIO_UNIT_ID_UI;
        public readonly Types.IDbField DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI;
        public readonly Types.IDbField DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI;
        public readonly Types.IDbField DSDBM_MPT_GROUP_CALL_MIN_UI;
        public readonly Types.IDbField DSDBM_MPT_GROUP_CALL_MAX_UI;
        public readonly Types.IDbField DSDBM_ANN_LEAD;
        public readonly Types.IDbField DSDBM_ANN_PREFIX;
        public readonly Types.IDbField DSDBM_ANN_FLEET;
        public readonly Types.IDbField DSDBM_ANN_UIID;
        public readonly Types.IDbField DSDBM_DMR_STARTUP_ZONE_NAME;
        public readonly Types.IDbField DSDBM_DMR_STARTUP_WORKGROUP_NAME;
        public readonly Types.IDbField DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED;
        public readonly Types.IDbField DSDBM_DMR_STARTUP_GROUP_ALLOW_AFFILIATION;
        public readonly Types.IDbField DSDBM_DMR_HOME_ZONE_NAME;
        public readonly Types.IDbField DSDBM_DMR_HOME_WORKGROUP_NAME;
        public readonly Types.IDbField DSDBM_DMR_HOME_GROUP_SUBSCRIBED;
        public readonly Types.IDbField DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION;
        public readonly Types.IDbField DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME;

        /// <summary>
        /// The base constructor runs with 120 and the partition before this body, so every GetField
        /// call below runs against an already built base. A readonly field can only be set here. A
        /// column declared above but not looked up in this body would stay null, and any row
        /// property that uses it would throw NullReferenceException when accessed.
        /// </summary>
        public DSDBM_MPT_D_RU_RADIO_UNIT(
            Types.IDbPartition partition)
            : base(120, partition)
        {
            // Each lookup string is spelled exactly like the field it fills. GetField receives the
            // string, not the C# member name, so renaming a field changes nothing about which
            // column it binds to unless the string is changed as well.
            this.DSDBM_MPT_RADIO_UNIT_ID = this.GetField("DSDBM_MPT_RADIO_UNIT_ID");
            this.DSDBM_MPT_ALIAS = this.GetField("DSDBM_MPT_ALIAS");
            this.DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE = this.GetField("DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE");
            this.DSDBM_MPT_INDIVIDUAL_CALL_MIN = this.GetField("DSDBM_MPT_INDIVIDUAL_CALL_MIN");
            this.DSDBM_MPT_INDIVIDUAL_CALL_MAX = this.GetField("DSDBM_MPT_INDIVIDUAL_CALL_MAX");
            this.DSDBM_MPT_GROUP_CALL_MIN = this.GetField("DSDBM_MPT_GROUP_CALL_MIN");
            this.DSDBM_MPT_GROUP_CALL_MAX = this.GetField("DSDBM_MPT_GROUP_CALL_MAX");
            this.DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY = this.GetField("DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY");
            this.DSDBM_MPT_USER_GROUP_SELECT = this.GetField("DSDBM_MPT_USER_GROUP_SELECT");
            this.DSDBM_MPT_HOME_ZONE = this.GetField("DSDBM_MPT_HOME_ZONE");
            this.DSDBM_MPT_UNIT_ID_NETWORK_ID = this.GetField("DSDBM_MPT_UNIT_ID_NETWORK_ID");
            this.DSDBM_MPT_USER_GROUP_EDIT = this.GetField("DSDBM_MPT_USER_GROUP_EDIT");
            this.DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE = this.GetField("DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE");
            this.DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES = this.GetField("DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES");
            this.DSDBM_MPT_USER_GROUP_OVERRIDE = this.GetField("DSDBM_MPT_USER_GROUP_OVERRIDE");
            // Longer names are wrapped onto a second line only for width. The lookup is the same
            // as on the single-line assignments.
            this.DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED =
                this.GetField("DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED");
            this.DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES =
                this.GetField("DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES");
            this.DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE =
                this.GetField("DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE");
            this.DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE =
                this.GetField("DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE");
            // The trunked and alias-format lookups close the first group in declaration order.
            // Each assignment stands alone and reads no other field.
            this.DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE = this.GetField("DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE");
            this.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_OPTION = this.GetField("DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_OPTION");
            this.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_REF = this.GetField("DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_REF");
            this.DSDBM_DMR_ALIAS_FORMAT = this.GetField("DSDBM_DMR_ALIAS_FORMAT");

            // Lookups for the second group, in the same order as its declarations above. Each
            // string again matches its field's name exactly.
            this.DSDBM_MPT_RADIO_UNIT_ID_UI = this.GetField("DSDBM_MPT_RADIO_UNIT_ID_UI");
            this.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI = this.GetField("DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI");
            this.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI = this.GetField("DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI");
            this.DSDBM_MPT_GROUP_CALL_MIN_UI = this.GetField("DSDBM_MPT_GROUP_CALL_MIN_UI");
            this.DSDBM_MPT_GROUP_CALL_MAX_UI = this.GetField("DSDBM_MPT_GROUP_CALL_MAX_UI");
            this.DSDBM_ANN_LEAD = this.GetField("DSDBM_ANN_LEAD");
            this.DSDBM_ANN_PREFIX = this.GetField("DSDBM_ANN_PREFIX");
            this.DSDBM_ANN_FLEET = this.GetField("DSDBM_ANN_FLEET");
            this.DSDBM_ANN_UIID = this.GetField("DSDBM_ANN_UIID");
            this.DSDBM_DMR_STARTUP_ZONE_NAME = this.GetField("DSDBM_DMR_STARTUP_ZONE_NAME");
            this.DSDBM_DMR_STARTUP_WORKGROUP_NAME = this.GetField("DSDBM_DMR_STARTUP_WORKGROUP_NAME");
            this.DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED = this.GetField("DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED");
            this.DSDBM_DMR_STARTUP_GROUP_ALLOW_AFFILIATION = this.GetField("DSDBM_DMR_STARTUP_GROUP_ALLOW_AFFILIATION");
            this.DSDBM_DMR_HOME_ZONE_NAME = this.GetField("DSDBM_DMR_HOME_ZONE_NAME");
            this.DSDBM_DMR_HOME_WORKGROUP_NAME = this.GetField("DSDBM_DMR_HOME_WORKGROUP_NAME");
            this.DSDBM_DMR_HOME_GROUP_SUBSCRIBED = this.GetField("DSDBM_DMR_HOME_GROUP_SUBSCRIBED");
            this.DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION = this.GetField("DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION");
            this.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME = this.GetField("DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME");
        }
    }

    /// <summary>
    /// Row view bound to a parent DSDBM_MPT_D_RU_RADIO_UNIT through Row&lt;T&gt;. Parent supplies
    /// the column handles and RecordNumber picks the record. Two row objects with the same Parent
    /// and RecordNumber therefore see and change the same stored values, and a write through one is
    /// visible through the other.
    /// </summary>
    public class DSDBM_MPT_D_RU_RADIO_UNITRow :
        Row<DSDBM_MPT_D_RU_RADIO_UNIT>
    {
        /// <summary>
        /// Integer columns use the Long accessors both ways. The getter's result is returned as int
        /// with no cast, and the setter passes value straight through. For example, setting 5 calls
        /// set_ValueLongUnsafe(RecordNumber, 5) on this column, and a later get on the same record
        /// returns whatever the column then holds for it.
        /// </summary>
        public int DSDBM_MPT_RADIO_UNIT_ID
        {
            get => this.Parent.DSDBM_MPT_RADIO_UNIT_ID.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_RADIO_UNIT_ID.set_ValueLongUnsafe(this.RecordNumber, value);
        }

        /// <summary>
        /// String columns use the String accessors. The value passes through unchanged in this
        /// class, so any trimming, length limit or null handling comes only from the field
        /// implementation.
        /// </summary>
        public string DSDBM_MPT_ALIAS
        {
            get => this.Parent.DSDBM_MPT_ALIAS.get_ValueStringUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_ALIAS.set_ValueStringUnsafe(this.RecordNumber, value);
        }

        /// <summary>
        /// Enum-typed columns are stored as integers: the setter writes (int)value and the getter
        /// casts the stored integer back. A C# enum cast does not check membership, so a stored
        /// integer with no matching dsdbm_enable_t member comes back as an unnamed enum value
        /// rather than causing an error.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE
        {
            get => (dsdbm_enable_t) this.Parent.DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_RADIO_ALIAS_USER_CONFIGURABLE.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }

        public int DSDBM_MPT_INDIVIDUAL_CALL_MIN
        {
            get => this.Parent.DSDBM_MPT_INDIVIDUAL_CALL_MIN.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_INDIVIDUAL_CALL_MIN.set_ValueLongUnsafe(this.RecordNumber, value);
        }

        public int DSDBM_MPT_INDIVIDUAL_CALL_MAX
        {
            get => this.Parent.DSDBM_MPT_INDIVIDUAL_CALL_MAX.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_INDIVIDUAL_CALL_MAX.set_ValueLongUnsafe(this.RecordNumber, value);
        }

        public int DSDBM_MPT_GROUP_CALL_MIN
        {
            get => this.Parent.DSDBM_MPT_GROUP_CALL_MIN.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_GROUP_CALL_MIN.set_ValueLongUnsafe(this.RecordNumber, value);
        }

        public int DSDBM_MPT_GROUP_CALL_MAX
        {
            get => this.Parent.DSDBM_MPT_GROUP_CALL_MAX.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_GROUP_CALL_MAX.set_ValueLongUnsafe(this.RecordNumber, value);
        }

        /// <summary>
        /// Same integer round trip, using dsdbm_controlCategory_t. A member whose underlying value
        /// is 2 is written as 2 and read back as that same member.
        /// </summary>
        public dsdbm_controlCategory_t DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY
        {
            get => (dsdbm_controlCategory_t) this.Parent.DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_RADIO_UNIT_CONTROL_CATEGORY.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }

        public dsdbm_enable_t DSDBM_MPT_USER_GROUP_SELECT
        {
            get => (dsdbm_enable_t) this.Parent.DSDBM_MPT_USER_GROUP_SELECT.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_USER_GROUP_SELECT.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }

        /// <summary>
        /// The home zone and network ID are plain int columns here, not enums. Any value the field
        /// accepts is passed through without mapping.
        /// </summary>
        public int DSDBM_MPT_HOME_ZONE
        {
            get => this.Parent.DSDBM_MPT_HOME_ZONE.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_HOME_ZONE.set_ValueLongUnsafe(this.RecordNumber, value);
        }

        public int DSDBM_MPT_UNIT_ID_NETWORK_ID
        {
            get => this.Parent.DSDBM_MPT_UNIT_ID_NETWORK_ID.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_UNIT_ID_NETWORK_ID.set_ValueLongUnsafe(this.RecordNumber, value);
        }

        /// <summary>
        /// The following enable flags all share the dsdbm_enable_t type and the same cast pattern.
        /// Each is its own column, so setting one flag leaves the others unchanged.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_USER_GROUP_EDIT
        {
            get => (dsdbm_enable_t) this.Parent.DSDBM_MPT_USER_GROUP_EDIT.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_USER_GROUP_EDIT.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }

        public dsdbm_enable_t DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE
        {
            get => (dsdbm_enable_t) this.Parent.DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_HOMEZONE_TYPE_USER_SELECTABLE.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }

        public dsdbm_enable_t DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES
        {
            get => (dsdbm_enable_t) this.Parent.DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_SUBSCRIBE_NEW_ENTRIES.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }

        public dsdbm_enable_t DSDBM_MPT_USER_GROUP_OVERRIDE
        {
            get => (dsdbm_enable_t) this.Parent.DSDBM_MPT_USER_GROUP_OVERRIDE.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_USER_GROUP_OVERRIDE.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }

        /// <summary>
        /// The longest property name follows the same pattern. Its column handle was looked up over
        /// two lines in the constructor.
        /// </summary>
        public dsdbm_enable_t DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED
        {
            get => (dsdbm_enable_t) this.Parent.DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_HOMEGROUP_TOGGLE_LEAVES_CURRENT_GROUP_SUBSCRIBED.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }

        public dsdbm_enable_t DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES
        {
            get => (dsdbm_enable_t) this.Parent.DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_USE_SPECIFIC_ZONE_FOR_NEW_ENTRIES.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }

        public dsdbm_enable_t DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE
        {
            get => (dsdbm_enable_t) this.Parent.DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_ALLOW_INDIVIDUAL_CALL_OVERRIDE.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }

        public dsdbm_enable_t DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE
        {
            get => (dsdbm_enable_t) this.Parent.DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_DMR_NOTIFY_NODE_ON_ALIAS_CHANGE.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }

        /// <summary>
        /// psmp_trunkedStartupGroupUseCase_t is stored just like the dsdbm enums: written as
        /// (int)value and cast back on read.
        /// </summary>
        public psmp_trunkedStartupGroupUseCase_t DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE
        {
            get => (psmp_trunkedStartupGroupUseCase_t) this.Parent.DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_TRUNKED_STARTUP_GROUP_USE_CASE.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }

        /// <summary>
        /// The option is stored as an integer through dsdbm_autoModeWorkgroup_t. It is a separate
        /// column from the workgroup reference below, and setting it does not change that
        /// reference.
        /// </summary>
        public dsdbm_autoModeWorkgroup_t DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_OPTION
        {
            get => (dsdbm_autoModeWorkgroup_t) this.Parent.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_OPTION.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_OPTION.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }

        /// <summary>
        /// The workgroup reference is an int column. It is distinct from the
        /// DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME string column at the end of this class, and
        /// writing either one leaves the other as it was.
        /// </summary>
        public int DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_REF
        {
            get => this.Parent.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_REF.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_REF.set_ValueLongUnsafe(this.RecordNumber, value);
        }

        /// <summary>
        /// Alias format uses dsdbm_dmrTextType_t with the same integer cast. An out-of-range stored
        /// number reads back unchecked.
        /// </summary>
        public dsdbm_dmrTextType_t DSDBM_DMR_ALIAS_FORMAT
        {
            get => (dsdbm_dmrTextType_t) this.Parent.DSDBM_DMR_ALIAS_FORMAT.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_DMR_ALIAS_FORMAT.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }


        /// <summary>
        /// First of the _UI integer properties. Each reads and writes its own _UI column, separate
        /// from the same-named column without the suffix, so the two can hold different values for
        /// one record.
        /// </summary>
        public int DSDBM_MPT_RADIO_UNIT_ID_UI
        {
            get => this.Parent.DSDBM_MPT_RADIO_UNIT_ID_UI.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_RADIO_UNIT_ID_UI.set_ValueLongUnsafe(this.RecordNumber, value);
        }
        public int DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI
        {
            get => this.Parent.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_INDIVIDUAL_CALL_MIN_UI.set_ValueLongUnsafe(this.RecordNumber, value);
        }
        public int DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI
        {
            get => this.Parent.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_INDIVIDUAL_CALL_MAX_UI.set_ValueLongUnsafe(this.RecordNumber, value);
        }
        public int DSDBM_MPT_GROUP_CALL_MIN_UI
        {
            get => this.Parent.DSDBM_MPT_GROUP_CALL_MIN_UI.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_GROUP_CALL_MIN_UI.set_ValueLongUnsafe(this.RecordNumber, value);
        }
        public int DSDBM_MPT_GROUP_CALL_MAX_UI
        {
            get => this.Parent.DSDBM_MPT_GROUP_CALL_MAX_UI.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_MPT_GROUP_CALL_MAX_UI.set_ValueLongUnsafe(this.RecordNumber, value);
        }
        /// <summary>
        /// DSDBM_ANN_LEAD and DSDBM_ANN_UIID are int columns, while DSDBM_ANN_PREFIX and
        /// DSDBM_ANN_FLEET below are string columns. The accessor family follows each property's
        /// declared type.
        /// </summary>
        public int DSDBM_ANN_LEAD
        {
            get => this.Parent.DSDBM_ANN_LEAD.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_ANN_LEAD.set_ValueLongUnsafe(this.RecordNumber, value);
        }
        /// <summary>
        /// String column read and written with the String accessors, with no conversion in this
        /// class.
        /// </summary>
        public string DSDBM_ANN_PREFIX
        {
            get => this.Parent.DSDBM_ANN_PREFIX.get_ValueStringUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_ANN_PREFIX.set_ValueStringUnsafe(this.RecordNumber, value);
        }
        public string DSDBM_ANN_FLEET
        {
            get => this.Parent.DSDBM_ANN_FLEET.get_ValueStringUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_ANN_FLEET.set_ValueStringUnsafe(this.RecordNumber, value);
        }
        public int DSDBM_ANN_UIID
        {
            get => this.Parent.DSDBM_ANN_UIID.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_ANN_UIID.set_ValueLongUnsafe(this.RecordNumber, value);
        }
        /// <summary>
        /// Startup zone and workgroup are kept as string names, each in its own column. Setting one
        /// name does not resolve or update any integer column in this class.
        /// </summary>
        public string DSDBM_DMR_STARTUP_ZONE_NAME
        {
            get => this.Parent.DSDBM_DMR_STARTUP_ZONE_NAME.get_ValueStringUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_DMR_STARTUP_ZONE_NAME.set_ValueStringUnsafe(this.RecordNumber, value);
        }
        public string DSDBM_DMR_STARTUP_WORKGROUP_NAME
        {
            get => this.Parent.DSDBM_DMR_STARTUP_WORKGROUP_NAME.get_ValueStringUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_DMR_STARTUP_WORKGROUP_NAME.set_ValueStringUnsafe(this.RecordNumber, value);
        }
        /// <summary>
        /// Subscription state uses dsdbm_mptGroupIsSubscribed_t, while the affiliation property
        /// below uses dsdbm_yesNo_t. Both are stored as integers through the same cast pattern.
        /// </summary>
        public dsdbm_mptGroupIsSubscribed_t DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED
        {
            get => (dsdbm_mptGroupIsSubscribed_t) this.Parent.DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_DMR_STARTUP_GROUP_SUBSCRIBED.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }
        public dsdbm_yesNo_t DSDBM_DMR_STARTUP_GROUP_ALLOW_AFFILIATION
        {
            get => (dsdbm_yesNo_t) this.Parent.DSDBM_DMR_STARTUP_GROUP_ALLOW_AFFILIATION.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_DMR_STARTUP_GROUP_ALLOW_AFFILIATION.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }
        /// <summary>
        /// Home zone and workgroup names repeat the startup layout as separate string columns. They
        /// are independent of the integer DSDBM_MPT_HOME_ZONE column above.
        /// </summary>
        public string DSDBM_DMR_HOME_ZONE_NAME
        {
            get => this.Parent.DSDBM_DMR_HOME_ZONE_NAME.get_ValueStringUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_DMR_HOME_ZONE_NAME.set_ValueStringUnsafe(this.RecordNumber, value);
        }
        public string DSDBM_DMR_HOME_WORKGROUP_NAME
        {
            get => this.Parent.DSDBM_DMR_HOME_WORKGROUP_NAME.get_ValueStringUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_DMR_HOME_WORKGROUP_NAME.set_ValueStringUnsafe(this.RecordNumber, value);
        }
        /// <summary>
        /// Home group subscription mirrors the startup one, with the same enum type and integer
        /// storage.
        /// </summary>
        public dsdbm_mptGroupIsSubscribed_t DSDBM_DMR_HOME_GROUP_SUBSCRIBED
        {
            get => (dsdbm_mptGroupIsSubscribed_t) this.Parent.DSDBM_DMR_HOME_GROUP_SUBSCRIBED.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_DMR_HOME_GROUP_SUBSCRIBED.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }
        /// <summary>
        /// Home group affiliation uses dsdbm_yesNo_t, cast to int on write and back on read.
        /// </summary>
        public dsdbm_yesNo_t DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION
        {
            get => (dsdbm_yesNo_t) this.Parent.DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION.get_ValueLongUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_DMR_HOME_GROUP_ALLOW_AFFILIATION.set_ValueLongUnsafe(this.RecordNumber, (int) value);
        }
        /// <summary>
        /// Last column of the second group. It is a string name kept apart from the integer
        /// DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_REF, and nothing here links the two values.
        /// </summary>
        public string DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME
        {
            get => this.Parent.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME.get_ValueStringUnsafe(this.RecordNumber);
            set => this.Parent.DSDBM_TRUNKED_AUTO_MODE_WORKGROUP_NAME.set_ValueStringUnsafe(this.RecordNumber, value);
        }
    }
}
