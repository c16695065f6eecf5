/*
 * Gives access to one partition's tables, one property per table, each built on first read and
 * then cached. The constructor only stores the partition, so no table object exists until its
 * property is read, and every table is given that same partition. Properties can be read in any
 * order because no getter depends on another. Later reads return the cached instance, so whatever
 * state a table object holds is shared by all callers of this Head.
 */
namespace Garteno.DataSchema.Head
{
    using Types;

    public class Head : IDataSchemaPartition
    {
        /// <summary>
        /// Readonly, so every table this instance builds, early or late, gets the same partition.
        /// </summary>
        private readonly IDbPartition _partition;
        /// <summary>
        /// Backing fields stay null until the matching property is first read, and null means not
        /// built yet. There is no setter or reset, so getting a fresh table needs a new Head.
        /// </summary>
        private DSDBM_ANNUNCIATOR_INDICATOR _DSDBM_ANNUNCIATOR_INDICATOR;
        private DSDBM_MENU_ENTRY_POINTS _DSDBM_MENU_ENTRY_POINTS;
        private DSDBM_MENU_STRUCTURE _DSDBM_MENU_STRUCTURE;
        private DSDBM_UI_FK_PROXY_ASSOCIATION _DSDBM_UI_FK_PROXY_ASSOCIATION;
        private DSDBM_FN_KEY _DSDBM_FN_KEY;
        private DSDBM_PROGRAMMABLE_ACTION _DSDBM_PROGRAMMABLE_ACTION;
        private DSDBM_PTTOPERATION _DSDBM_PTTOPERATION;
        private DSDBM_SPECS _DSDBM_SPECS;
        private DSDBM_UI _DSDBM_UI;
        private DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE _DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE;
        private DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE _DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE;
        private DSDBM_GPS_DISPLAY_OPTIONS _DSDBM_GPS_DISPLAY_OPTIONS;
        private DSDBM_MENU_TITLE_STRINGS _DSDBM_MENU_TITLE_STRINGS;
        private DSDBM_SOFTKEY_STRINGS _DSDBM_SOFTKEY_STRINGS;
        private DSDBM_IDLE_DISPLAY_BEHAVIOUR _DSDBM_IDLE_DISPLAY_BEHAVIOUR;
        private DSDBM_DIALLING _DSDBM_DIALLING;
        private DSDBM_SECURITY_LOCK _DSDBM_SECURITY_LOCK;
        private DSDBM_USER_PROGRAMMABILITY_LOCK _DSDBM_USER_PROGRAMMABILITY_LOCK;
        private DSDBM_MULTIPLE_REMOTE_DEVICES _DSDBM_MULTIPLE_REMOTE_DEVICES;
        private DSDBM_INFO_STRINGS _DSDBM_INFO_STRINGS;
        private DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR _DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR;
        private DSDBM_GPS_UTM_DEFINITIONS _DSDBM_GPS_UTM_DEFINITIONS;
        private DSDBM_CONTROL_HEAD_CLOCK_SHIFTER _DSDBM_CONTROL_HEAD_CLOCK_SHIFTER;
        private DSDBM_KEYPAD_LOCK_SETTINGS _DSDBM_KEYPAD_LOCK_SETTINGS;
        private DSDBM_APCO_GLOBAL_SETTINGS _DSDBM_APCO_GLOBAL_SETTINGS;
        private DSDBM_RADIO_FUNCTIONS _DSDBM_RADIO_FUNCTIONS;
        private DSDBM_MENU_STRUCTURE_CONVENTIONAL _DSDBM_MENU_STRUCTURE_CONVENTIONAL;
        private DSDBM_MENU_STRUCTURE_TRUNKED _DSDBM_MENU_STRUCTURE_TRUNKED;
        private DSDBM_MENU_STRUCTURE_POPUPS _DSDBM_MENU_STRUCTURE_POPUPS;
        private DSDBM_MENU_STRUCTURE_APCO _DSDBM_MENU_STRUCTURE_APCO;
        private DSDBM_MENU_STRUCTURE_MULTI_CONV _DSDBM_MENU_STRUCTURE_MULTI_CONV;
        private DSDBM_UTM_ELLIPSOID_LOOKUP _DSDBM_UTM_ELLIPSOID_LOOKUP;
        private DSDBM_UTM_MERCATOR_LOOKUP _DSDBM_UTM_MERCATOR_LOOKUP;
        private DSDBM_RADIO_FUNCTIONS_VIRTUAL _DSDBM_RADIO_FUNCTIONS_VIRTUAL;

