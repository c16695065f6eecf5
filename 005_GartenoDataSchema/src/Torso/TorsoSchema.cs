/*
 * Maps named fields of a partitioned record store onto typed C# members for four record kinds: a
 * portable selector and switch configuration, two advanced APCO options, APCO encryption key
 * entries, and global APCO encryption settings. Each schema class is built from an IDbPartition,
 * passes a distinct integer to its DataSchemaItem base, and resolves each field handle once, by
 * literal name, in its constructor. Each paired Row class reaches those handles through Parent and
 * reads or writes the value stored at its own RecordNumber. The handles must therefore be resolved
 * before any row property is used, which the readonly fields and constructor assignment guarantee.
 */
namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Schema for the portable selector record kind. Each public field is a handle to one stored
    /// column, and DSDBM_PORTABLERow uses these handles to get and set values for a single record.
    /// </summary>
    public class DSDBM_PORTABLE : DataSchemaItem<DSDBM_PORTABLERow>
    {
        /// <summary>
        /// Each handle is readonly, so it can be set only in the constructor below and stays the
        /// same for the life of the schema object; rows share these handles through Parent.
        /// </summary>
        public readonly Types.IDbField DSDBM_SELECTOR_SETTINGS_TYPE;
        public readonly Types.IDbField DSDBM_16WAY_SELECTOR_OPERATION;
        public readonly Types.IDbField DSDBM_3WAY_SELECTOR_OPERATION;
        public readonly Types.IDbField DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT;
        public readonly Types.IDbField DSDBM_3WAY_SWITCH_VALUES;
        public readonly Types.IDbField DSDBM_3WAY_SELECTOR_ASSIGNMENT;
        public readonly Types.IDbField DSDBM_16WAY_SELECTOR_ASSIGNMENT;
        public readonly Types.IDbField DSDBM_3WAY_SWITCH_ENABLED_STATE;
        public readonly Types.IDbField DSDBM_3WAY_SCANNING_GROUP;
        public readonly Types.IDbField DSDBM_MPT_DMR_NETWORK_ID;
        public readonly Types.IDbField DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE;
        public readonly Types.IDbField DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBERS;
        public readonly Types.IDbField DSDBM_3WAY_SWITCH_VALUE_A;
        public readonly Types.IDbField DSDBM_3WAY_SWITCH_VALUE_B;
        public readonly Types.IDbField DSDBM_3WAY_SWITCH_VALUE_C;
        public readonly Types.IDbField DSDBM_3WAY_SWITCH_ENABLED_STATE_A;
        public readonly Types.IDbField DSDBM_3WAY_SWITCH_ENABLED_STATE_B;
        public readonly Types.IDbField DSDBM_3WAY_SWITCH_ENABLED_STATE_C;
        public readonly Types.IDbField DSDBM_3WAY_SCANNING_ZONEID;
        public readonly Types.IDbField DSDBM_3WAY_SCANNING_GROUP_NUMBER;
        public readonly Types.IDbField DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL;
        public readonly Types.IDbField DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL;
        public readonly Types.IDbField DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_A;
        public readonly Types.IDbField DSDBM_3WAY_VA_FILENAME_A;
        public readonly Types.IDbField DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_B;
        public readonly Types.IDbField DSDBM_3WAY_VA_FILENAME_B;
        public readonly Types.IDbField DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_C;
        public readonly Types.IDbField DSDBM_3WAY_VA_FILENAME_C;
        public readonly Types.IDbField DSDBM_3WAY_TRUNKED_VALUE_A;
        public readonly Types.IDbField DSDBM_3WAY_TRUNKED_VALUE_B;
        public readonly Types.IDbField DSDBM_3WAY_TRUNKED_VALUE_C;
        
        /// <summary>
        /// The integer given to the base constructor differs for each schema class in this
        /// namespace (220 to 223); keep it paired with this class when editing, since it travels
        /// with the partition into DataSchemaItem.
        /// </summary>
        public DSDBM_PORTABLE(Types.IDbPartition partition)
            : base(220, partition)
        {
            // Each lookup uses the literal string, not the C# member name, so renaming a field
            // here leaves the stored name unchanged; a typo in the string changes which stored
            // field the handle refers to, and the compiler cannot catch it.
            DSDBM_SELECTOR_SETTINGS_TYPE = GetField("DSDBM_SELECTOR_SETTINGS_TYPE");
            DSDBM_16WAY_SELECTOR_OPERATION = GetField("DSDBM_16WAY_SELECTOR_OPERATION");
            DSDBM_3WAY_SELECTOR_OPERATION = GetField("DSDBM_3WAY_SELECTOR_OPERATION");
            DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT = GetField("DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT");
            DSDBM_3WAY_SWITCH_VALUES = GetField("DSDBM_3WAY_SWITCH_VALUES");
            DSDBM_3WAY_SELECTOR_ASSIGNMENT = GetField("DSDBM_3WAY_SELECTOR_ASSIGNMENT");
            DSDBM_16WAY_SELECTOR_ASSIGNMENT = GetField("DSDBM_16WAY_SELECTOR_ASSIGNMENT");
            DSDBM_3WAY_SWITCH_ENABLED_STATE = GetField("DSDBM_3WAY_SWITCH_ENABLED_STATE");
            DSDBM_3WAY_SCANNING_GROUP = GetField("DSDBM_3WAY_SCANNING_GROUP");
            DSDBM_MPT_DMR_NETWORK_ID = GetField("DSDBM_MPT_DMR_NETWORK_ID");
            DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE = GetField("DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE");
            DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBERS = GetField("DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBERS");
            DSDBM_3WAY_SWITCH_VALUE_A = GetField("DSDBM_3WAY_SWITCH_VALUE_A");
            DSDBM_3WAY_SWITCH_VALUE_B = GetField("DSDBM_3WAY_SWITCH_VALUE_B");
            DSDBM_3WAY_SWITCH_VALUE_C = GetField("DSDBM_3WAY_SWITCH_VALUE_C");
            DSDBM_3WAY_SWITCH_ENABLED_STATE_A = GetField("DSDBM_3WAY_SWITCH_ENABLED_STATE_A");
            DSDBM_3WAY_SWITCH_ENABLED_STATE_B = GetField("DSDBM_3WAY_SWITCH_ENABLED_STATE_B");
            DSDBM_3WAY_SWITCH_ENABLED_STATE_C = GetField("DSDBM_3WAY_SWITCH_ENABLED_STATE_C");
            DSDBM_3WAY_SCANNING_ZONEID = GetField("DSDBM_3WAY_SCANNING_ZONEID");
            DSDBM_3WAY_SCANNING_GROUP_NUMBER = GetField("DSDBM_3WAY_SCANNING_GROUP_NUMBER");
            DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL = GetField("DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL");
            DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL = GetField("DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL");
            DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_A = GetField("DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_A");
            DSDBM_3WAY_VA_FILENAME_A = GetField("DSDBM_3WAY_VA_FILENAME_A");
            DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_B = GetField("DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_B");
            DSDBM_3WAY_VA_FILENAME_B = GetField("DSDBM_3WAY_VA_FILENAME_B");
            DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_C = GetField("DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_C");
            DSDBM_3WAY_VA_FILENAME_C = GetField("DSDBM_3WAY_VA_FILENAME_C");
            DSDBM_3WAY_TRUNKED_VALUE_A = GetField("DSDBM_3WAY_TRUNKED_VALUE_A");
            DSDBM_3WAY_TRUNKED_VALUE_B = GetField("DSDBM_3WAY_TRUNKED_VALUE_B");
            DSDBM_3WAY_TRUNKED_VALUE_C = GetField("DSDBM_3WAY_TRUNKED_VALUE_C");
            
        }
    }
    
    /// <summary>
    /// Typed view of one portable record. Every property goes through the matching handle on Parent
    /// with this.RecordNumber, so two rows with different record numbers read and write different
    /// slots of the same field.
    /// </summary>
    public class DSDBM_PORTABLERow : Row<DSDBM_PORTABLE>
    {
        
        /// <summary>
        /// Enum properties are stored as plain integers: the getter casts the integer read back to
        /// the enum, and the setter casts the enum to int before writing.
        /// </summary>
        public iohp_portableSelectorSettings_t DSDBM_SELECTOR_SETTINGS_TYPE {
            get {
                // The cast does no range check, so a stored integer with no matching enum member
                // still comes back as an enum value; for example, a stored 9 is returned as
                // (iohp_portableSelectorSettings_t)9 and prints as 9.
                return (iohp_portableSelectorSettings_t)Parent.DSDBM_SELECTOR_SETTINGS_TYPE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                // Writing stores the enum's integer value; the handle, not this property, decides
                // what happens to values the field does not accept.
                Parent.DSDBM_SELECTOR_SETTINGS_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        /// <summary>
        /// The 16-way and 3-way operation fields share the type iohp_portableSelectorOperation_t
        /// but are separate stored fields, so setting one leaves the other unchanged.
        /// </summary>
        public iohp_portableSelectorOperation_t DSDBM_16WAY_SELECTOR_OPERATION {
            get {
                return (iohp_portableSelectorOperation_t)Parent.DSDBM_16WAY_SELECTOR_OPERATION.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_16WAY_SELECTOR_OPERATION.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        public iohp_portableSelectorOperation_t DSDBM_3WAY_SELECTOR_OPERATION {
            get {
                return (iohp_portableSelectorOperation_t)Parent.DSDBM_3WAY_SELECTOR_OPERATION.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_SELECTOR_OPERATION.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        /// <summary>
        /// Stored as an integer and exposed as iohp_portable3WayZoneAssignment_t through the same
        /// cast-in, cast-out pattern as the other enum properties.
        /// </summary>
        public iohp_portable3WayZoneAssignment_t DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT {
            get {
                return (iohp_portable3WayZoneAssignment_t)Parent.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_SELECTOR_ZONE_ASSIGNMENT.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        /// <summary>
        /// List-valued field: get_ValueNumListUnsafe and set_ValueNumListUnsafe move a whole
        /// Types.Vector.VLong for this record in one call instead of a single integer.
        /// </summary>
        public Types.Vector.VLong DSDBM_3WAY_SWITCH_VALUES {
            get {
                return Parent.DSDBM_3WAY_SWITCH_VALUES.get_ValueNumListUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_SWITCH_VALUES.set_ValueNumListUnsafe(this.RecordNumber, value);
            }
        }
        
        /// <summary>
        /// DSDBM_3WAY_SELECTOR_ASSIGNMENT and DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL below share
        /// the type iohp_portable3WayAssignment_t but are separate fields with separate handles.
        /// </summary>
        public iohp_portable3WayAssignment_t DSDBM_3WAY_SELECTOR_ASSIGNMENT {
            get {
                return (iohp_portable3WayAssignment_t)Parent.DSDBM_3WAY_SELECTOR_ASSIGNMENT.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_SELECTOR_ASSIGNMENT.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        public iohp_portable16WayAssignment_t DSDBM_16WAY_SELECTOR_ASSIGNMENT {
            get {
                return (iohp_portable16WayAssignment_t)Parent.DSDBM_16WAY_SELECTOR_ASSIGNMENT.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_16WAY_SELECTOR_ASSIGNMENT.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        /// <summary>
        /// This list and the lettered DSDBM_3WAY_SWITCH_ENABLED_STATE_A, _B and _C properties are
        /// separate stored fields; nothing in these classes copies values between the list and the
        /// lettered fields.
        /// </summary>
        public Types.Vector.VLong DSDBM_3WAY_SWITCH_ENABLED_STATE {
            get {
                return Parent.DSDBM_3WAY_SWITCH_ENABLED_STATE.get_ValueNumListUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_SWITCH_ENABLED_STATE.set_ValueNumListUnsafe(this.RecordNumber, value);
            }
        }
        
        /// <summary>
        /// Integer properties need no cast: get_ValueLongUnsafe returns an int here and the setter
        /// passes the value through unchanged.
        /// </summary>
        public int DSDBM_3WAY_SCANNING_GROUP {
            get {
                return Parent.DSDBM_3WAY_SCANNING_GROUP.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_SCANNING_GROUP.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        /// <summary>
        /// Plain integer with no conversion or range check in this property; what the field accepts
        /// is decided by the handle.
        /// </summary>
        public int DSDBM_MPT_DMR_NETWORK_ID {
            get {
                return Parent.DSDBM_MPT_DMR_NETWORK_ID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_MPT_DMR_NETWORK_ID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        /// <summary>
        /// Uses pcapps_chanListTypeSelect_t rather than one of the iohp_ enums, but is stored and
        /// converted the same way: int on disk, cast on read and write.
        /// </summary>
        public pcapps_chanListTypeSelect_t DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE {
            get {
                return (pcapps_chanListTypeSelect_t)Parent.DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_MPT_DMR_16_WAY_SELECTOR_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        /// <summary>
        /// This list sits alongside the lettered DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_A to _C
        /// fields, and as with the switch values, each is read and written independently.
        /// </summary>
        public Types.Vector.VLong DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBERS {
            get {
                return Parent.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBERS.get_ValueNumListUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBERS.set_ValueNumListUnsafe(this.RecordNumber, value);
            }
        }
        
        /// <summary>
        /// First of three lettered switch value fields (A, B, C), each an int with its own handle;
        /// DSDBM_3WAY_SWITCH_VALUES above is a further separate field.
        /// </summary>
        public int DSDBM_3WAY_SWITCH_VALUE_A {
            get {
                return Parent.DSDBM_3WAY_SWITCH_VALUE_A.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_SWITCH_VALUE_A.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public int DSDBM_3WAY_SWITCH_VALUE_B {
            get {
                return Parent.DSDBM_3WAY_SWITCH_VALUE_B.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_SWITCH_VALUE_B.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }

        public int DSDBM_3WAY_SWITCH_VALUE_C {
            get {
                return Parent.DSDBM_3WAY_SWITCH_VALUE_C.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_SWITCH_VALUE_C.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        /// <summary>
        /// Lettered enabled states use dsdbm_enable_t; an integer outside its named members is
        /// returned unchanged by the cast, as with the other enum properties.
        /// </summary>
        public dsdbm_enable_t DSDBM_3WAY_SWITCH_ENABLED_STATE_A {
            get {
                return (dsdbm_enable_t)Parent.DSDBM_3WAY_SWITCH_ENABLED_STATE_A.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_SWITCH_ENABLED_STATE_A.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        public dsdbm_enable_t DSDBM_3WAY_SWITCH_ENABLED_STATE_B {
            get {
                return (dsdbm_enable_t)Parent.DSDBM_3WAY_SWITCH_ENABLED_STATE_B.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_SWITCH_ENABLED_STATE_B.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        public dsdbm_enable_t DSDBM_3WAY_SWITCH_ENABLED_STATE_C {
            get {
                return (dsdbm_enable_t)Parent.DSDBM_3WAY_SWITCH_ENABLED_STATE_C.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_SWITCH_ENABLED_STATE_C.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        /// <summary>
        /// DSDBM_3WAY_SCANNING_ZONEID and DSDBM_3WAY_SCANNING_GROUP_NUMBER are distinct from
        /// DSDBM_3WAY_SCANNING_GROUP above; each reads its own field.
        /// </summary>
        public int DSDBM_3WAY_SCANNING_ZONEID {
            get {
                return Parent.DSDBM_3WAY_SCANNING_ZONEID.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_SCANNING_ZONEID.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        public int DSDBM_3WAY_SCANNING_GROUP_NUMBER {
            get {
                return Parent.DSDBM_3WAY_SCANNING_GROUP_NUMBER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_SCANNING_GROUP_NUMBER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        /// <summary>
        /// The _VIRTUAL variants reuse the assignment enum types of their non-virtual counterparts
        /// but are looked up under their own names, so each pair can hold different values.
        /// </summary>
        public iohp_portable3WayAssignment_t DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL {
            get {
                return (iohp_portable3WayAssignment_t)Parent.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_SELECTOR_ASSIGNMENT_VIRTUAL.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        public iohp_portable16WayAssignment_t DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL {
            get {
                return (iohp_portable16WayAssignment_t)Parent.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_16WAY_SELECTOR_ASSIGNMENT_VIRTUAL.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        /// <summary>
        /// Each lettered slot number is an int, and the matching lettered filename below is a
        /// string; the two are separate fields, so changing one does not update the other.
        /// </summary>
        public int DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_A {
            get {
                return Parent.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_A.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_A.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        /// <summary>
        /// String fields go through get_ValueStringUnsafe and set_ValueStringUnsafe; this property
        /// passes the value straight through, so any null or length handling happens in the handle.
        /// </summary>
        public string DSDBM_3WAY_VA_FILENAME_A {
            get {
                return Parent.DSDBM_3WAY_VA_FILENAME_A.get_ValueStringUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_VA_FILENAME_A.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }
        
        public int DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_B {
            get {
                return Parent.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_B.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_B.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        public string DSDBM_3WAY_VA_FILENAME_B {
            get {
                return Parent.DSDBM_3WAY_VA_FILENAME_B.get_ValueStringUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_VA_FILENAME_B.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }
        
        public int DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_C {
            get {
                return Parent.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_C.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_VOICE_ANNUNCIATION_SLOT_NUMBER_C.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        public string DSDBM_3WAY_VA_FILENAME_C {
            get {
                return Parent.DSDBM_3WAY_VA_FILENAME_C.get_ValueStringUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_VA_FILENAME_C.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }
        
        /// <summary>
        /// The lettered trunked values are strings, while the lettered switch values above are
        /// ints, so the two sets are not interchangeable even though they share letters A to C.
        /// </summary>
        public string DSDBM_3WAY_TRUNKED_VALUE_A {
            get {
                return Parent.DSDBM_3WAY_TRUNKED_VALUE_A.get_ValueStringUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_TRUNKED_VALUE_A.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }
        
        public string DSDBM_3WAY_TRUNKED_VALUE_B {
            get {
                return Parent.DSDBM_3WAY_TRUNKED_VALUE_B.get_ValueStringUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_TRUNKED_VALUE_B.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }
        
        public string DSDBM_3WAY_TRUNKED_VALUE_C {
            get {
                return Parent.DSDBM_3WAY_TRUNKED_VALUE_C.get_ValueStringUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_3WAY_TRUNKED_VALUE_C.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }
    }
    
    /// <summary>
    /// Schema for the advanced APCO record kind, holding two handles used by
    /// DSDBM_APCO_ADVANCEDRow.
    /// </summary>
    public class DSDBM_APCO_ADVANCED : DataSchemaItem<DSDBM_APCO_ADVANCEDRow>
    {
        public readonly Types.IDbField DSDBM_APCO_ADVANCED_ADMIN_SERVICE;
        public readonly Types.IDbField DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER;

        /// <summary>
        /// Passes 221 to the base constructor, one higher than DSDBM_PORTABLE; each schema class in
        /// this namespace uses a different value.
        /// </summary>
        public DSDBM_APCO_ADVANCED(Types.IDbPartition partition)
            : base(221, partition)
        {
            DSDBM_APCO_ADVANCED_ADMIN_SERVICE = GetField("DSDBM_APCO_ADVANCED_ADMIN_SERVICE");
            DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER = GetField("DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER");
        }
    }
    
    /// <summary>
    /// Row view for the advanced APCO record kind; both properties follow the same integer-to-enum
    /// pattern as the portable row.
    /// </summary>
    public class DSDBM_APCO_ADVANCEDRow : Row<DSDBM_APCO_ADVANCED>
    {
        /// <summary>
        /// Stored as an integer and returned as dsdbm_enable_t; the setter writes (int)value for
        /// this record.
        /// </summary>
        public dsdbm_enable_t DSDBM_APCO_ADVANCED_ADMIN_SERVICE {
            get {
                return (dsdbm_enable_t)Parent.DSDBM_APCO_ADVANCED_ADMIN_SERVICE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_APCO_ADVANCED_ADMIN_SERVICE.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
        
        public dsdbm_enable_t DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER {
            get {
                return (dsdbm_enable_t)Parent.DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_APCO_ENHANCED_LSM_ADJACENT_CHANNEL_FILTER.set_ValueLongUnsafe(this.RecordNumber, (int)value);
            }
        }
    }
    
    /// <summary>
    /// Schema for APCO encryption key entries: five handles, read and written per record by
    /// DSDBM_APCO_ENCRYPT_KEYRow.
    /// </summary>
    public class DSDBM_APCO_ENCRYPT_KEY : DataSchemaItem<DSDBM_APCO_ENCRYPT_KEYRow>
    {
        public readonly Types.IDbField DSDBM_APCO_ENCRYPT_LABEL_POINTER;
        public readonly Types.IDbField DSDBM_APCO_ENCRYPT_KEY_REFERENCE;
        public readonly Types.IDbField DSDBM_APCO_ENCRYPT_RESERVED3;
        public readonly Types.IDbField DSDBM_APCO_ENCRYPT_SORT_ORDER;
        public readonly Types.IDbField DSDBM_APCO_ENCRYPT_VFIELD_LABEL;
        
        /// <summary>
        /// Passes 222 to the base constructor alongside the partition; the five lookups below run
        /// once when the schema is built.
        /// </summary>
        public DSDBM_APCO_ENCRYPT_KEY(Types.IDbPartition partition)
            : base(222, partition)
        {
            DSDBM_APCO_ENCRYPT_LABEL_POINTER = GetField("DSDBM_APCO_ENCRYPT_LABEL_POINTER");
            DSDBM_APCO_ENCRYPT_KEY_REFERENCE = GetField("DSDBM_APCO_ENCRYPT_KEY_REFERENCE");
            DSDBM_APCO_ENCRYPT_RESERVED3 = GetField("DSDBM_APCO_ENCRYPT_RESERVED3");
            DSDBM_APCO_ENCRYPT_SORT_ORDER = GetField("DSDBM_APCO_ENCRYPT_SORT_ORDER");
            DSDBM_APCO_ENCRYPT_VFIELD_LABEL = GetField("DSDBM_APCO_ENCRYPT_VFIELD_LABEL");
        }
    }
    
    /// <summary>
    /// Row view of one encryption key entry; four properties are ints and the label is a string.
    /// </summary>
    public class DSDBM_APCO_ENCRYPT_KEYRow : Row<DSDBM_APCO_ENCRYPT_KEY>
    {
        /// <summary>
        /// Both the label pointer and the key reference are plain ints read and written at this
        /// record's RecordNumber, with no conversion in this class.
        /// </summary>
        public int DSDBM_APCO_ENCRYPT_LABEL_POINTER {
            get {
                return Parent.DSDBM_APCO_ENCRYPT_LABEL_POINTER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_APCO_ENCRYPT_LABEL_POINTER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        public int DSDBM_APCO_ENCRYPT_KEY_REFERENCE {
            get {
                return Parent.DSDBM_APCO_ENCRYPT_KEY_REFERENCE.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_APCO_ENCRYPT_KEY_REFERENCE.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        /// <summary>
        /// DSDBM_APCO_ENCRYPT_RESERVED3 is exposed like any other int field, so writes through this
        /// property reach the stored record.
        /// </summary>
        public int DSDBM_APCO_ENCRYPT_RESERVED3 {
            get {
                return Parent.DSDBM_APCO_ENCRYPT_RESERVED3.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_APCO_ENCRYPT_RESERVED3.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        /// <summary>
        /// Sort order is a plain int here; this class does not reorder records when it changes.
        /// </summary>
        public int DSDBM_APCO_ENCRYPT_SORT_ORDER {
            get {
                return Parent.DSDBM_APCO_ENCRYPT_SORT_ORDER.get_ValueLongUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_APCO_ENCRYPT_SORT_ORDER.set_ValueLongUnsafe(this.RecordNumber, value);
            }
        }
        
        /// <summary>
        /// The label is stored as a string and passed through unchanged in both directions.
        /// </summary>
        public string DSDBM_APCO_ENCRYPT_VFIELD_LABEL {
            get {
                return Parent.DSDBM_APCO_ENCRYPT_VFIELD_LABEL.get_ValueStringUnsafe(this.RecordNumber);
            }
            set {
                Parent.DSDBM_APCO_ENCRYPT_VFIELD_LABEL.set_ValueStringUnsafe(this.RecordNumber, value);
            }
        }
    }
    
    /// <summary>
    /// Schema for global APCO encryption settings, resolving sixteen handles by name in its
    /// constructor.
    /// </summary>
    public class DSDBM_APCO_ENCRYPT_GLOBAL_DATA : DataSchemaItem<DSDBM_APCO_ENCRYPT_GLOBAL_DATARow>
    {
        public readonly Types.IDbField DSDBM_APCO_ENCRYPT_DELETE_ON_PROG;
        public readonly Types.IDbField DSDBM_APCO_ENCRYPT_DELETE_ON_EMERGENCY;
        public readonly Types.IDbField DSDBM_APCO_ENCRYPT_DELETE_ON_STUN;
        public readonly Types.IDbField DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT;
        public readonly Types.IDbField DSDBM_APCO_ENCRYPT_DISPLAY_NAME;
        public readonly Types.IDbField DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT;
        public readonly Types.IDbField DSDBM_APCO_ENCRYPT_LABEL_LIST_POINTER;
        public readonly Types.IDbField DSDBM_APCO_OTAR_INDIVIDUAL_RSI;
        public readonly Types.IDbField DSDBM_APCO_OTAR_DELETE_KEY_ON_KEYSET_CHANGE;
        public readonly Types.IDbField DSDBM_ENCRYPTION_GLOBAL_CKR;
        public readonly Types.IDbField DSDBM_ENCRYPTION_GLOBAL_KEY_ID;
        public readonly Types.IDbField DSDBM_ENCRYPTION_GLOBAL_KEY_DATA;
        public readonly Types.IDbField DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE;
        public readonly Types.IDbField DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH;
        public readonly Types.IDbField DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX;
        public readonly Types.IDbField DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL;
        
        /// <summary>
        /// Passes 223 to the base constructor, the last of the four values used in this namespace.
        /// </summary>
        public DSDBM_APCO_ENCRYPT_GLOBAL_DATA(Types.IDbPartition partition)
            : base(223, partition)
        {
            // Each handle is looked up by its literal name, once, during construction; as in the
            // other schema classes, the string must match the stored field name exactly.
            DSDBM_APCO_ENCRYPT_DELETE_ON_PROG = GetField("DSDBM_APCO_ENCRYPT_DELETE_ON_PROG");
            DSDBM_APCO_ENCRYPT_DELETE_ON_EMERGENCY = GetField("DSDBM_APCO_ENCRYPT_DELETE_ON_EMERGENCY");
            DSDBM_APCO_ENCRYPT_DELETE_ON_STUN = GetField("DSDBM_APCO_ENCRYPT_DELETE_ON_STUN");
            DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT = GetField("DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT");
            DSDBM_APCO_ENCRYPT_DISPLAY_NAME = GetField("DSDBM_APCO_ENCRYPT_DISPLAY_NAME");
            DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT = GetField("DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT");
            DSDBM_APCO_ENCRYPT_LABEL_LIST_POINTER = GetField("DSDBM_APCO_ENCRYPT_LABEL_LIST_POINTER");
            DSDBM_APCO_OTAR_INDIVIDUAL_RSI = GetField("DSDBM_APCO_OTAR_INDIVIDUAL_RSI");
            DSDBM_APCO_OTAR_DELETE_KEY_ON_KEYSET_CHANGE = GetField("DSDBM_APCO_OTAR_DELETE_KEY_ON_KEYSET_CHANGE");
            // The CKR, key ID, key data and key type handles are looked up independently; this
            // class keeps no link between them.
            DSDBM_ENCRYPTION_GLOBAL_CKR = GetField("DSDBM_ENCRYPTION_GLOBAL_CKR");
            DSDBM_ENCRYPTION_GLOBAL_KEY_ID = GetField("DSDBM_ENCRYPTION_GLOBAL_KEY_ID");
            DSDBM_ENCRYPTION_GLOBAL_KEY_DATA = GetField("DSDBM_ENCRYPTION_GLOBAL_KEY_DATA");
            DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE = GetField("DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE");
            DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH = GetField("DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH");
            // DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX is looked up as its own field, separate from
            // DSDBM_ENCRYPTION_GLOBAL_KEY_ID; this class does no conversion between the two.
            DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX = GetField("DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX");
            // DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL is a separate handle from
            // DSDBM_ENCRYPTION_GLOBAL_KEY_DATA, resolved by its own name.
            DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL = GetField("DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL");
            
        }
    }
    
}
