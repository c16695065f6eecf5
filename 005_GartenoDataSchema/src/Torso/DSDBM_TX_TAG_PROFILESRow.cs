/*
 * Exposes one record of the DSDBM_TX_TAG_PROFILES table as typed properties without holding any
 * values itself. Each property forwards to the column of the same name on Parent, passing
 * RecordNumber as the index, so reads and writes go through the parent's column storage, and two
 * row objects with the same Parent and RecordNumber see each other's changes. Thirty properties
 * form a grid of six message kinds by five tag kinds, each a dsdbm_enable_t kept as an integer.
 * Alongside them sit an id, a label pointer, an RSSI age limit and a string label. Every accessor
 * dereferences Parent, so Parent must be non-null before any property is used.
 */
namespace Garteno.DataSchema.Torso {
    /// <summary>
    /// The base class supplies Parent and RecordNumber; Parent's type exposes one column member per
    /// property below, which is why columns are reached by name with no casts or lookups.
    /// </summary>
    public class DSDBM_TX_TAG_PROFILESRow : Row<DSDBM_TX_TAG_PROFILES> {
        /// <summary>
        /// Integer column: the getter returns the column's value for this record as is, and the
        /// setter writes value back unchanged, with no range check made in this class.
        /// </summary>
        public int                                DSDBM_TX_TAG_PROFILE_ID {
            get {
                return Parent.DSDBM_TX_TAG_PROFILE_ID.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
        /// <summary>
        /// Read and written the same way as the id; this class does not resolve the pointer into
        /// text, and setting it does not touch DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL here.
        /// </summary>
        public int                                DSDBM_TX_TAG_PROFILE_LABEL_POINTER {
            get {
                return Parent.DSDBM_TX_TAG_PROFILE_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_PROFILE_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
        /// <summary>
        /// First of the thirty enable flags: the column holds an integer, the getter casts it to
        /// dsdbm_enable_t and the setter casts back with (int). A C# enum cast does not validate,
        /// so a stored integer with no matching dsdbm_enable_t member comes back as an unnamed enum
        /// value instead of failing.
        /// </summary>
        public dsdbm_enable_t                     DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                // Example: on a row whose RecordNumber is 3, assigning a value stores (int)value
                // at entry 3 of Parent's DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG column; reading
                // the property then casts that integer back.
                Parent.DSDBM_TX_TAG_VOICE_OPERATIONAL_DATA_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        /// <summary>
        /// The remaining voice flags follow the same pattern, each bound to its own column, so
        /// copying a block to add a flag needs the column name changed in both the getter and the
        /// setter.
        /// </summary>
        public dsdbm_enable_t                     DSDBM_TX_TAG_VOICE_AVL_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_VOICE_AVL_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_VOICE_AVL_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_VOICE_DATA_ACQUISITION_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_VOICE_DIAGNOSTICS_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_VOICE_OPERATING_MODE_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        /// <summary>
        /// Start of the AVL message group: the five tag kinds repeat in the same order as for
        /// voice, namely operational data, AVL, data acquisition, diagnostics and operating mode.
        /// </summary>
        public dsdbm_enable_t                     DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_AVL_MESSAGE_OPERATIONAL_DATA_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_AVL_MESSAGE_AVL_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_AVL_MESSAGE_DATA_ACQUISITION_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_AVL_MESSAGE_DIAGNOSTICS_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_AVL_MESSAGE_OPERATING_MODE_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        /// <summary>
        /// Startup message group, with the same five tags and the same cast-through-int storage.
        /// </summary>
        public dsdbm_enable_t                     DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATIONAL_DATA_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_STARTUP_MESSAGE_AVL_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_STARTUP_MESSAGE_DATA_ACQUISITION_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_STARTUP_MESSAGE_DIAGNOSTICS_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_STARTUP_MESSAGE_OPERATING_MODE_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        /// <summary>
        /// Data acquisition message group; no property in this class uses
        /// dsdbm_dataAcquisitionInput_t, and these are plain enable flags like the rest.
        /// </summary>
        public dsdbm_enable_t                     DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATIONAL_DATA_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_AVL_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DATA_ACQUISITION_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_DIAGNOSTICS_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_DATA_ACQUISITION_MESSAGE_OPERATING_MODE_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        /// <summary>
        /// External message group, again five flags with one column each.
        /// </summary>
        public dsdbm_enable_t                     DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATIONAL_DATA_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_EXTERNAL_MESSAGE_AVL_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DATA_ACQUISITION_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_EXTERNAL_MESSAGE_DIAGNOSTICS_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_EXTERNAL_MESSAGE_OPERATING_MODE_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        /// <summary>
        /// Fixed text message group, the last of the six; adding a message kind to this grid needs
        /// five more properties here, each naming a column that Parent exposes.
        /// </summary>
        public dsdbm_enable_t                     DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATIONAL_DATA_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_AVL_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DATA_ACQUISITION_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_DIAGNOSTICS_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        public dsdbm_enable_t                     DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG {
            get {
                return (dsdbm_enable_t                    )Parent.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_FIXED_TEXT_MESSAGE_OPERATING_MODE_TAG.set_ValueLongUnsafe(RecordNumber, (int)value);
            }
        }        
        /// <summary>
        /// Plain integer like the id, not an enable flag; this class defines no unit or bounds for
        /// the limit, and the value passes through to the column unchanged.
        /// </summary>
        public int                                DSDBM_TX_TAG_RSSI_AGE_LIMIT {
            get {
                return Parent.DSDBM_TX_TAG_RSSI_AGE_LIMIT.get_ValueLongUnsafe(RecordNumber);
            }
            set {
                Parent.DSDBM_TX_TAG_RSSI_AGE_LIMIT.set_ValueLongUnsafe(RecordNumber, value);
            }
        }
        /// <summary>
        /// The only string property: it uses get_ValueStringUnsafe and set_ValueStringUnsafe
        /// instead of the integer accessors, so its column on Parent is read and written as text.
        /// </summary>
        public string                             DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL {
            get {
                return Parent.DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL.get_ValueStringUnsafe(RecordNumber);
            }
            set {
                // Whatever string is assigned, including null or empty, is handed to the column as
                // is; this class applies no trimming or length limit.
                Parent.DSDBM_TX_TAG_PROFILE_LABEL_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value);
            }
        }
    }
}