        /// <summary>
        /// Stores the partition without a null check and builds nothing, so no table constructor
        /// runs until a property is read.
        /// </summary>
        public Head(IDbPartition partition) { _partition = partition; }

        /// <summary>
        /// The partition the tables read and write.
        /// </summary>
        public IDbPartition Partition { get { return _partition; } }
        /// <summary>
        /// Every property below follows this lazy pattern. On the first read the field is null, so
        /// the table is constructed with the partition and stored; a second read skips the
        /// constructor and returns that same object. If the constructor throws, nothing is stored
        /// and the next read tries again.
        /// </summary>
        public DSDBM_ANNUNCIATOR_INDICATOR DSDBM_ANNUNCIATOR_INDICATOR { get { if (_DSDBM_ANNUNCIATOR_INDICATOR == null) { _DSDBM_ANNUNCIATOR_INDICATOR = new DSDBM_ANNUNCIATOR_INDICATOR(_partition); } return _DSDBM_ANNUNCIATOR_INDICATOR; } }
        public DSDBM_MENU_ENTRY_POINTS DSDBM_MENU_ENTRY_POINTS { get { if (_DSDBM_MENU_ENTRY_POINTS == null) { _DSDBM_MENU_ENTRY_POINTS = new DSDBM_MENU_ENTRY_POINTS(_partition); } return _DSDBM_MENU_ENTRY_POINTS; } }
        /// <summary>
        /// This is a separate class and cache from the menu structure variants further down.
        /// Reading it builds none of the conventional, trunked, popup, APCO or multi-conv tables.
        /// </summary>
        public DSDBM_MENU_STRUCTURE DSDBM_MENU_STRUCTURE { get { if (_DSDBM_MENU_STRUCTURE == null) { _DSDBM_MENU_STRUCTURE = new DSDBM_MENU_STRUCTURE(_partition); } return _DSDBM_MENU_STRUCTURE; } }
        public DSDBM_UI_FK_PROXY_ASSOCIATION DSDBM_UI_FK_PROXY_ASSOCIATION { get { if (_DSDBM_UI_FK_PROXY_ASSOCIATION == null) { _DSDBM_UI_FK_PROXY_ASSOCIATION = new DSDBM_UI_FK_PROXY_ASSOCIATION(_partition); } return _DSDBM_UI_FK_PROXY_ASSOCIATION; } }
        public DSDBM_FN_KEY DSDBM_FN_KEY { get { if (_DSDBM_FN_KEY == null) { _DSDBM_FN_KEY = new DSDBM_FN_KEY(_partition); } return _DSDBM_FN_KEY; } }
        public DSDBM_PROGRAMMABLE_ACTION DSDBM_PROGRAMMABLE_ACTION { get { if (_DSDBM_PROGRAMMABLE_ACTION == null) { _DSDBM_PROGRAMMABLE_ACTION = new DSDBM_PROGRAMMABLE_ACTION(_partition); } return _DSDBM_PROGRAMMABLE_ACTION; } }
        public DSDBM_PTTOPERATION DSDBM_PTTOPERATION { get { if (_DSDBM_PTTOPERATION == null) { _DSDBM_PTTOPERATION = new DSDBM_PTTOPERATION(_partition); } return _DSDBM_PTTOPERATION; } }
        /// <summary>
        /// Each cache is independent. Reading DSDBM_SPECS after DSDBM_UI_FK_PROXY_ASSOCIATION
        /// leaves the UI, keypad and other fields null until their own first read.
        /// </summary>
        public DSDBM_SPECS DSDBM_SPECS { get { if (_DSDBM_SPECS == null) { _DSDBM_SPECS = new DSDBM_SPECS(_partition); } return _DSDBM_SPECS; } }
        public DSDBM_UI DSDBM_UI { get { if (_DSDBM_UI == null) { _DSDBM_UI = new DSDBM_UI(_partition); } return _DSDBM_UI; } }
        public DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE { get { if (_DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE == null) { _DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE = new DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE(_partition); } return _DSDBM_KEYPAD_SYMBOLS_ALPHA_MODE; } }
        public DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE { get { if (_DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE == null) { _DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE = new DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE(_partition); } return _DSDBM_KEYPAD_SYMBOLS_NUMERIC_MODE; } }
        /// <summary>
        /// Example trace: reading GPS display options, then UTM definitions, then GPS display
        /// options again builds two tables in total. The third read returns the first-built object.
        /// </summary>
        public DSDBM_GPS_DISPLAY_OPTIONS DSDBM_GPS_DISPLAY_OPTIONS { get { if (_DSDBM_GPS_DISPLAY_OPTIONS == null) { _DSDBM_GPS_DISPLAY_OPTIONS = new DSDBM_GPS_DISPLAY_OPTIONS(_partition); } return _DSDBM_GPS_DISPLAY_OPTIONS; } }
        public DSDBM_MENU_TITLE_STRINGS DSDBM_MENU_TITLE_STRINGS { get { if (_DSDBM_MENU_TITLE_STRINGS == null) { _DSDBM_MENU_TITLE_STRINGS = new DSDBM_MENU_TITLE_STRINGS(_partition); } return _DSDBM_MENU_TITLE_STRINGS; } }
        public DSDBM_SOFTKEY_STRINGS DSDBM_SOFTKEY_STRINGS { get { if (_DSDBM_SOFTKEY_STRINGS == null) { _DSDBM_SOFTKEY_STRINGS = new DSDBM_SOFTKEY_STRINGS(_partition); } return _DSDBM_SOFTKEY_STRINGS; } }
        public DSDBM_IDLE_DISPLAY_BEHAVIOUR DSDBM_IDLE_DISPLAY_BEHAVIOUR { get { if (_DSDBM_IDLE_DISPLAY_BEHAVIOUR == null) { _DSDBM_IDLE_DISPLAY_BEHAVIOUR = new DSDBM_IDLE_DISPLAY_BEHAVIOUR(_partition); } return _DSDBM_IDLE_DISPLAY_BEHAVIOUR; } }
        public DSDBM_DIALLING DSDBM_DIALLING { get { if (_DSDBM_DIALLING == null) { _DSDBM_DIALLING = new DSDBM_DIALLING(_partition); } return _DSDBM_DIALLING; } }
        /// <summary>
        /// Table constructors run inside the getter, so any cost or exception in one appears at the
        /// call site that first reads the property, not when the Head is created.
        /// </summary>
        public DSDBM_SECURITY_LOCK DSDBM_SECURITY_LOCK { get { if (_DSDBM_SECURITY_LOCK == null) { _DSDBM_SECURITY_LOCK = new DSDBM_SECURITY_LOCK(_partition); } return _DSDBM_SECURITY_LOCK; } }
        public DSDBM_USER_PROGRAMMABILITY_LOCK DSDBM_USER_PROGRAMMABILITY_LOCK { get { if (_DSDBM_USER_PROGRAMMABILITY_LOCK == null) { _DSDBM_USER_PROGRAMMABILITY_LOCK = new DSDBM_USER_PROGRAMMABILITY_LOCK(_partition); } return _DSDBM_USER_PROGRAMMABILITY_LOCK; } }
        /// <summary>
        /// Each line spells the property, field and table class the same way. Adding a table means
        /// adding a new field and a new getter that follow this pattern.
        /// </summary>
        public DSDBM_MULTIPLE_REMOTE_DEVICES DSDBM_MULTIPLE_REMOTE_DEVICES { get { if (_DSDBM_MULTIPLE_REMOTE_DEVICES == null) { _DSDBM_MULTIPLE_REMOTE_DEVICES = new DSDBM_MULTIPLE_REMOTE_DEVICES(_partition); } return _DSDBM_MULTIPLE_REMOTE_DEVICES; } }
        public DSDBM_INFO_STRINGS DSDBM_INFO_STRINGS { get { if (_DSDBM_INFO_STRINGS == null) { _DSDBM_INFO_STRINGS = new DSDBM_INFO_STRINGS(_partition); } return _DSDBM_INFO_STRINGS; } }
        public DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR { get { if (_DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR == null) { _DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR = new DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR(_partition); } return _DSDBM_MPT_IDLE_DISPLAY_BEHAVIOUR; } }
        /// <summary>
        /// Reading this after the partition's contents change still returns the instance built
        /// earlier, because the getter never rebuilds it.
        /// </summary>
        public DSDBM_GPS_UTM_DEFINITIONS DSDBM_GPS_UTM_DEFINITIONS { get { if (_DSDBM_GPS_UTM_DEFINITIONS == null) { _DSDBM_GPS_UTM_DEFINITIONS = new DSDBM_GPS_UTM_DEFINITIONS(_partition); } return _DSDBM_GPS_UTM_DEFINITIONS; } }
        public DSDBM_CONTROL_HEAD_CLOCK_SHIFTER DSDBM_CONTROL_HEAD_CLOCK_SHIFTER { get { if (_DSDBM_CONTROL_HEAD_CLOCK_SHIFTER == null) { _DSDBM_CONTROL_HEAD_CLOCK_SHIFTER = new DSDBM_CONTROL_HEAD_CLOCK_SHIFTER(_partition); } return _DSDBM_CONTROL_HEAD_CLOCK_SHIFTER; } }
        public DSDBM_KEYPAD_LOCK_SETTINGS DSDBM_KEYPAD_LOCK_SETTINGS { get { if (_DSDBM_KEYPAD_LOCK_SETTINGS == null) { _DSDBM_KEYPAD_LOCK_SETTINGS = new DSDBM_KEYPAD_LOCK_SETTINGS(_partition); } return _DSDBM_KEYPAD_LOCK_SETTINGS; } }
        public DSDBM_APCO_GLOBAL_SETTINGS DSDBM_APCO_GLOBAL_SETTINGS { get { if (_DSDBM_APCO_GLOBAL_SETTINGS == null) { _DSDBM_APCO_GLOBAL_SETTINGS = new DSDBM_APCO_GLOBAL_SETTINGS(_partition); } return _DSDBM_APCO_GLOBAL_SETTINGS; } }
        /// <summary>
        /// This is not the same object as DSDBM_RADIO_FUNCTIONS_VIRTUAL at the end. The two have
        /// separate caches and are built by different classes from the same partition.
        /// </summary>
        public DSDBM_RADIO_FUNCTIONS DSDBM_RADIO_FUNCTIONS { get { if (_DSDBM_RADIO_FUNCTIONS == null) { _DSDBM_RADIO_FUNCTIONS = new DSDBM_RADIO_FUNCTIONS(_partition); } return _DSDBM_RADIO_FUNCTIONS; } }
        /// <summary>
        /// Each of the five menu-structure variants keeps its own instance, so a caller holding one
        /// of them holds the same object this Head returns for as long as the Head lives.
        /// </summary>
        public DSDBM_MENU_STRUCTURE_CONVENTIONAL DSDBM_MENU_STRUCTURE_CONVENTIONAL { get { if (_DSDBM_MENU_STRUCTURE_CONVENTIONAL == null) { _DSDBM_MENU_STRUCTURE_CONVENTIONAL = new DSDBM_MENU_STRUCTURE_CONVENTIONAL(_partition); } return _DSDBM_MENU_STRUCTURE_CONVENTIONAL; } }
        public DSDBM_MENU_STRUCTURE_TRUNKED DSDBM_MENU_STRUCTURE_TRUNKED { get { if (_DSDBM_MENU_STRUCTURE_TRUNKED == null) { _DSDBM_MENU_STRUCTURE_TRUNKED = new DSDBM_MENU_STRUCTURE_TRUNKED(_partition); } return _DSDBM_MENU_STRUCTURE_TRUNKED; } }
        public DSDBM_MENU_STRUCTURE_POPUPS DSDBM_MENU_STRUCTURE_POPUPS { get { if (_DSDBM_MENU_STRUCTURE_POPUPS == null) { _DSDBM_MENU_STRUCTURE_POPUPS = new DSDBM_MENU_STRUCTURE_POPUPS(_partition); } return _DSDBM_MENU_STRUCTURE_POPUPS; } }
        public DSDBM_MENU_STRUCTURE_APCO DSDBM_MENU_STRUCTURE_APCO { get { if (_DSDBM_MENU_STRUCTURE_APCO == null) { _DSDBM_MENU_STRUCTURE_APCO = new DSDBM_MENU_STRUCTURE_APCO(_partition); } return _DSDBM_MENU_STRUCTURE_APCO; } }
        public DSDBM_MENU_STRUCTURE_MULTI_CONV DSDBM_MENU_STRUCTURE_MULTI_CONV { get { if (_DSDBM_MENU_STRUCTURE_MULTI_CONV == null) { _DSDBM_MENU_STRUCTURE_MULTI_CONV = new DSDBM_MENU_STRUCTURE_MULTI_CONV(_partition); } return _DSDBM_MENU_STRUCTURE_MULTI_CONV; } }
        /// <summary>
        /// The two UTM lookup tables are built independently of DSDBM_GPS_UTM_DEFINITIONS, so
        /// reading them does not construct it.
        /// </summary>
        public DSDBM_UTM_ELLIPSOID_LOOKUP DSDBM_UTM_ELLIPSOID_LOOKUP { get { if (_DSDBM_UTM_ELLIPSOID_LOOKUP == null) { _DSDBM_UTM_ELLIPSOID_LOOKUP = new DSDBM_UTM_ELLIPSOID_LOOKUP(_partition); } return _DSDBM_UTM_ELLIPSOID_LOOKUP; } }
        public DSDBM_UTM_MERCATOR_LOOKUP DSDBM_UTM_MERCATOR_LOOKUP { get { if (_DSDBM_UTM_MERCATOR_LOOKUP == null) { _DSDBM_UTM_MERCATOR_LOOKUP = new DSDBM_UTM_MERCATOR_LOOKUP(_partition); } return _DSDBM_UTM_MERCATOR_LOOKUP; } }
        /// <summary>
        /// The first read runs the constructor shown earlier, which binds DSDBM_FUNCTION_ID and
        /// DSDBM_FUNCTION_STARTUP_MODE by name. After that, lookups by function go through the
        /// cached instance's indexer, which rescans its rows each time.
        /// </summary>
        public DSDBM_RADIO_FUNCTIONS_VIRTUAL DSDBM_RADIO_FUNCTIONS_VIRTUAL { get { if (_DSDBM_RADIO_FUNCTIONS_VIRTUAL == null) { _DSDBM_RADIO_FUNCTIONS_VIRTUAL = new DSDBM_RADIO_FUNCTIONS_VIRTUAL(_partition); } return _DSDBM_RADIO_FUNCTIONS_VIRTUAL; } }
    }
}
