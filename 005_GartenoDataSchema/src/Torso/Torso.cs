/*
 * Holds one lazily built accessor object per data-schema table type, all bound to a single
 * IDbPartition. The constructor only stores the partition. Each property getter checks its private
 * field, builds its table object from that partition when the field is null, stores it, and
 * returns the stored object from then on. No getter reads another property, so tables can be
 * reached in any order, and only tables that are actually read are ever constructed. Each field is
 * written only inside its own getter and is never cleared, so sequential reads of a property on
 * one Torso always return the same instance.
 */
using Types;
namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Declared as an IDataSchemaPartition. Its whole surface is the partition passed in plus a
    /// long list of cached table objects bound to that partition. The DSDB-HDT-TRW tags above the
    /// fields label the entries, but no code reads them. Several tag values appear on more than one
    /// property, so a tag alone does not identify a single entry.
    /// </summary>
    public class Torso : IDataSchemaPartition
    {
        /// <summary>
        /// Set once by the constructor and, being readonly, never replaced. Every table object
        /// created below receives this same reference, so all of them work against one partition
        /// for the life of this Torso.
        /// </summary>
        private readonly IDbPartition _partition;
        /// <summary>
        /// Only stores the partition and builds no table object, so constructing a Torso costs one
        /// assignment however many properties the class has. The argument is not checked here. A
        /// null value would simply be handed on to each table constructor when its property is
        /// first read.
        /// </summary>
        public Torso(IDbPartition partition)
        {
            // Every getter passes _partition into a constructor, so it must be set before any
            // property read. Doing it in the constructor guarantees that order.
            _partition = partition;
        }


        // ************************************************
        // TRW
        // ************************************************
        private DSDBM_CONFIGURATIONS _DSDBM_CONFIGURATIONS;
        /// <summary>
        /// Pattern used by every property below: check the private field, build the table object
        /// from _partition if the field is null, store it, then return the field. Example: the
        /// first read of DSDBM_CONFIGURATIONS finds null, constructs one instance and stores it. A
        /// second read finds the field non-null and returns that same object without calling the
        /// constructor again.
        /// </summary>
        public DSDBM_CONFIGURATIONS DSDBM_CONFIGURATIONS
        { 
            // The getter has no other side effect: it never touches other fields, never re-reads
            // _partition after construction, and never replaces an object already stored.
            get
            {
                // The null test is the only signal of "not yet built". Because the field is
                // assigned nowhere else, null here means no earlier read has completed
                // construction.
                if (_DSDBM_CONFIGURATIONS == null)
                {
                    // If this constructor throws, the assignment never happens, the field stays
                    // null and the exception reaches the caller. The next read simply tries to
                    // construct again.
                    _DSDBM_CONFIGURATIONS = new DSDBM_CONFIGURATIONS(_partition);
                }
                // Returns the cached instance rather than a fresh one, so any state held inside
                // DSDBM_CONFIGURATIONS carries over between reads and between callers.
                return _DSDBM_CONFIGURATIONS; 
            }
        } 
 
        // DSDB-HDT-TRW-0001
        private DSDBM_ANNUNCIATOR_INDICATOR _DSDBM_ANNUNCIATOR_INDICATOR;
        /// <summary>
        /// DSDBM_ANNUNCIATOR_INDICATOR follows the same build-once rule. It is created only when
        /// this property is first read, never as a side effect of reading DSDBM_CONFIGURATIONS or
        /// any other property.
        /// </summary>
        public DSDBM_ANNUNCIATOR_INDICATOR DSDBM_ANNUNCIATOR_INDICATOR
        { 
            get
            {
                if (_DSDBM_ANNUNCIATOR_INDICATOR == null)
                {
                    _DSDBM_ANNUNCIATOR_INDICATOR = new DSDBM_ANNUNCIATOR_INDICATOR(_partition);
                }
                return _DSDBM_ANNUNCIATOR_INDICATOR; 
            }
        } 
 
        // DSDB-HDT-TRW-0003
        private DSDBM_AUDIBLE_INDICS _DSDBM_AUDIBLE_INDICS;
        /// <summary>
        /// After the first read, reading DSDBM_AUDIBLE_INDICS costs only a null check, because the
        /// constructed object stays in its field for the life of this Torso.
        /// </summary>
        public DSDBM_AUDIBLE_INDICS DSDBM_AUDIBLE_INDICS
        { 
            get
            {
                if (_DSDBM_AUDIBLE_INDICS == null)
                {
                    _DSDBM_AUDIBLE_INDICS = new DSDBM_AUDIBLE_INDICS(_partition);
                }
                return _DSDBM_AUDIBLE_INDICS; 
            }
        } 
 
        // DSDB-HDT-TRW-0004
        private DSDBM_CHANNEL _DSDBM_CHANNEL;
        /// <summary>
        /// Shares tag 0004 with DSDBM_CHANNEL_IN_ZONE, yet the two are separate types with separate
        /// fields. Reading this property creates only a DSDBM_CHANNEL.
        /// </summary>
        public DSDBM_CHANNEL DSDBM_CHANNEL
        { 
            get
            {
                if (_DSDBM_CHANNEL == null)
                {
                    _DSDBM_CHANNEL = new DSDBM_CHANNEL(_partition);
                }
                return _DSDBM_CHANNEL; 
            }
        } 
 
        // DSDB-HDT-TRW-0004
        private DSDBM_CHANNEL_IN_ZONE _DSDBM_CHANNEL_IN_ZONE;
        /// <summary>
        /// Independent of DSDBM_CHANNEL despite the shared tag. Its own field starts null and is
        /// filled on first read with an object built from the same _partition.
        /// </summary>
        public DSDBM_CHANNEL_IN_ZONE DSDBM_CHANNEL_IN_ZONE
        { 
            get
            {
                if (_DSDBM_CHANNEL_IN_ZONE == null)
                {
                    _DSDBM_CHANNEL_IN_ZONE = new DSDBM_CHANNEL_IN_ZONE(_partition);
                }
                return _DSDBM_CHANNEL_IN_ZONE; 
            }
        } 

        // DSDB-HDT-TRW-0005
        private DSDBM_ZONES _DSDBM_ZONES;
        /// <summary>
        /// DSDBM_ZONES receives the partition reference and nothing else. No other cached table
        /// object from this Torso is passed to it through this class.
        /// </summary>
        public DSDBM_ZONES DSDBM_ZONES
        { 
            get
            {
                if (_DSDBM_ZONES == null)
                {
                    _DSDBM_ZONES = new DSDBM_ZONES(_partition);
                }
                return _DSDBM_ZONES; 
            }
        } 
 
        // DSDB-HDT-TRW-0006
        private DSDBM_DATA _DSDBM_DATA;
        /// <summary>
        /// A caller that keeps the DSDBM_DATA reference and a caller that reads the property again
        /// later hold the same object, since the field is never reassigned after creation.
        /// </summary>
        public DSDBM_DATA DSDBM_DATA
        { 
            get
            {
                if (_DSDBM_DATA == null)
                {
                    _DSDBM_DATA = new DSDBM_DATA(_partition);
                }
                return _DSDBM_DATA; 
            }
        } 
 
        // DSDB-HDT-TRW-0007
        private DSDBM_DISPLAY_INDICATOR _DSDBM_DISPLAY_INDICATOR;
        /// <summary>
        /// DSDBM_DISPLAY_INDICATOR does not exist until this property is first read. Until then its
        /// field holds null.
        /// </summary>
        public DSDBM_DISPLAY_INDICATOR DSDBM_DISPLAY_INDICATOR
        { 
            get
            {
                if (_DSDBM_DISPLAY_INDICATOR == null)
                {
                    _DSDBM_DISPLAY_INDICATOR = new DSDBM_DISPLAY_INDICATOR(_partition);
                }
                return _DSDBM_DISPLAY_INDICATOR; 
            }
        } 
 
        // DSDB-HDT-TRW-0008
        private DSDBM_AUDIBLE_NOTIFICATIONS _DSDBM_AUDIBLE_NOTIFICATIONS;
        /// <summary>
        /// DSDBM_AUDIBLE_NOTIFICATIONS and DSDBM_AUDIBLE_INDICS are distinct properties with
        /// distinct caches, and nothing in this class links them.
        /// </summary>
        public DSDBM_AUDIBLE_NOTIFICATIONS DSDBM_AUDIBLE_NOTIFICATIONS
        { 
            get
            {
                if (_DSDBM_AUDIBLE_NOTIFICATIONS == null)
                {
                    _DSDBM_AUDIBLE_NOTIFICATIONS = new DSDBM_AUDIBLE_NOTIFICATIONS(_partition);
                }
                return _DSDBM_AUDIBLE_NOTIFICATIONS; 
            }
        } 
 
        // DSDB-HDT-TRW-0010
        private DSDBM_TORSO_PROXY_ACTION _DSDBM_TORSO_PROXY_ACTION;
        /// <summary>
        /// If the DSDBM_TORSO_PROXY_ACTION constructor fails, the cache stays empty. A later read
        /// retries the construction rather than returning null.
        /// </summary>
        public DSDBM_TORSO_PROXY_ACTION DSDBM_TORSO_PROXY_ACTION
        { 
            get
            {
                if (_DSDBM_TORSO_PROXY_ACTION == null)
                {
                    _DSDBM_TORSO_PROXY_ACTION = new DSDBM_TORSO_PROXY_ACTION(_partition);
                }
                return _DSDBM_TORSO_PROXY_ACTION; 
            }
        } 
 
        // DSDB-HDT-TRW-0012
        private DSDBM_UI_FK_PROXY_ASSOCIATION _DSDBM_UI_FK_PROXY_ASSOCIATION;
        /// <summary>
        /// A call that completes never returns null: either construction succeeds and the new
        /// object is returned, or the constructor throws before anything is returned.
        /// </summary>
        public DSDBM_UI_FK_PROXY_ASSOCIATION DSDBM_UI_FK_PROXY_ASSOCIATION
        { 
            get
            {
                if (_DSDBM_UI_FK_PROXY_ASSOCIATION == null)
                {
                    _DSDBM_UI_FK_PROXY_ASSOCIATION = new DSDBM_UI_FK_PROXY_ASSOCIATION(_partition);
                }
                return _DSDBM_UI_FK_PROXY_ASSOCIATION; 
            }
        } 
 
        // DSDB-HDT-TRW-0013
        private DSDBM_FN_KEY _DSDBM_FN_KEY;
        /// <summary>
        /// DSDBM_FN_KEY can only be reached through this getter, because its backing field is
        /// private and assigned nowhere else in the class.
        /// </summary>
        public DSDBM_FN_KEY DSDBM_FN_KEY
        { 
            get
            {
                if (_DSDBM_FN_KEY == null)
                {
                    _DSDBM_FN_KEY = new DSDBM_FN_KEY(_partition);
                }
                return _DSDBM_FN_KEY; 
            }
        } 
 
        // DSDB-HDT-TRW-0015
        private DSDBM_GROUP _DSDBM_GROUP;
        /// <summary>
        /// DSDBM_GROUP, DSDBM_GROUP_GLOBALS and DSDBM_GROUP_MEMBER each cache their own instance.
        /// Reading one of them does not build the others.
        /// </summary>
        public DSDBM_GROUP DSDBM_GROUP
        { 
            get
            {
                if (_DSDBM_GROUP == null)
                {
                    _DSDBM_GROUP = new DSDBM_GROUP(_partition);
                }
                return _DSDBM_GROUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0016
        private DSDBM_GROUP_GLOBALS _DSDBM_GROUP_GLOBALS;
        /// <summary>
        /// DSDBM_GROUP_GLOBALS is created on demand from _partition and reused on every later read
        /// of this property.
        /// </summary>
        public DSDBM_GROUP_GLOBALS DSDBM_GROUP_GLOBALS
        { 
            get
            {
                if (_DSDBM_GROUP_GLOBALS == null)
                {
                    _DSDBM_GROUP_GLOBALS = new DSDBM_GROUP_GLOBALS(_partition);
                }
                return _DSDBM_GROUP_GLOBALS; 
            }
        } 
 
        // DSDB-HDT-TRW-0017
        private DSDBM_GROUP_MEMBER _DSDBM_GROUP_MEMBER;
        /// <summary>
        /// Once DSDBM_GROUP_MEMBER exists, it stays for the lifetime of the Torso, because no
        /// member here clears or replaces it.
        /// </summary>
        public DSDBM_GROUP_MEMBER DSDBM_GROUP_MEMBER
        { 
            get
            {
                if (_DSDBM_GROUP_MEMBER == null)
                {
                    _DSDBM_GROUP_MEMBER = new DSDBM_GROUP_MEMBER(_partition);
                }
                return _DSDBM_GROUP_MEMBER; 
            }
        } 
 
        // DSDB-HDT-TRW-0018
        private DSDBM_MONITOR_FLAGS _DSDBM_MONITOR_FLAGS;
        /// <summary>
        /// The order of property reads does not matter. DSDBM_MONITOR_FLAGS depends only on
        /// _partition, which the constructor has already set.
        /// </summary>
        public DSDBM_MONITOR_FLAGS DSDBM_MONITOR_FLAGS
        { 
            get
            {
                if (_DSDBM_MONITOR_FLAGS == null)
                {
                    _DSDBM_MONITOR_FLAGS = new DSDBM_MONITOR_FLAGS(_partition);
                }
                return _DSDBM_MONITOR_FLAGS; 
            }
        } 
 
        // DSDB-HDT-TRW-0019
        private DSDBM_NETWORKS _DSDBM_NETWORKS;
        /// <summary>
        /// In this class, DSDBM_NETWORKS is unrelated to DSDBM_MPT_NETWORKS, DSDBM_DTMF_NETWORK and
        /// DSDBM_APCO_NETWORK. Each is a separate type with its own cached instance.
        /// </summary>
        public DSDBM_NETWORKS DSDBM_NETWORKS
        { 
            get
            {
                if (_DSDBM_NETWORKS == null)
                {
                    _DSDBM_NETWORKS = new DSDBM_NETWORKS(_partition);
                }
                return _DSDBM_NETWORKS; 
            }
        } 
 
        // DSDB-HDT-TRW-0021
        private DSDBM_PROGRAMMABLE_ACTION _DSDBM_PROGRAMMABLE_ACTION;
        /// <summary>
        /// Built lazily, so a Torso that is never asked for DSDBM_PROGRAMMABLE_ACTION never
        /// constructs one.
        /// </summary>
        public DSDBM_PROGRAMMABLE_ACTION DSDBM_PROGRAMMABLE_ACTION
        { 
            get
            {
                if (_DSDBM_PROGRAMMABLE_ACTION == null)
                {
                    _DSDBM_PROGRAMMABLE_ACTION = new DSDBM_PROGRAMMABLE_ACTION(_partition);
                }
                return _DSDBM_PROGRAMMABLE_ACTION; 
            }
        } 
 
        // DSDB-HDT-TRW-0022
        private DSDBM_PTTOPERATION _DSDBM_PTTOPERATION;
        /// <summary>
        /// DSDBM_PTTOPERATION, DSDBM_MPT_PTT_OPERATION and DSDBM_PTT are three different types
        /// here. Each is created from the same partition by its own getter.
        /// </summary>
        public DSDBM_PTTOPERATION DSDBM_PTTOPERATION
        { 
            get
            {
                if (_DSDBM_PTTOPERATION == null)
                {
                    _DSDBM_PTTOPERATION = new DSDBM_PTTOPERATION(_partition);
                }
                return _DSDBM_PTTOPERATION; 
            }
        } 
 
        // DSDB-HDT-TRW-0024
        private DSDBM_MDC_ANI_LIST_SET _DSDBM_MDC_ANI_LIST_SET;
        /// <summary>
        /// Tag 0024 also labels DSDBM_MDC_ANI_MEMBERS, but the two properties keep separate caches.
        /// </summary>
        public DSDBM_MDC_ANI_LIST_SET DSDBM_MDC_ANI_LIST_SET
        { 
            get
            {
                if (_DSDBM_MDC_ANI_LIST_SET == null)
                {
                    _DSDBM_MDC_ANI_LIST_SET = new DSDBM_MDC_ANI_LIST_SET(_partition);
                }
                return _DSDBM_MDC_ANI_LIST_SET; 
            }
        } 
 
        // DSDB-HDT-TRW-0024
        private DSDBM_MDC_ANI_MEMBERS _DSDBM_MDC_ANI_MEMBERS;
        /// <summary>
        /// DSDBM_MDC_ANI_LIST_SET does not have to be read before DSDBM_MDC_ANI_MEMBERS. Each
        /// getter stands alone.
        /// </summary>
        public DSDBM_MDC_ANI_MEMBERS DSDBM_MDC_ANI_MEMBERS
        { 
            get
            {
                if (_DSDBM_MDC_ANI_MEMBERS == null)
                {
                    _DSDBM_MDC_ANI_MEMBERS = new DSDBM_MDC_ANI_MEMBERS(_partition);
                }
                return _DSDBM_MDC_ANI_MEMBERS; 
            }
        } 
 
        // DSDB-HDT-TRW-0032
        private DSDBM_SELCALL _DSDBM_SELCALL;
        /// <summary>
        /// DSDBM_SELCALL begins a run of SELCALL-named properties. Each caches its own type, and
        /// none of their getters reads another.
        /// </summary>
        public DSDBM_SELCALL DSDBM_SELCALL
        { 
            get
            {
                if (_DSDBM_SELCALL == null)
                {
                    _DSDBM_SELCALL = new DSDBM_SELCALL(_partition);
                }
                return _DSDBM_SELCALL; 
            }
        } 
 
        // DSDB-HDT-TRW-0033
        private DSDBM_SELCALL_FIXED_FORMAT_BURSTS _DSDBM_SELCALL_FIXED_FORMAT_BURSTS;
        /// <summary>
        /// Constructed from _partition on first read. Later reads skip the constructor entirely and
        /// return the stored DSDBM_SELCALL_FIXED_FORMAT_BURSTS.
        /// </summary>
        public DSDBM_SELCALL_FIXED_FORMAT_BURSTS DSDBM_SELCALL_FIXED_FORMAT_BURSTS
        { 
            get
            {
                if (_DSDBM_SELCALL_FIXED_FORMAT_BURSTS == null)
                {
                    _DSDBM_SELCALL_FIXED_FORMAT_BURSTS = new DSDBM_SELCALL_FIXED_FORMAT_BURSTS(_partition);
                }
                return _DSDBM_SELCALL_FIXED_FORMAT_BURSTS; 
            }
        } 
 
        // DSDB-HDT-TRW-0034
        private DSDBM_SELCALL_TONE_SETUP _DSDBM_SELCALL_TONE_SETUP;
        /// <summary>
        /// DSDBM_SELCALL_TONE_SETUP and DSDBM_SELCALL_TONE_SET are separate types with separate
        /// fields, so either, both or neither may exist at a given moment.
        /// </summary>
        public DSDBM_SELCALL_TONE_SETUP DSDBM_SELCALL_TONE_SETUP
        { 
            get
            {
                if (_DSDBM_SELCALL_TONE_SETUP == null)
                {
                    _DSDBM_SELCALL_TONE_SETUP = new DSDBM_SELCALL_TONE_SETUP(_partition);
                }
                return _DSDBM_SELCALL_TONE_SETUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0035
        private DSDBM_SELCALL_CONTROL_STATUS _DSDBM_SELCALL_CONTROL_STATUS;
        /// <summary>
        /// If DSDBM_SELCALL_CONTROL_STATUS construction throws, the exception passes straight out
        /// of the getter, since nothing here catches it.
        /// </summary>
        public DSDBM_SELCALL_CONTROL_STATUS DSDBM_SELCALL_CONTROL_STATUS
        { 
            get
            {
                if (_DSDBM_SELCALL_CONTROL_STATUS == null)
                {
                    _DSDBM_SELCALL_CONTROL_STATUS = new DSDBM_SELCALL_CONTROL_STATUS(_partition);
                }
                return _DSDBM_SELCALL_CONTROL_STATUS; 
            }
        } 
 
        // DSDB-HDT-TRW-0037
        private DSDBM_SPECS _DSDBM_SPECS;
        /// <summary>
        /// DSDBM_SPECS is stored after the first successful read, so any state it builds internally
        /// is kept for later callers.
        /// </summary>
        public DSDBM_SPECS DSDBM_SPECS
        { 
            get
            {
                if (_DSDBM_SPECS == null)
                {
                    _DSDBM_SPECS = new DSDBM_SPECS(_partition);
                }
                return _DSDBM_SPECS; 
            }
        } 
 
        // DSDB-HDT-TRW-0039
        private DSDBM_SUBAUD_SETTINGS _DSDBM_SUBAUD_SETTINGS;
        /// <summary>
        /// DSDBM_SUBAUD_SETTINGS is distinct from DSDBM_SUBAUD_CTCSS_TABLE and
        /// DSDBM_SUBAUD_DCS_TABLE. Each of the three caches its own object.
        /// </summary>
        public DSDBM_SUBAUD_SETTINGS DSDBM_SUBAUD_SETTINGS
        { 
            get
            {
                if (_DSDBM_SUBAUD_SETTINGS == null)
                {
                    _DSDBM_SUBAUD_SETTINGS = new DSDBM_SUBAUD_SETTINGS(_partition);
                }
                return _DSDBM_SUBAUD_SETTINGS; 
            }
        } 
 
        // DSDB-HDT-TRW-0040
        private DSDBM_T99DEC _DSDBM_T99DEC;
        /// <summary>
        /// DSDBM_T99DEC and DSDBM_T99_ENCODE are separate entries. Reading this one never creates a
        /// DSDBM_T99_ENCODE.
        /// </summary>
        public DSDBM_T99DEC DSDBM_T99DEC
        { 
            get
            {
                if (_DSDBM_T99DEC == null)
                {
                    _DSDBM_T99DEC = new DSDBM_T99DEC(_partition);
                }
                return _DSDBM_T99DEC; 
            }
        } 
 
        // DSDB-HDT-TRW-0041
        private DSDBM_UI _DSDBM_UI;
        /// <summary>
        /// Once created, the DSDBM_UI instance is shared by every caller of this Torso, because the
        /// getter returns the field rather than a new object.
        /// </summary>
        public DSDBM_UI DSDBM_UI
        { 
            get
            {
                if (_DSDBM_UI == null)
                {
                    _DSDBM_UI = new DSDBM_UI(_partition);
                }
                return _DSDBM_UI; 
            }
        } 
 
        // DSDB-HDT-TRW-0042
        private DSDBM_PROG_SIGNALLING_LIST _DSDBM_PROG_SIGNALLING_LIST;
        /// <summary>
        /// Because creation is lazy, whichever caller reads DSDBM_PROG_SIGNALLING_LIST first pays
        /// for its constructor.
        /// </summary>
        public DSDBM_PROG_SIGNALLING_LIST DSDBM_PROG_SIGNALLING_LIST
        { 
            get
            {
                if (_DSDBM_PROG_SIGNALLING_LIST == null)
                {
                    _DSDBM_PROG_SIGNALLING_LIST = new DSDBM_PROG_SIGNALLING_LIST(_partition);
                }
                return _DSDBM_PROG_SIGNALLING_LIST; 
            }
        } 
 
        // DSDB-HDT-TRW-0043
        private DSDBM_GEO_FENCING_ACTIONS _DSDBM_GEO_FENCING_ACTIONS;
        /// <summary>
        /// The three GEO_FENCING_ACTIONS properties (plain, _UPDATES and _DEFAULT) are separate
        /// types with separate caches. Reading this one builds only DSDBM_GEO_FENCING_ACTIONS.
        /// </summary>
        public DSDBM_GEO_FENCING_ACTIONS DSDBM_GEO_FENCING_ACTIONS
        { 
            get
            {
                if (_DSDBM_GEO_FENCING_ACTIONS == null)
                {
                    _DSDBM_GEO_FENCING_ACTIONS = new DSDBM_GEO_FENCING_ACTIONS(_partition);
                }
                return _DSDBM_GEO_FENCING_ACTIONS; 
            }
        } 
 
        // DSDB-HDT-TRW-0044
        private DSDBM_GEO_FENCING_ACTIONS_UPDATES _DSDBM_GEO_FENCING_ACTIONS_UPDATES;
        /// <summary>
        /// DSDBM_GEO_FENCING_ACTIONS_UPDATES is built on first read and kept. It never shares its
        /// instance with DSDBM_GEO_FENCING_ACTIONS.
        /// </summary>
        public DSDBM_GEO_FENCING_ACTIONS_UPDATES DSDBM_GEO_FENCING_ACTIONS_UPDATES
        { 
            get
            {
                if (_DSDBM_GEO_FENCING_ACTIONS_UPDATES == null)
                {
                    _DSDBM_GEO_FENCING_ACTIONS_UPDATES = new DSDBM_GEO_FENCING_ACTIONS_UPDATES(_partition);
                }
                return _DSDBM_GEO_FENCING_ACTIONS_UPDATES; 
            }
        } 
 
        // DSDB-HDT-TRW-0045
        private DSDBM_GEO_FENCING_ACTIONS_DEFAULT _DSDBM_GEO_FENCING_ACTIONS_DEFAULT;
        /// <summary>
        /// DSDBM_GEO_FENCING_ACTIONS_DEFAULT gets the same partition as the other GEO_FENCING
        /// entries but its own object.
        /// </summary>
        public DSDBM_GEO_FENCING_ACTIONS_DEFAULT DSDBM_GEO_FENCING_ACTIONS_DEFAULT
        { 
            get
            {
                if (_DSDBM_GEO_FENCING_ACTIONS_DEFAULT == null)
                {
                    _DSDBM_GEO_FENCING_ACTIONS_DEFAULT = new DSDBM_GEO_FENCING_ACTIONS_DEFAULT(_partition);
                }
                return _DSDBM_GEO_FENCING_ACTIONS_DEFAULT; 
            }
        } 
 
        // DSDB-HDT-TRW-0046
        private DSDBM_AUDIO_INFO _DSDBM_AUDIO_INFO;
        /// <summary>
        /// DSDBM_AUDIO_INFO is created the first time this getter runs with a null field, and
        /// reused afterwards.
        /// </summary>
        public DSDBM_AUDIO_INFO DSDBM_AUDIO_INFO
        { 
            get
            {
                if (_DSDBM_AUDIO_INFO == null)
                {
                    _DSDBM_AUDIO_INFO = new DSDBM_AUDIO_INFO(_partition);
                }
                return _DSDBM_AUDIO_INFO; 
            }
        } 
 
        // DSDB-HDT-TRW-0047
        private DSDBM_GPS_REPORT_TRIGGERS _DSDBM_GPS_REPORT_TRIGGERS;
        /// <summary>
        /// DSDBM_GPS_REPORT_TRIGGERS is one of several DSDBM_GPS-named properties. None of their
        /// getters depends on the others.
        /// </summary>
        public DSDBM_GPS_REPORT_TRIGGERS DSDBM_GPS_REPORT_TRIGGERS
        { 
            get
            {
                if (_DSDBM_GPS_REPORT_TRIGGERS == null)
                {
                    _DSDBM_GPS_REPORT_TRIGGERS = new DSDBM_GPS_REPORT_TRIGGERS(_partition);
                }
                return _DSDBM_GPS_REPORT_TRIGGERS; 
            }
        } 
 
        // DSDB-HDT-TRW-0048
        private DSDBM_T99_ENCODE _DSDBM_T99_ENCODE;
        /// <summary>
        /// DSDBM_T99_ENCODE has a counterpart, DSDBM_T99_ENCODE_VIRTUAL, further down. The two are
        /// cached independently.
        /// </summary>
        public DSDBM_T99_ENCODE DSDBM_T99_ENCODE
        { 
            get
            {
                if (_DSDBM_T99_ENCODE == null)
                {
                    _DSDBM_T99_ENCODE = new DSDBM_T99_ENCODE(_partition);
                }
                return _DSDBM_T99_ENCODE; 
            }
        } 
 
        // DSDB-HDT-TRW-0049
        private DSDBM_SELCALL_TONE_SET _DSDBM_SELCALL_TONE_SET;
        /// <summary>
        /// After the first read, DSDBM_SELCALL_TONE_SET is returned from its field with no further
        /// construction.
        /// </summary>
        public DSDBM_SELCALL_TONE_SET DSDBM_SELCALL_TONE_SET
        { 
            get
            {
                if (_DSDBM_SELCALL_TONE_SET == null)
                {
                    _DSDBM_SELCALL_TONE_SET = new DSDBM_SELCALL_TONE_SET(_partition);
                }
                return _DSDBM_SELCALL_TONE_SET; 
            }
        } 
 
        // DSDB-HDT-TRW-0050
        private DSDBM_SELCALL_FREE_FORMAT_SEQUENCES _DSDBM_SELCALL_FREE_FORMAT_SEQUENCES;
        /// <summary>
        /// DSDBM_SELCALL_FREE_FORMAT_SEQUENCES is independent of DSDBM_SELCALL_FIXED_FORMAT_BURSTS.
        /// Each property builds only its own type.
        /// </summary>
        public DSDBM_SELCALL_FREE_FORMAT_SEQUENCES DSDBM_SELCALL_FREE_FORMAT_SEQUENCES
        { 
            get
            {
                if (_DSDBM_SELCALL_FREE_FORMAT_SEQUENCES == null)
                {
                    _DSDBM_SELCALL_FREE_FORMAT_SEQUENCES = new DSDBM_SELCALL_FREE_FORMAT_SEQUENCES(_partition);
                }
                return _DSDBM_SELCALL_FREE_FORMAT_SEQUENCES; 
            }
        } 
 
        // DSDB-HDT-TRW-0051
        private DSDBM_SUBAUD_CTCSS_TABLE _DSDBM_SUBAUD_CTCSS_TABLE;
        /// <summary>
        /// DSDBM_SUBAUD_CTCSS_TABLE is built from _partition alone. Its content therefore comes
        /// from what that partition supplies, not from other objects in this Torso.
        /// </summary>
        public DSDBM_SUBAUD_CTCSS_TABLE DSDBM_SUBAUD_CTCSS_TABLE
        { 
            get
            {
                if (_DSDBM_SUBAUD_CTCSS_TABLE == null)
                {
                    _DSDBM_SUBAUD_CTCSS_TABLE = new DSDBM_SUBAUD_CTCSS_TABLE(_partition);
                }
                return _DSDBM_SUBAUD_CTCSS_TABLE; 
            }
        } 
 
        // DSDB-HDT-TRW-0053
        private DSDBM_CALL_ALERT _DSDBM_CALL_ALERT;
        /// <summary>
        /// The first read of DSDBM_CALL_ALERT constructs it. The getter does no other work.
        /// </summary>
        public DSDBM_CALL_ALERT DSDBM_CALL_ALERT
        { 
            get
            {
                if (_DSDBM_CALL_ALERT == null)
                {
                    _DSDBM_CALL_ALERT = new DSDBM_CALL_ALERT(_partition);
                }
                return _DSDBM_CALL_ALERT; 
            }
        } 
 
        // DSDB-HDT-TRW-0054
        private DSDBM_EXTERNAL_ALERT _DSDBM_EXTERNAL_ALERT;
        /// <summary>
        /// DSDBM_EXTERNAL_ALERT, DSDBM_EXTERNAL_ALERT_CADENCE_TABLE and DSDBM_MPT_EXTERNAL_ALERT
        /// are three separate types. Each is created only by its own property.
        /// </summary>
        public DSDBM_EXTERNAL_ALERT DSDBM_EXTERNAL_ALERT
        { 
            get
            {
                if (_DSDBM_EXTERNAL_ALERT == null)
                {
                    _DSDBM_EXTERNAL_ALERT = new DSDBM_EXTERNAL_ALERT(_partition);
                }
                return _DSDBM_EXTERNAL_ALERT; 
            }
        } 
 
        // DSDB-HDT-TRW-0056
        private DSDBM_EMERGENCY _DSDBM_EMERGENCY;
        /// <summary>
        /// DSDBM_EMERGENCY is never rebuilt, because the null check fails on every read after the
        /// first successful one.
        /// </summary>
        public DSDBM_EMERGENCY DSDBM_EMERGENCY
        { 
            get
            {
                if (_DSDBM_EMERGENCY == null)
                {
                    _DSDBM_EMERGENCY = new DSDBM_EMERGENCY(_partition);
                }
                return _DSDBM_EMERGENCY; 
            }
        } 
 
        // DSDB-HDT-TRW-0057
        private DSDBM_PROG_DIG_IO _DSDBM_PROG_DIG_IO;
        /// <summary>
        /// DSDBM_PROG_DIG_IO and DSDBM_PROG_DIG_OUT are distinct entries with distinct fields.
        /// </summary>
        public DSDBM_PROG_DIG_IO DSDBM_PROG_DIG_IO
        { 
            get
            {
                if (_DSDBM_PROG_DIG_IO == null)
                {
                    _DSDBM_PROG_DIG_IO = new DSDBM_PROG_DIG_IO(_partition);
                }
                return _DSDBM_PROG_DIG_IO; 
            }
        } 
 
        // DSDB-HDT-TRW-0059
        private DSDBM_PROG_DIG_OUT _DSDBM_PROG_DIG_OUT;
        /// <summary>
        /// DSDBM_PROG_DIG_OUT is constructed only on demand. Until it is read, no instance exists.
        /// </summary>
        public DSDBM_PROG_DIG_OUT DSDBM_PROG_DIG_OUT
        { 
            get
            {
                if (_DSDBM_PROG_DIG_OUT == null)
                {
                    _DSDBM_PROG_DIG_OUT = new DSDBM_PROG_DIG_OUT(_partition);
                }
                return _DSDBM_PROG_DIG_OUT; 
            }
        } 
 
        // DSDB-HDT-TRW-0060
        /// <summary>
        /// APCO N/A
        /// </summary>
        private DSDBM_BCD_LINE_ID _DSDBM_BCD_LINE_ID;
        /// <summary>
        /// The summary on the field above does not change how DSDBM_BCD_LINE_ID is built or
        /// returned. It follows the same lazy rule as every other entry.
        /// </summary>
        public DSDBM_BCD_LINE_ID DSDBM_BCD_LINE_ID
        { 
            get
            {
                if (_DSDBM_BCD_LINE_ID == null)
                {
                    _DSDBM_BCD_LINE_ID = new DSDBM_BCD_LINE_ID(_partition);
                }
                return _DSDBM_BCD_LINE_ID; 
            }
        } 
 
        // DSDB-HDT-TRW-0062
        private DSDBM_PROG_IO_GLOBAL _DSDBM_PROG_IO_GLOBAL;
        /// <summary>
        /// DSDBM_PROG_IO_GLOBAL is cached after its first construction, so keeping the returned
        /// reference and re-reading the property give the same object.
        /// </summary>
        public DSDBM_PROG_IO_GLOBAL DSDBM_PROG_IO_GLOBAL
        { 
            get
            {
                if (_DSDBM_PROG_IO_GLOBAL == null)
                {
                    _DSDBM_PROG_IO_GLOBAL = new DSDBM_PROG_IO_GLOBAL(_partition);
                }
                return _DSDBM_PROG_IO_GLOBAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0063
        private DSDBM_AUDIO_SRC_TAP_CONFIG _DSDBM_AUDIO_SRC_TAP_CONFIG;
        /// <summary>
        /// DSDBM_AUDIO_SRC_TAP_CONFIG always gets the partition stored when this Torso was
        /// constructed. This class offers no way to point it at a different partition.
        /// </summary>
        public DSDBM_AUDIO_SRC_TAP_CONFIG DSDBM_AUDIO_SRC_TAP_CONFIG
        { 
            get
            {
                if (_DSDBM_AUDIO_SRC_TAP_CONFIG == null)
                {
                    _DSDBM_AUDIO_SRC_TAP_CONFIG = new DSDBM_AUDIO_SRC_TAP_CONFIG(_partition);
                }
                return _DSDBM_AUDIO_SRC_TAP_CONFIG; 
            }
        } 
 
        // DSDB-HDT-TRW-0064
        private DSDBM_AUDIBLE_INDICATORS_PROG_DATA _DSDBM_AUDIBLE_INDICATORS_PROG_DATA;
        /// <summary>
        /// DSDBM_AUDIBLE_INDICATORS_PROG_DATA differs from DSDBM_AUDIBLE_INDICS and
        /// DSDBM_AUDIBLE_INDICATORS_ON_UI. Each has its own type, field and single instance.
        /// </summary>
        public DSDBM_AUDIBLE_INDICATORS_PROG_DATA DSDBM_AUDIBLE_INDICATORS_PROG_DATA
        { 
            get
            {
                if (_DSDBM_AUDIBLE_INDICATORS_PROG_DATA == null)
                {
                    _DSDBM_AUDIBLE_INDICATORS_PROG_DATA = new DSDBM_AUDIBLE_INDICATORS_PROG_DATA(_partition);
                }
                return _DSDBM_AUDIBLE_INDICATORS_PROG_DATA; 
            }
        } 
 
        // DSDB-HDT-TRW-0065
        private DSDBM_SUBAUD_DCS_TABLE _DSDBM_SUBAUD_DCS_TABLE;
        /// <summary>
        /// DSDBM_SUBAUD_DCS_TABLE is built the first time it is read and kept for later reads.
        /// </summary>
        public DSDBM_SUBAUD_DCS_TABLE DSDBM_SUBAUD_DCS_TABLE
        { 
            get
            {
                if (_DSDBM_SUBAUD_DCS_TABLE == null)
                {
                    _DSDBM_SUBAUD_DCS_TABLE = new DSDBM_SUBAUD_DCS_TABLE(_partition);
                }
                return _DSDBM_SUBAUD_DCS_TABLE; 
            }
        } 
 
        // DSDB-HDT-TRW-0067
        private DSDBM_DTMF_NETWORK_TONE_SETUP _DSDBM_DTMF_NETWORK_TONE_SETUP;
        /// <summary>
        /// DSDBM_DTMF_NETWORK_TONE_SETUP opens a set of DTMF-named properties. They share the
        /// partition but never each other's instances.
        /// </summary>
        public DSDBM_DTMF_NETWORK_TONE_SETUP DSDBM_DTMF_NETWORK_TONE_SETUP
        { 
            get
            {
                if (_DSDBM_DTMF_NETWORK_TONE_SETUP == null)
                {
                    _DSDBM_DTMF_NETWORK_TONE_SETUP = new DSDBM_DTMF_NETWORK_TONE_SETUP(_partition);
                }
                return _DSDBM_DTMF_NETWORK_TONE_SETUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0068
        private DSDBM_DTMF_NETWORK _DSDBM_DTMF_NETWORK;
        /// <summary>
        /// DSDBM_DTMF_NETWORK is created lazily. Reading any of the longer DSDBM_DTMF_NETWORK_
        /// properties does not build this one.
        /// </summary>
        public DSDBM_DTMF_NETWORK DSDBM_DTMF_NETWORK
        { 
            get
            {
                if (_DSDBM_DTMF_NETWORK == null)
                {
                    _DSDBM_DTMF_NETWORK = new DSDBM_DTMF_NETWORK(_partition);
                }
                return _DSDBM_DTMF_NETWORK; 
            }
        } 
 
        // DSDB-HDT-TRW-0069
        private DSDBM_DTMF_NETWORK_TX_CALL_SEQUENCES _DSDBM_DTMF_NETWORK_TX_CALL_SEQUENCES;
        /// <summary>
        /// DSDBM_DTMF_NETWORK_TX_CALL_SEQUENCES is separate from DSDBM_TX_CALL_SEQUENCES later in
        /// the class. Each property caches its own type.
        /// </summary>
        public DSDBM_DTMF_NETWORK_TX_CALL_SEQUENCES DSDBM_DTMF_NETWORK_TX_CALL_SEQUENCES
        { 
            get
            {
                if (_DSDBM_DTMF_NETWORK_TX_CALL_SEQUENCES == null)
                {
                    _DSDBM_DTMF_NETWORK_TX_CALL_SEQUENCES = new DSDBM_DTMF_NETWORK_TX_CALL_SEQUENCES(_partition);
                }
                return _DSDBM_DTMF_NETWORK_TX_CALL_SEQUENCES; 
            }
        } 
 
        // DSDB-HDT-TRW-0070
        private DSDBM_DTMF_NETWORK_PRESET_SEQUENCES _DSDBM_DTMF_NETWORK_PRESET_SEQUENCES;
        /// <summary>
        /// DSDBM_DTMF_NETWORK_PRESET_SEQUENCES and DSDBM_DTMF_PRESET_SEQUENCES are different types
        /// with different caches.
        /// </summary>
        public DSDBM_DTMF_NETWORK_PRESET_SEQUENCES DSDBM_DTMF_NETWORK_PRESET_SEQUENCES
        { 
            get
            {
                if (_DSDBM_DTMF_NETWORK_PRESET_SEQUENCES == null)
                {
                    _DSDBM_DTMF_NETWORK_PRESET_SEQUENCES = new DSDBM_DTMF_NETWORK_PRESET_SEQUENCES(_partition);
                }
                return _DSDBM_DTMF_NETWORK_PRESET_SEQUENCES; 
            }
        } 
 
        // DSDB-HDT-TRW-0071
        private DSDBM_DTMF_PATCH_CONFIGURATION _DSDBM_DTMF_PATCH_CONFIGURATION;
        /// <summary>
        /// DSDBM_DTMF_PATCH_CONFIGURATION is constructed on first read. A throw leaves the field
        /// null so that the next read can retry.
        /// </summary>
        public DSDBM_DTMF_PATCH_CONFIGURATION DSDBM_DTMF_PATCH_CONFIGURATION
        { 
            get
            {
                if (_DSDBM_DTMF_PATCH_CONFIGURATION == null)
                {
                    _DSDBM_DTMF_PATCH_CONFIGURATION = new DSDBM_DTMF_PATCH_CONFIGURATION(_partition);
                }
                return _DSDBM_DTMF_PATCH_CONFIGURATION; 
            }
        } 
 
        // DSDB-HDT-TRW-0072
        private DSDBM_DTMF_PATCH_SEQUENCES _DSDBM_DTMF_PATCH_SEQUENCES;
        /// <summary>
        /// DSDBM_DTMF_PATCH_SEQUENCES is reused once built, since the getter never discards it.
        /// </summary>
        public DSDBM_DTMF_PATCH_SEQUENCES DSDBM_DTMF_PATCH_SEQUENCES
        { 
            get
            {
                if (_DSDBM_DTMF_PATCH_SEQUENCES == null)
                {
                    _DSDBM_DTMF_PATCH_SEQUENCES = new DSDBM_DTMF_PATCH_SEQUENCES(_partition);
                }
                return _DSDBM_DTMF_PATCH_SEQUENCES; 
            }
        } 
 
        // DSDB-HDT-TRW-0073
        private DSDBM_GPS _DSDBM_GPS;
        /// <summary>
        /// DSDBM_GPS is independent of DSDBM_DEFAULT_GPS and the DSDBM_GPS_AID_ properties. Each is
        /// created only through its own getter.
        /// </summary>
        public DSDBM_GPS DSDBM_GPS
        { 
            get
            {
                if (_DSDBM_GPS == null)
                {
                    _DSDBM_GPS = new DSDBM_GPS(_partition);
                }
                return _DSDBM_GPS; 
            }
        } 
 
        // DSDB-HDT-TRW-0074
        /// <summary>
        /// APCO N/A
        /// </summary>
        private DSDBM_BCD_EVENT_TABLE _DSDBM_BCD_EVENT_TABLE;
        /// <summary>
        /// The field summary above is documentation only. DSDBM_BCD_EVENT_TABLE is still built from
        /// _partition on first read, like every other entry.
        /// </summary>
        public DSDBM_BCD_EVENT_TABLE DSDBM_BCD_EVENT_TABLE
        { 
            get
            {
                if (_DSDBM_BCD_EVENT_TABLE == null)
                {
                    _DSDBM_BCD_EVENT_TABLE = new DSDBM_BCD_EVENT_TABLE(_partition);
                }
                return _DSDBM_BCD_EVENT_TABLE; 
            }
        } 
 
        // DSDB-HDT-TRW-0075
        private DSDBM_EXTERNAL_ALERT_CADENCE_TABLE _DSDBM_EXTERNAL_ALERT_CADENCE_TABLE;
        /// <summary>
        /// DSDBM_EXTERNAL_ALERT_CADENCE_TABLE is created on demand, so code that reads only
        /// DSDBM_EXTERNAL_ALERT never builds it.
        /// </summary>
        public DSDBM_EXTERNAL_ALERT_CADENCE_TABLE DSDBM_EXTERNAL_ALERT_CADENCE_TABLE
        { 
            get
            {
                if (_DSDBM_EXTERNAL_ALERT_CADENCE_TABLE == null)
                {
                    _DSDBM_EXTERNAL_ALERT_CADENCE_TABLE = new DSDBM_EXTERNAL_ALERT_CADENCE_TABLE(_partition);
                }
                return _DSDBM_EXTERNAL_ALERT_CADENCE_TABLE; 
            }
        } 
 
        // DSDB-HDT-TRW-0076
        private DSDBM_DTMF_PATCH_TONE_SETUP _DSDBM_DTMF_PATCH_TONE_SETUP;
        /// <summary>
        /// DSDBM_DTMF_PATCH_TONE_SETUP and DSDBM_DTMF_NETWORK_TONE_SETUP are built separately, each
        /// from the same partition.
        /// </summary>
        public DSDBM_DTMF_PATCH_TONE_SETUP DSDBM_DTMF_PATCH_TONE_SETUP
        { 
            get
            {
                if (_DSDBM_DTMF_PATCH_TONE_SETUP == null)
                {
                    _DSDBM_DTMF_PATCH_TONE_SETUP = new DSDBM_DTMF_PATCH_TONE_SETUP(_partition);
                }
                return _DSDBM_DTMF_PATCH_TONE_SETUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0077
        private DSDBM_ALPHA_LABELS _DSDBM_ALPHA_LABELS;
        /// <summary>
        /// DSDBM_ALPHA_LABELS is stored on first read and returned unchanged after that.
        /// </summary>
        public DSDBM_ALPHA_LABELS DSDBM_ALPHA_LABELS
        { 
            get
            {
                if (_DSDBM_ALPHA_LABELS == null)
                {
                    _DSDBM_ALPHA_LABELS = new DSDBM_ALPHA_LABELS(_partition);
                }
                return _DSDBM_ALPHA_LABELS; 
            }
        } 
 
        // DSDB-HDT-TRW-0078
        private DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS _DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS;
        /// <summary>
        /// DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS has a _VIRTUAL counterpart later in the class. The
        /// two fields are filled independently.
        /// </summary>
        public DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS
        { 
            get
            {
                if (_DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS == null)
                {
                    _DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS = new DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS(_partition);
                }
                return _DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS; 
            }
        } 
 
        // DSDB-HDT-TRW-0080
        private DSDBM_SINGLE_IN_BAND_TONE _DSDBM_SINGLE_IN_BAND_TONE;
        /// <summary>
        /// Under sequential reads, DSDBM_SINGLE_IN_BAND_TONE is constructed once per Torso and then
        /// reused.
        /// </summary>
        public DSDBM_SINGLE_IN_BAND_TONE DSDBM_SINGLE_IN_BAND_TONE
        { 
            get
            {
                if (_DSDBM_SINGLE_IN_BAND_TONE == null)
                {
                    _DSDBM_SINGLE_IN_BAND_TONE = new DSDBM_SINGLE_IN_BAND_TONE(_partition);
                }
                return _DSDBM_SINGLE_IN_BAND_TONE; 
            }
        } 
 
        // DSDB-HDT-TRW-0081
        private DSDBM_FIXED_FORMAT_PRESET_CALLS _DSDBM_FIXED_FORMAT_PRESET_CALLS;
        /// <summary>
        /// DSDBM_FIXED_FORMAT_PRESET_CALLS is distinct from DSDBM_MPT_PRESET_CALLS,
        /// DSDBM_NETWORK_PRESET_CALLS and DSDBM_GLOBAL_PRESET_CALLS. None of their getters creates
        /// this type.
        /// </summary>
        public DSDBM_FIXED_FORMAT_PRESET_CALLS DSDBM_FIXED_FORMAT_PRESET_CALLS
        { 
            get
            {
                if (_DSDBM_FIXED_FORMAT_PRESET_CALLS == null)
                {
                    _DSDBM_FIXED_FORMAT_PRESET_CALLS = new DSDBM_FIXED_FORMAT_PRESET_CALLS(_partition);
                }
                return _DSDBM_FIXED_FORMAT_PRESET_CALLS; 
            }
        } 
 
        // DSDB-HDT-TRW-0082
        private DSDBM_HOME_STATUS_LABELS _DSDBM_HOME_STATUS_LABELS;
        /// <summary>
        /// DSDBM_HOME_STATUS_LABELS is created the first time it is needed. Until then its field is
        /// null.
        /// </summary>
        public DSDBM_HOME_STATUS_LABELS DSDBM_HOME_STATUS_LABELS
        { 
            get
            {
                if (_DSDBM_HOME_STATUS_LABELS == null)
                {
                    _DSDBM_HOME_STATUS_LABELS = new DSDBM_HOME_STATUS_LABELS(_partition);
                }
                return _DSDBM_HOME_STATUS_LABELS; 
            }
        } 
 
        // DSDB-HDT-TRW-0083
        private DSDBM_STATUS_CONST_LABELS _DSDBM_STATUS_CONST_LABELS;
        /// <summary>
        /// DSDBM_STATUS_CONST_LABELS follows the same build-once pattern and does not touch the
        /// other STATUS label properties.
        /// </summary>
        public DSDBM_STATUS_CONST_LABELS DSDBM_STATUS_CONST_LABELS
        { 
            get
            {
                if (_DSDBM_STATUS_CONST_LABELS == null)
                {
                    _DSDBM_STATUS_CONST_LABELS = new DSDBM_STATUS_CONST_LABELS(_partition);
                }
                return _DSDBM_STATUS_CONST_LABELS; 
            }
        } 
 
        // DSDB-HDT-TRW-0084
        private DSDBM_GLOBAL_LIST_POINTERS _DSDBM_GLOBAL_LIST_POINTERS;
        /// <summary>
        /// DSDBM_GLOBAL_LIST_POINTERS is built from _partition only when read. No other getter
        /// calls into it.
        /// </summary>
        public DSDBM_GLOBAL_LIST_POINTERS DSDBM_GLOBAL_LIST_POINTERS
        { 
            get
            {
                if (_DSDBM_GLOBAL_LIST_POINTERS == null)
                {
                    _DSDBM_GLOBAL_LIST_POINTERS = new DSDBM_GLOBAL_LIST_POINTERS(_partition);
                }
                return _DSDBM_GLOBAL_LIST_POINTERS; 
            }
        } 
 
        // DSDB-HDT-TRW-0085
        private DSDBM_GLOBAL_PRESETS _DSDBM_GLOBAL_PRESETS;
        /// <summary>
        /// DSDBM_GLOBAL_PRESETS and DSDBM_GLOBAL_PRESETS_VIRTUAL are separate types, each cached in
        /// its own field.
        /// </summary>
        public DSDBM_GLOBAL_PRESETS DSDBM_GLOBAL_PRESETS
        { 
            get
            {
                if (_DSDBM_GLOBAL_PRESETS == null)
                {
                    _DSDBM_GLOBAL_PRESETS = new DSDBM_GLOBAL_PRESETS(_partition);
                }
                return _DSDBM_GLOBAL_PRESETS; 
            }
        } 
 
        // DSDB-HDT-TRW-0086
        private DSDBM_TDMA_CHANNEL _DSDBM_TDMA_CHANNEL;
        /// <summary>
        /// DSDBM_TDMA_CHANNEL is independent of DSDBM_CHANNEL. Reading one leaves the other's field
        /// untouched.
        /// </summary>
        public DSDBM_TDMA_CHANNEL DSDBM_TDMA_CHANNEL
        { 
            get
            {
                if (_DSDBM_TDMA_CHANNEL == null)
                {
                    _DSDBM_TDMA_CHANNEL = new DSDBM_TDMA_CHANNEL(_partition);
                }
                return _DSDBM_TDMA_CHANNEL; 
            }
        } 
 
        // DSDB-HDT-TRW-0087
        private DSDBM_CALL_OPTIONS _DSDBM_CALL_OPTIONS;
        /// <summary>
        /// DSDBM_CALL_OPTIONS, DSDBM_MPT_CALL_OPTIONS and DSDBM_DMR_CALL_OPTIONS are three distinct
        /// entries with separate instances.
        /// </summary>
        public DSDBM_CALL_OPTIONS DSDBM_CALL_OPTIONS
        { 
            get
            {
                if (_DSDBM_CALL_OPTIONS == null)
                {
                    _DSDBM_CALL_OPTIONS = new DSDBM_CALL_OPTIONS(_partition);
                }
                return _DSDBM_CALL_OPTIONS; 
            }
        } 
 
        // DSDB-HDT-TRW-0089
        private DSDBM_GPS_AID_1 _DSDBM_GPS_AID_1;
        /// <summary>
        /// DSDBM_GPS_AID_1 is created lazily and kept. DSDBM_GPS_AID_2 has its own field and
        /// getter.
        /// </summary>
        public DSDBM_GPS_AID_1 DSDBM_GPS_AID_1
        { 
            get
            {
                if (_DSDBM_GPS_AID_1 == null)
                {
                    _DSDBM_GPS_AID_1 = new DSDBM_GPS_AID_1(_partition);
                }
                return _DSDBM_GPS_AID_1; 
            }
        } 
 
        // DSDB-HDT-TRW-0091
        private DSDBM_GPS_AID_2 _DSDBM_GPS_AID_2;
        /// <summary>
        /// DSDBM_GPS_AID_2 can be read without a DSDBM_GPS_AID_1 ever having been built.
        /// </summary>
        public DSDBM_GPS_AID_2 DSDBM_GPS_AID_2
        { 
            get
            {
                if (_DSDBM_GPS_AID_2 == null)
                {
                    _DSDBM_GPS_AID_2 = new DSDBM_GPS_AID_2(_partition);
                }
                return _DSDBM_GPS_AID_2; 
            }
        } 
 
        // DSDB-HDT-TRW-0092
        private DSDBM_DMR_T2_NETWORK _DSDBM_DMR_T2_NETWORK;
        /// <summary>
        /// DSDBM_DMR_T2_NETWORK is constructed from the partition on first access and reused from
        /// then on.
        /// </summary>
        public DSDBM_DMR_T2_NETWORK DSDBM_DMR_T2_NETWORK
        { 
            get
            {
                if (_DSDBM_DMR_T2_NETWORK == null)
                {
                    _DSDBM_DMR_T2_NETWORK = new DSDBM_DMR_T2_NETWORK(_partition);
                }
                return _DSDBM_DMR_T2_NETWORK; 
            }
        } 
 
        // DSDB-HDT-TRW-0093
        private DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS _DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS;
        /// <summary>
        /// DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS has a _VIRTUAL counterpart with an independent cache.
        /// </summary>
        public DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS
        { 
            get
            {
                if (_DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS == null)
                {
                    _DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS = new DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS(_partition);
                }
                return _DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS; 
            }
        } 
 
        // DSDB-HDT-TRW-0094
        private DSDBM_NETWORK_ADDRESS_BOOK_PRESETS _DSDBM_NETWORK_ADDRESS_BOOK_PRESETS;
        /// <summary>
        /// DSDBM_NETWORK_ADDRESS_BOOK_PRESETS also has a _VIRTUAL counterpart by name. Reading
        /// either one creates only its own type.
        /// </summary>
        public DSDBM_NETWORK_ADDRESS_BOOK_PRESETS DSDBM_NETWORK_ADDRESS_BOOK_PRESETS
        { 
            get
            {
                if (_DSDBM_NETWORK_ADDRESS_BOOK_PRESETS == null)
                {
                    _DSDBM_NETWORK_ADDRESS_BOOK_PRESETS = new DSDBM_NETWORK_ADDRESS_BOOK_PRESETS(_partition);
                }
                return _DSDBM_NETWORK_ADDRESS_BOOK_PRESETS; 
            }
        } 
 
 
        // DSDB-HDT-TRW-0096
        private DSDBM_TALKGROUP_DECODE_LIST _DSDBM_TALKGROUP_DECODE_LIST;
        /// <summary>
        /// DSDBM_TALKGROUP_DECODE_LIST is built when first read. This getter does not build
        /// DSDBM_TALKGROUP_DECODE_LIST_MEMBER or either _VIRTUAL form.
        /// </summary>
        public DSDBM_TALKGROUP_DECODE_LIST DSDBM_TALKGROUP_DECODE_LIST
        { 
            get
            {
                if (_DSDBM_TALKGROUP_DECODE_LIST == null)
                {
                    _DSDBM_TALKGROUP_DECODE_LIST = new DSDBM_TALKGROUP_DECODE_LIST(_partition);
                }
                return _DSDBM_TALKGROUP_DECODE_LIST; 
            }
        } 
 
        // DSDB-HDT-TRW-0097
        private DSDBM_TALKGROUP_DECODE_LIST_MEMBER _DSDBM_TALKGROUP_DECODE_LIST_MEMBER;
        /// <summary>
        /// DSDBM_TALKGROUP_DECODE_LIST_MEMBER does not need DSDBM_TALKGROUP_DECODE_LIST to exist
        /// first. It is constructed from _partition directly.
        /// </summary>
        public DSDBM_TALKGROUP_DECODE_LIST_MEMBER DSDBM_TALKGROUP_DECODE_LIST_MEMBER
        { 
            get
            {
                if (_DSDBM_TALKGROUP_DECODE_LIST_MEMBER == null)
                {
                    _DSDBM_TALKGROUP_DECODE_LIST_MEMBER = new DSDBM_TALKGROUP_DECODE_LIST_MEMBER(_partition);
                }
                return _DSDBM_TALKGROUP_DECODE_LIST_MEMBER; 
            }
        } 
 
        // DSDB-HDT-TRW-0098
        /// <summary>
        /// HDO/App Only
        /// </summary>
        private DSDBM_NAT_LISTS _DSDBM_NAT_LISTS;
        /// <summary>
        /// Apart from the field summary, DSDBM_NAT_LISTS is handled like every other entry: built
        /// on first read, then returned from its field.
        /// </summary>
        public DSDBM_NAT_LISTS DSDBM_NAT_LISTS
        { 
            get
            {
                if (_DSDBM_NAT_LISTS == null)
                {
                    _DSDBM_NAT_LISTS = new DSDBM_NAT_LISTS(_partition);
                }
                return _DSDBM_NAT_LISTS; 
            }
        } 
 
        // DSDB-HDT-TRW-0099
        /// <summary>
        /// HDO/App Only
        /// </summary>
        private DSDBM_NAT_ENTRIES _DSDBM_NAT_ENTRIES;
        /// <summary>
        /// DSDBM_NAT_ENTRIES and DSDBM_VIRTUAL_NAT_ENTRIES are separate types with separate caches.
        /// </summary>
        public DSDBM_NAT_ENTRIES DSDBM_NAT_ENTRIES
        { 
            get
            {
                if (_DSDBM_NAT_ENTRIES == null)
                {
                    _DSDBM_NAT_ENTRIES = new DSDBM_NAT_ENTRIES(_partition);
                }
                return _DSDBM_NAT_ENTRIES; 
            }
        } 
 
        // DSDB-HDT-TRW-0100
        private DSDBM_TIME_ZONE_DISPLAY _DSDBM_TIME_ZONE_DISPLAY;
        /// <summary>
        /// DSDBM_TIME_ZONE_DISPLAY is constructed once and reused for all later reads.
        /// </summary>
        public DSDBM_TIME_ZONE_DISPLAY DSDBM_TIME_ZONE_DISPLAY
        { 
            get
            {
                if (_DSDBM_TIME_ZONE_DISPLAY == null)
                {
                    _DSDBM_TIME_ZONE_DISPLAY = new DSDBM_TIME_ZONE_DISPLAY(_partition);
                }
                return _DSDBM_TIME_ZONE_DISPLAY; 
            }
        } 
 
        // DSDB-HDT-TRW-0101
        private DSDBM_TCPIP_PORTS _DSDBM_TCPIP_PORTS;
        /// <summary>
        /// DSDBM_TCPIP_PORTS is created only when this property is read, never at Torso
        /// construction.
        /// </summary>
        public DSDBM_TCPIP_PORTS DSDBM_TCPIP_PORTS
        { 
            get
            {
                if (_DSDBM_TCPIP_PORTS == null)
                {
                    _DSDBM_TCPIP_PORTS = new DSDBM_TCPIP_PORTS(_partition);
                }
                return _DSDBM_TCPIP_PORTS; 
            }
        } 
 
        // DSDB-HDT-TRW-0102
        private DSDBM_CUSTOM_FILE_1 _DSDBM_CUSTOM_FILE_1;
        /// <summary>
        /// DSDBM_CUSTOM_FILE_1, DSDBM_CUSTOM_FILE_2 and DSDBM_VIRTUAL_CUSTOM_FILES are three
        /// different types. Each has its own lazily filled field.
        /// </summary>
        public DSDBM_CUSTOM_FILE_1 DSDBM_CUSTOM_FILE_1
        { 
            get
            {
                if (_DSDBM_CUSTOM_FILE_1 == null)
                {
                    _DSDBM_CUSTOM_FILE_1 = new DSDBM_CUSTOM_FILE_1(_partition);
                }
                return _DSDBM_CUSTOM_FILE_1; 
            }
        } 
 
        // DSDB-HDT-TRW-0103
        private DSDBM_CUSTOM_FILE_2 _DSDBM_CUSTOM_FILE_2;
        /// <summary>
        /// DSDBM_CUSTOM_FILE_2 is built independently of DSDBM_CUSTOM_FILE_1, and either can be
        /// read first.
        /// </summary>
        public DSDBM_CUSTOM_FILE_2 DSDBM_CUSTOM_FILE_2
        { 
            get
            {
                if (_DSDBM_CUSTOM_FILE_2 == null)
                {
                    _DSDBM_CUSTOM_FILE_2 = new DSDBM_CUSTOM_FILE_2(_partition);
                }
                return _DSDBM_CUSTOM_FILE_2; 
            }
        } 
 
        // DSDB-HDT-TRW-0104
        private DSDBM_GEO_FENCING_REGIONS _DSDBM_GEO_FENCING_REGIONS;
        /// <summary>
        /// DSDBM_GEO_FENCING_REGIONS is cached on first read. Reading it does not create the
        /// GEO_FENCING_POINTS properties.
        /// </summary>
        public DSDBM_GEO_FENCING_REGIONS DSDBM_GEO_FENCING_REGIONS
        { 
            get
            {
                if (_DSDBM_GEO_FENCING_REGIONS == null)
                {
                    _DSDBM_GEO_FENCING_REGIONS = new DSDBM_GEO_FENCING_REGIONS(_partition);
                }
                return _DSDBM_GEO_FENCING_REGIONS; 
            }
        } 
 
        // DSDB-HDT-TRW-0105
        private DSDBM_GEO_FENCING_POINTS _DSDBM_GEO_FENCING_POINTS;
        /// <summary>
        /// DSDBM_GEO_FENCING_POINTS has a _VIRTUAL counterpart, and the two never share an
        /// instance.
        /// </summary>
        public DSDBM_GEO_FENCING_POINTS DSDBM_GEO_FENCING_POINTS
        { 
            get
            {
                if (_DSDBM_GEO_FENCING_POINTS == null)
                {
                    _DSDBM_GEO_FENCING_POINTS = new DSDBM_GEO_FENCING_POINTS(_partition);
                }
                return _DSDBM_GEO_FENCING_POINTS; 
            }
        } 
 
        // DSDB-HDT-TRW-0106
        private DSDBM_MPT_ESN _DSDBM_MPT_ESN;
        /// <summary>
        /// DSDBM_MPT_ESN starts a long run of MPT-named properties. Every one follows the same lazy
        /// rule, and none reads another.
        /// </summary>
        public DSDBM_MPT_ESN DSDBM_MPT_ESN
        { 
            get
            {
                if (_DSDBM_MPT_ESN == null)
                {
                    _DSDBM_MPT_ESN = new DSDBM_MPT_ESN(_partition);
                }
                return _DSDBM_MPT_ESN; 
            }
        } 
 
        // DSDB-HDT-TRW-0108
        private DSDBM_MPT_TRUNKED_CHANNELS _DSDBM_MPT_TRUNKED_CHANNELS;
        /// <summary>
        /// DSDBM_MPT_TRUNKED_CHANNELS is built from _partition the first time it is read.
        /// </summary>
        public DSDBM_MPT_TRUNKED_CHANNELS DSDBM_MPT_TRUNKED_CHANNELS
        { 
            get
            {
                if (_DSDBM_MPT_TRUNKED_CHANNELS == null)
                {
                    _DSDBM_MPT_TRUNKED_CHANNELS = new DSDBM_MPT_TRUNKED_CHANNELS(_partition);
                }
                return _DSDBM_MPT_TRUNKED_CHANNELS; 
            }
        } 
 
        // DSDB-HDT-TRW-0109
        private DSDBM_MPT_TRUNKED_CHANNEL_BIRDIES _DSDBM_MPT_TRUNKED_CHANNEL_BIRDIES;
        /// <summary>
        /// DSDBM_MPT_TRUNKED_CHANNEL_BIRDIES is constructed on demand and kept for later reads.
        /// </summary>
        public DSDBM_MPT_TRUNKED_CHANNEL_BIRDIES DSDBM_MPT_TRUNKED_CHANNEL_BIRDIES
        { 
            get
            {
                if (_DSDBM_MPT_TRUNKED_CHANNEL_BIRDIES == null)
                {
                    _DSDBM_MPT_TRUNKED_CHANNEL_BIRDIES = new DSDBM_MPT_TRUNKED_CHANNEL_BIRDIES(_partition);
                }
                return _DSDBM_MPT_TRUNKED_CHANNEL_BIRDIES; 
            }
        } 
 
        // DSDB-HDT-TRW-0110
        private DSDBM_MPT_TRUNKED_CHANNEL_SETTINGS _DSDBM_MPT_TRUNKED_CHANNEL_SETTINGS;
        /// <summary>
        /// DSDBM_MPT_TRUNKED_CHANNEL_SETTINGS and DSDBM_DMR_TRUNKED_CHANNEL_SETTINGS are separate
        /// types with separate fields.
        /// </summary>
        public DSDBM_MPT_TRUNKED_CHANNEL_SETTINGS DSDBM_MPT_TRUNKED_CHANNEL_SETTINGS
        { 
            get
            {
                if (_DSDBM_MPT_TRUNKED_CHANNEL_SETTINGS == null)
                {
                    _DSDBM_MPT_TRUNKED_CHANNEL_SETTINGS = new DSDBM_MPT_TRUNKED_CHANNEL_SETTINGS(_partition);
                }
                return _DSDBM_MPT_TRUNKED_CHANNEL_SETTINGS; 
            }
        } 
 
        // DSDB-HDT-TRW-0111
        private DSDBM_MPT_NETWORK_IDENTITY _DSDBM_MPT_NETWORK_IDENTITY;
        /// <summary>
        /// DSDBM_MPT_NETWORK_IDENTITY is independent of DSDBM_MPT_NETWORK_IDENTITY_CODES. Each
        /// getter creates only its own type.
        /// </summary>
        public DSDBM_MPT_NETWORK_IDENTITY DSDBM_MPT_NETWORK_IDENTITY
        { 
            get
            {
                if (_DSDBM_MPT_NETWORK_IDENTITY == null)
                {
                    _DSDBM_MPT_NETWORK_IDENTITY = new DSDBM_MPT_NETWORK_IDENTITY(_partition);
                }
                return _DSDBM_MPT_NETWORK_IDENTITY; 
            }
        } 
 
        // DSDB-HDT-TRW-0112
        private DSDBM_MPT_NETWORK_IDENTITY_CODES _DSDBM_MPT_NETWORK_IDENTITY_CODES;
        /// <summary>
        /// DSDBM_MPT_NETWORK_IDENTITY_CODES has a _VIRTUAL counterpart further down with its own
        /// cache.
        /// </summary>
        public DSDBM_MPT_NETWORK_IDENTITY_CODES DSDBM_MPT_NETWORK_IDENTITY_CODES
        { 
            get
            {
                if (_DSDBM_MPT_NETWORK_IDENTITY_CODES == null)
                {
                    _DSDBM_MPT_NETWORK_IDENTITY_CODES = new DSDBM_MPT_NETWORK_IDENTITY_CODES(_partition);
                }
                return _DSDBM_MPT_NETWORK_IDENTITY_CODES; 
            }
        } 
 
        // DSDB-HDT-TRW-0113
        private DSDBM_MPT_NETWORK_PARAMS _DSDBM_MPT_NETWORK_PARAMS;
        /// <summary>
        /// DSDBM_MPT_NETWORK_PARAMS is created lazily. Until it is read, its field is null.
        /// </summary>
        public DSDBM_MPT_NETWORK_PARAMS DSDBM_MPT_NETWORK_PARAMS
        { 
            get
            {
                if (_DSDBM_MPT_NETWORK_PARAMS == null)
                {
                    _DSDBM_MPT_NETWORK_PARAMS = new DSDBM_MPT_NETWORK_PARAMS(_partition);
                }
                return _DSDBM_MPT_NETWORK_PARAMS; 
            }
        } 
 
        // DSDB-HDT-TRW-0114
        private DSDBM_MPT_NETWORKS _DSDBM_MPT_NETWORKS;
        /// <summary>
        /// DSDBM_MPT_NETWORKS and DSDBM_NETWORKS are separate entries. Reading one never creates
        /// the other.
        /// </summary>
        public DSDBM_MPT_NETWORKS DSDBM_MPT_NETWORKS
        { 
            get
            {
                if (_DSDBM_MPT_NETWORKS == null)
                {
                    _DSDBM_MPT_NETWORKS = new DSDBM_MPT_NETWORKS(_partition);
                }
                return _DSDBM_MPT_NETWORKS; 
            }
        } 
 
        // DSDB-HDT-TRW-0115
        private DSDBM_DEFAULT_GPS _DSDBM_DEFAULT_GPS;
        /// <summary>
        /// DSDBM_DEFAULT_GPS is built on first read and reused. Reading DSDBM_GPS does not create
        /// it.
        /// </summary>
        public DSDBM_DEFAULT_GPS DSDBM_DEFAULT_GPS
        { 
            get
            {
                if (_DSDBM_DEFAULT_GPS == null)
                {
                    _DSDBM_DEFAULT_GPS = new DSDBM_DEFAULT_GPS(_partition);
                }
                return _DSDBM_DEFAULT_GPS; 
            }
        } 
 
        // DSDB-HDT-TRW-0116
        private DSDBM_MPT_HUNTING_PARAMETERS _DSDBM_MPT_HUNTING_PARAMETERS;
        /// <summary>
        /// DSDBM_MPT_HUNTING_PARAMETERS is constructed once and kept in its field.
        /// </summary>
        public DSDBM_MPT_HUNTING_PARAMETERS DSDBM_MPT_HUNTING_PARAMETERS
        { 
            get
            {
                if (_DSDBM_MPT_HUNTING_PARAMETERS == null)
                {
                    _DSDBM_MPT_HUNTING_PARAMETERS = new DSDBM_MPT_HUNTING_PARAMETERS(_partition);
                }
                return _DSDBM_MPT_HUNTING_PARAMETERS; 
            }
        } 
 
        // DSDB-HDT-TRW-0118
        private DSDBM_MPT_NORMAL_HUNT_CHANNELS _DSDBM_MPT_NORMAL_HUNT_CHANNELS;
        /// <summary>
        /// DSDBM_MPT_NORMAL_HUNT_CHANNELS has a _VIRTUAL form elsewhere in the class. The two
        /// caches are filled separately.
        /// </summary>
        public DSDBM_MPT_NORMAL_HUNT_CHANNELS DSDBM_MPT_NORMAL_HUNT_CHANNELS
        { 
            get
            {
                if (_DSDBM_MPT_NORMAL_HUNT_CHANNELS == null)
                {
                    _DSDBM_MPT_NORMAL_HUNT_CHANNELS = new DSDBM_MPT_NORMAL_HUNT_CHANNELS(_partition);
                }
                return _DSDBM_MPT_NORMAL_HUNT_CHANNELS; 
            }
        } 
 
        // DSDB-HDT-TRW-0119
        private DSDBM_MPT_NON_APPLICABLE_CHANNELS _DSDBM_MPT_NON_APPLICABLE_CHANNELS;
        /// <summary>
        /// DSDBM_MPT_NON_APPLICABLE_CHANNELS likewise has a _VIRTUAL counterpart with an
        /// independent cache.
        /// </summary>
        public DSDBM_MPT_NON_APPLICABLE_CHANNELS DSDBM_MPT_NON_APPLICABLE_CHANNELS
        { 
            get
            {
                if (_DSDBM_MPT_NON_APPLICABLE_CHANNELS == null)
                {
                    _DSDBM_MPT_NON_APPLICABLE_CHANNELS = new DSDBM_MPT_NON_APPLICABLE_CHANNELS(_partition);
                }
                return _DSDBM_MPT_NON_APPLICABLE_CHANNELS; 
            }
        } 
 
        // DSDB-HDT-TRW-0120
        private DSDBM_MPT_DTMF_DIALLING _DSDBM_MPT_DTMF_DIALLING;
        /// <summary>
        /// DSDBM_MPT_DTMF_DIALLING is built from the partition when first read. It is unrelated
        /// here to the DTMF-named properties above.
        /// </summary>
        public DSDBM_MPT_DTMF_DIALLING DSDBM_MPT_DTMF_DIALLING
        { 
            get
            {
                if (_DSDBM_MPT_DTMF_DIALLING == null)
                {
                    _DSDBM_MPT_DTMF_DIALLING = new DSDBM_MPT_DTMF_DIALLING(_partition);
                }
                return _DSDBM_MPT_DTMF_DIALLING; 
            }
        } 
 
        // DSDB-HDT-TRW-0121
        private DSDBM_MPT_PRESET_SDM_STRINGS _DSDBM_MPT_PRESET_SDM_STRINGS;
        /// <summary>
        /// DSDBM_MPT_PRESET_SDM_STRINGS and its _VIRTUAL form are distinct types with distinct
        /// fields.
        /// </summary>
        public DSDBM_MPT_PRESET_SDM_STRINGS DSDBM_MPT_PRESET_SDM_STRINGS
        { 
            get
            {
                if (_DSDBM_MPT_PRESET_SDM_STRINGS == null)
                {
                    _DSDBM_MPT_PRESET_SDM_STRINGS = new DSDBM_MPT_PRESET_SDM_STRINGS(_partition);
                }
                return _DSDBM_MPT_PRESET_SDM_STRINGS; 
            }
        } 
 
        // DSDB-HDT-TRW-0122
        private DSDBM_MPT_AUDIBLE_INDICATORS _DSDBM_MPT_AUDIBLE_INDICATORS;
        /// <summary>
        /// DSDBM_MPT_AUDIBLE_INDICATORS is independent of the non-MPT audible indicator properties.
        /// </summary>
        public DSDBM_MPT_AUDIBLE_INDICATORS DSDBM_MPT_AUDIBLE_INDICATORS
        { 
            get
            {
                if (_DSDBM_MPT_AUDIBLE_INDICATORS == null)
                {
                    _DSDBM_MPT_AUDIBLE_INDICATORS = new DSDBM_MPT_AUDIBLE_INDICATORS(_partition);
                }
                return _DSDBM_MPT_AUDIBLE_INDICATORS; 
            }
        } 
 
        // DSDB-HDT-TRW-0123
        private DSDBM_MPT_FLEET_IDENTITY _DSDBM_MPT_FLEET_IDENTITY;
        /// <summary>
        /// DSDBM_MPT_FLEET_IDENTITY is created on first read and returned from its field
        /// afterwards.
        /// </summary>
        public DSDBM_MPT_FLEET_IDENTITY DSDBM_MPT_FLEET_IDENTITY
        { 
            get
            {
                if (_DSDBM_MPT_FLEET_IDENTITY == null)
                {
                    _DSDBM_MPT_FLEET_IDENTITY = new DSDBM_MPT_FLEET_IDENTITY(_partition);
                }
                return _DSDBM_MPT_FLEET_IDENTITY; 
            }
        } 
 
        // DSDB-HDT-TRW-0124
        private DSDBM_MPT_ANN_FLEET_STRUCTURE _DSDBM_MPT_ANN_FLEET_STRUCTURE;
        /// <summary>
        /// DSDBM_MPT_ANN_FLEET_STRUCTURE, DSDBM_MPT1327_FLEET_STRUCTURE and their virtual forms are
        /// four separate entries, each with its own cache.
        /// </summary>
        public DSDBM_MPT_ANN_FLEET_STRUCTURE DSDBM_MPT_ANN_FLEET_STRUCTURE
        { 
            get
            {
                if (_DSDBM_MPT_ANN_FLEET_STRUCTURE == null)
                {
                    _DSDBM_MPT_ANN_FLEET_STRUCTURE = new DSDBM_MPT_ANN_FLEET_STRUCTURE(_partition);
                }
                return _DSDBM_MPT_ANN_FLEET_STRUCTURE; 
            }
        } 
 
        // DSDB-HDT-TRW-0125
        private DSDBM_MPT_D_RU_RADIO_UNIT _DSDBM_MPT_D_RU_RADIO_UNIT;
        /// <summary>
        /// DSDBM_MPT_D_RU_RADIO_UNIT is constructed lazily. Reading the D_RU group-address
        /// properties does not build it.
        /// </summary>
        public DSDBM_MPT_D_RU_RADIO_UNIT DSDBM_MPT_D_RU_RADIO_UNIT
        { 
            get
            {
                if (_DSDBM_MPT_D_RU_RADIO_UNIT == null)
                {
                    _DSDBM_MPT_D_RU_RADIO_UNIT = new DSDBM_MPT_D_RU_RADIO_UNIT(_partition);
                }
                return _DSDBM_MPT_D_RU_RADIO_UNIT; 
            }
        } 
 
        // DSDB-HDT-TRW-0126
        private DSDBM_MPT_D_RU_GROUP_ADDRESSES _DSDBM_MPT_D_RU_GROUP_ADDRESSES;
        /// <summary>
        /// DSDBM_MPT_D_RU_GROUP_ADDRESSES has a _VIRTUAL counterpart with an independent cache.
        /// </summary>
        public DSDBM_MPT_D_RU_GROUP_ADDRESSES DSDBM_MPT_D_RU_GROUP_ADDRESSES
        { 
            get
            {
                if (_DSDBM_MPT_D_RU_GROUP_ADDRESSES == null)
                {
                    _DSDBM_MPT_D_RU_GROUP_ADDRESSES = new DSDBM_MPT_D_RU_GROUP_ADDRESSES(_partition);
                }
                return _DSDBM_MPT_D_RU_GROUP_ADDRESSES; 
            }
        } 
 
        // DSDB-HDT-TRW-0127
        private DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA _DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA;
        /// <summary>
        /// DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA is separate both from
        /// DSDBM_DMR_ACQUISITION_AUTHORISATION and from its own _VIRTUAL form.
        /// </summary>
        public DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA
        { 
            get
            {
                if (_DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA == null)
                {
                    _DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA = new DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA(_partition);
                }
                return _DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA; 
            }
        } 
 
        // DSDB-HDT-TRW-0128
        private DSDBM_MPT_PREFERRED_NDD _DSDBM_MPT_PREFERRED_NDD;
        /// <summary>
        /// DSDBM_MPT_PREFERRED_NDD is built on first read. DSDBM_MPT_PREFERRED_NDD_VIRTUAL is
        /// cached separately.
        /// </summary>
        public DSDBM_MPT_PREFERRED_NDD DSDBM_MPT_PREFERRED_NDD
        { 
            get
            {
                if (_DSDBM_MPT_PREFERRED_NDD == null)
                {
                    _DSDBM_MPT_PREFERRED_NDD = new DSDBM_MPT_PREFERRED_NDD(_partition);
                }
                return _DSDBM_MPT_PREFERRED_NDD; 
            }
        } 
 
        // DSDB-HDT-TRW-0130
        private DSDBM_MPT_DATA_PARAMETERS _DSDBM_MPT_DATA_PARAMETERS;
        /// <summary>
        /// DSDBM_MPT_DATA_PARAMETERS and DSDBM_DMR_DATA_PARAMETERS are distinct types with distinct
        /// fields.
        /// </summary>
        public DSDBM_MPT_DATA_PARAMETERS DSDBM_MPT_DATA_PARAMETERS
        { 
            get
            {
                if (_DSDBM_MPT_DATA_PARAMETERS == null)
                {
                    _DSDBM_MPT_DATA_PARAMETERS = new DSDBM_MPT_DATA_PARAMETERS(_partition);
                }
                return _DSDBM_MPT_DATA_PARAMETERS; 
            }
        } 
 
        // DSDB-HDT-TRW-0131
        private DSDBM_MPT_STATUS_MESSAGES _DSDBM_MPT_STATUS_MESSAGES;
        /// <summary>
        /// DSDBM_MPT_STATUS_MESSAGES has a _VIRTUAL counterpart that this getter does not create.
        /// </summary>
        public DSDBM_MPT_STATUS_MESSAGES DSDBM_MPT_STATUS_MESSAGES
        { 
            get
            {
                if (_DSDBM_MPT_STATUS_MESSAGES == null)
                {
                    _DSDBM_MPT_STATUS_MESSAGES = new DSDBM_MPT_STATUS_MESSAGES(_partition);
                }
                return _DSDBM_MPT_STATUS_MESSAGES; 
            }
        } 
 
        // DSDB-HDT-TRW-0133
        private DSDBM_MPT_PRESET_CALLS _DSDBM_MPT_PRESET_CALLS;
        /// <summary>
        /// DSDBM_MPT_PRESET_CALLS is separate from DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK. Each
        /// property builds only its own type.
        /// </summary>
        public DSDBM_MPT_PRESET_CALLS DSDBM_MPT_PRESET_CALLS
        { 
            get
            {
                if (_DSDBM_MPT_PRESET_CALLS == null)
                {
                    _DSDBM_MPT_PRESET_CALLS = new DSDBM_MPT_PRESET_CALLS(_partition);
                }
                return _DSDBM_MPT_PRESET_CALLS; 
            }
        } 
 
        // DSDB-HDT-TRW-0134
        private DSDBM_MPT_5_DIGIT_LOOKUP _DSDBM_MPT_5_DIGIT_LOOKUP;
        /// <summary>
        /// DSDBM_MPT_5_DIGIT_LOOKUP is created once and reused. Its _VIRTUAL form has its own
        /// field.
        /// </summary>
        public DSDBM_MPT_5_DIGIT_LOOKUP DSDBM_MPT_5_DIGIT_LOOKUP
        { 
            get
            {
                if (_DSDBM_MPT_5_DIGIT_LOOKUP == null)
                {
                    _DSDBM_MPT_5_DIGIT_LOOKUP = new DSDBM_MPT_5_DIGIT_LOOKUP(_partition);
                }
                return _DSDBM_MPT_5_DIGIT_LOOKUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0135
        private DSDBM_MPT_EXTERNAL_CALLS _DSDBM_MPT_EXTERNAL_CALLS;
        /// <summary>
        /// DSDBM_MPT_EXTERNAL_CALLS is built from _partition when first read.
        /// </summary>
        public DSDBM_MPT_EXTERNAL_CALLS DSDBM_MPT_EXTERNAL_CALLS
        { 
            get
            {
                if (_DSDBM_MPT_EXTERNAL_CALLS == null)
                {
                    _DSDBM_MPT_EXTERNAL_CALLS = new DSDBM_MPT_EXTERNAL_CALLS(_partition);
                }
                return _DSDBM_MPT_EXTERNAL_CALLS; 
            }
        } 
 
        // DSDB-HDT-TRW-0136
        private DSDBM_MPT_CALL_OPTIONS _DSDBM_MPT_CALL_OPTIONS;
        /// <summary>
        /// DSDBM_MPT_CALL_OPTIONS is kept after creation and never replaced.
        /// </summary>
        public DSDBM_MPT_CALL_OPTIONS DSDBM_MPT_CALL_OPTIONS
        { 
            get
            {
                if (_DSDBM_MPT_CALL_OPTIONS == null)
                {
                    _DSDBM_MPT_CALL_OPTIONS = new DSDBM_MPT_CALL_OPTIONS(_partition);
                }
                return _DSDBM_MPT_CALL_OPTIONS; 
            }
        } 
 
        // DSDB-HDT-TRW-0137
        private DSDBM_MPT_EXTERNAL_ALERT _DSDBM_MPT_EXTERNAL_ALERT;
        /// <summary>
        /// DSDBM_MPT_EXTERNAL_ALERT is independent of DSDBM_EXTERNAL_ALERT, and either may be read
        /// without the other.
        /// </summary>
        public DSDBM_MPT_EXTERNAL_ALERT DSDBM_MPT_EXTERNAL_ALERT
        { 
            get
            {
                if (_DSDBM_MPT_EXTERNAL_ALERT == null)
                {
                    _DSDBM_MPT_EXTERNAL_ALERT = new DSDBM_MPT_EXTERNAL_ALERT(_partition);
                }
                return _DSDBM_MPT_EXTERNAL_ALERT; 
            }
        } 
 
        // DSDB-HDT-TRW-0138
        private DSDBM_MPT_CONVENTIONAL_CHANNELS _DSDBM_MPT_CONVENTIONAL_CHANNELS;
        /// <summary>
        /// DSDBM_MPT_CONVENTIONAL_CHANNELS is distinct from
        /// DSDBM_MPT_CONVENTIONAL_CHANNELS_CURRENT_MPT_NETWORK, and neither getter creates the
        /// other.
        /// </summary>
        public DSDBM_MPT_CONVENTIONAL_CHANNELS DSDBM_MPT_CONVENTIONAL_CHANNELS
        { 
            get
            {
                if (_DSDBM_MPT_CONVENTIONAL_CHANNELS == null)
                {
                    _DSDBM_MPT_CONVENTIONAL_CHANNELS = new DSDBM_MPT_CONVENTIONAL_CHANNELS(_partition);
                }
                return _DSDBM_MPT_CONVENTIONAL_CHANNELS; 
            }
        } 
 
        // DSDB-HDT-TRW-0139
        private DSDBM_MPT_GROUP_SCAN_LABELS _DSDBM_MPT_GROUP_SCAN_LABELS;
        /// <summary>
        /// DSDBM_MPT_GROUP_SCAN_LABELS is separate from DSDBM_SCAN_GROUP_LABELS near the end of the
        /// class.
        /// </summary>
        public DSDBM_MPT_GROUP_SCAN_LABELS DSDBM_MPT_GROUP_SCAN_LABELS
        { 
            get
            {
                if (_DSDBM_MPT_GROUP_SCAN_LABELS == null)
                {
                    _DSDBM_MPT_GROUP_SCAN_LABELS = new DSDBM_MPT_GROUP_SCAN_LABELS(_partition);
                }
                return _DSDBM_MPT_GROUP_SCAN_LABELS; 
            }
        } 
 
        // DSDB-HDT-TRW-0143
        private DSDBM_MPT_PTT_OPERATION _DSDBM_MPT_PTT_OPERATION;
        /// <summary>
        /// DSDBM_MPT_PTT_OPERATION is constructed on demand and cached.
        /// </summary>
        public DSDBM_MPT_PTT_OPERATION DSDBM_MPT_PTT_OPERATION
        { 
            get
            {
                if (_DSDBM_MPT_PTT_OPERATION == null)
                {
                    _DSDBM_MPT_PTT_OPERATION = new DSDBM_MPT_PTT_OPERATION(_partition);
                }
                return _DSDBM_MPT_PTT_OPERATION; 
            }
        } 
 
        // DSDB-HDT-TRW-0144
        private DSDBM_MPT_AUDIO_OPTIONS _DSDBM_MPT_AUDIO_OPTIONS;
        /// <summary>
        /// DSDBM_MPT_AUDIO_OPTIONS is built the first time it is read. DSDBM_AUDIO_PROFILES and
        /// DSDBM_AUDIO_INFO are not involved.
        /// </summary>
        public DSDBM_MPT_AUDIO_OPTIONS DSDBM_MPT_AUDIO_OPTIONS
        { 
            get
            {
                if (_DSDBM_MPT_AUDIO_OPTIONS == null)
                {
                    _DSDBM_MPT_AUDIO_OPTIONS = new DSDBM_MPT_AUDIO_OPTIONS(_partition);
                }
                return _DSDBM_MPT_AUDIO_OPTIONS; 
            }
        } 
 
        // DSDB-HDT-TRW-0145
        private DSDBM_MPT_DIAGNOSTICS _DSDBM_MPT_DIAGNOSTICS;
        /// <summary>
        /// DSDBM_MPT_DIAGNOSTICS is kept in its field after the first successful construction.
        /// </summary>
        public DSDBM_MPT_DIAGNOSTICS DSDBM_MPT_DIAGNOSTICS
        { 
            get
            {
                if (_DSDBM_MPT_DIAGNOSTICS == null)
                {
                    _DSDBM_MPT_DIAGNOSTICS = new DSDBM_MPT_DIAGNOSTICS(_partition);
                }
                return _DSDBM_MPT_DIAGNOSTICS; 
            }
        } 
 
        // DSDB-HDT-TRW-0148
        private DSDBM_VOX_CONFIG_PARAMS _DSDBM_VOX_CONFIG_PARAMS;
        /// <summary>
        /// DSDBM_VOX_CONFIG_PARAMS is created lazily from the partition.
        /// </summary>
        public DSDBM_VOX_CONFIG_PARAMS DSDBM_VOX_CONFIG_PARAMS
        { 
            get
            {
                if (_DSDBM_VOX_CONFIG_PARAMS == null)
                {
                    _DSDBM_VOX_CONFIG_PARAMS = new DSDBM_VOX_CONFIG_PARAMS(_partition);
                }
                return _DSDBM_VOX_CONFIG_PARAMS; 
            }
        } 
 
        // DSDB-HDT-TRW-0149
        private DSDBM_CONV_ANI_DECODE_LOOKUP _DSDBM_CONV_ANI_DECODE_LOOKUP;
        /// <summary>
        /// DSDBM_CONV_ANI_DECODE_LOOKUP and DSDBM_CONV_CALLER_ID_LOOKUP are separate entries with
        /// separate caches.
        /// </summary>
        public DSDBM_CONV_ANI_DECODE_LOOKUP DSDBM_CONV_ANI_DECODE_LOOKUP
        { 
            get
            {
                if (_DSDBM_CONV_ANI_DECODE_LOOKUP == null)
                {
                    _DSDBM_CONV_ANI_DECODE_LOOKUP = new DSDBM_CONV_ANI_DECODE_LOOKUP(_partition);
                }
                return _DSDBM_CONV_ANI_DECODE_LOOKUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0150
        private DSDBM_CONV_CALLER_ID_LOOKUP _DSDBM_CONV_CALLER_ID_LOOKUP;
        /// <summary>
        /// DSDBM_CONV_CALLER_ID_LOOKUP is distinct from DSDBM_CALLER_IDS later in the class.
        /// </summary>
        public DSDBM_CONV_CALLER_ID_LOOKUP DSDBM_CONV_CALLER_ID_LOOKUP
        { 
            get
            {
                if (_DSDBM_CONV_CALLER_ID_LOOKUP == null)
                {
                    _DSDBM_CONV_CALLER_ID_LOOKUP = new DSDBM_CONV_CALLER_ID_LOOKUP(_partition);
                }
                return _DSDBM_CONV_CALLER_ID_LOOKUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0154
        private DSDBM_STARTUP_CHANNEL_GROUP _DSDBM_STARTUP_CHANNEL_GROUP;
        /// <summary>
        /// DSDBM_STARTUP_CHANNEL_GROUP is built when first read and reused.
        /// </summary>
        public DSDBM_STARTUP_CHANNEL_GROUP DSDBM_STARTUP_CHANNEL_GROUP
        { 
            get
            {
                if (_DSDBM_STARTUP_CHANNEL_GROUP == null)
                {
                    _DSDBM_STARTUP_CHANNEL_GROUP = new DSDBM_STARTUP_CHANNEL_GROUP(_partition);
                }
                return _DSDBM_STARTUP_CHANNEL_GROUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0155
        private DSDBM_MDC1200 _DSDBM_MDC1200;
        /// <summary>
        /// DSDBM_MDC1200 and DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES are separate types. Reading one
        /// does not construct the other.
        /// </summary>
        public DSDBM_MDC1200 DSDBM_MDC1200
        { 
            get
            {
                if (_DSDBM_MDC1200 == null)
                {
                    _DSDBM_MDC1200 = new DSDBM_MDC1200(_partition);
                }
                return _DSDBM_MDC1200; 
            }
        } 
 
        // DSDB-HDT-TRW-0156
        private DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES _DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES;
        /// <summary>
        /// DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES is created lazily and cached.
        /// </summary>
        public DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES
        { 
            get
            {
                if (_DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES == null)
                {
                    _DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES = new DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES(_partition);
                }
                return _DSDBM_MDC1200_NETWORK_PRESET_SEQUENCES; 
            }
        } 
 
        // DSDB-HDT-TRW-0157
        private DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR _DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR;
        /// <summary>
        /// DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR is built on first access and returned from its
        /// field afterwards.
        /// </summary>
        public DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR
        { 
            get
            {
                if (_DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR == null)
                {
                    _DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR = new DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR(_partition);
                }
                return _DSDBM_MPT_COMMON_IDLE_DISPLAY_BEHAVIOUR; 
            }
        } 
 
        // DSDB-HDT-TRW-0158
        private DSDBM_LOG _DSDBM_LOG;
        /// <summary>
        /// DSDBM_LOG, DSDBM_LOG_ENTRIES, DSDBM_LOG_ENTITIES and DSDBM_PCA_LOG are four separate
        /// entries. Each getter creates only its own.
        /// </summary>
        public DSDBM_LOG DSDBM_LOG
        { 
            get
            {
                if (_DSDBM_LOG == null)
                {
                    _DSDBM_LOG = new DSDBM_LOG(_partition);
                }
                return _DSDBM_LOG; 
            }
        } 
 
        // DSDB-HDT-TRW-0159
        private DSDBM_LOG_ENTRIES _DSDBM_LOG_ENTRIES;
        /// <summary>
        /// DSDBM_LOG_ENTRIES can be reached without DSDBM_LOG having been built.
        /// </summary>
        public DSDBM_LOG_ENTRIES DSDBM_LOG_ENTRIES
        { 
            get
            {
                if (_DSDBM_LOG_ENTRIES == null)
                {
                    _DSDBM_LOG_ENTRIES = new DSDBM_LOG_ENTRIES(_partition);
                }
                return _DSDBM_LOG_ENTRIES; 
            }
        } 
 
        // DSDB-HDT-TRW-0160
        private DSDBM_LOG_ENTITIES _DSDBM_LOG_ENTITIES;
        /// <summary>
        /// DSDBM_LOG_ENTITIES is cached after its first construction.
        /// </summary>
        public DSDBM_LOG_ENTITIES DSDBM_LOG_ENTITIES
        { 
            get
            {
                if (_DSDBM_LOG_ENTITIES == null)
                {
                    _DSDBM_LOG_ENTITIES = new DSDBM_LOG_ENTITIES(_partition);
                }
                return _DSDBM_LOG_ENTITIES; 
            }
        } 
 
        // DSDB-HDT-TRW-0161
        private DSDBM_MPT_TRUNKED_CHANNEL_PROFILES _DSDBM_MPT_TRUNKED_CHANNEL_PROFILES;
        /// <summary>
        /// DSDBM_MPT_TRUNKED_CHANNEL_PROFILES has a DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES
        /// counterpart with its own field.
        /// </summary>
        public DSDBM_MPT_TRUNKED_CHANNEL_PROFILES DSDBM_MPT_TRUNKED_CHANNEL_PROFILES
        { 
            get
            {
                if (_DSDBM_MPT_TRUNKED_CHANNEL_PROFILES == null)
                {
                    _DSDBM_MPT_TRUNKED_CHANNEL_PROFILES = new DSDBM_MPT_TRUNKED_CHANNEL_PROFILES(_partition);
                }
                return _DSDBM_MPT_TRUNKED_CHANNEL_PROFILES; 
            }
        } 
 
        // DSDB-HDT-TRW-0162
        private DSDBM_MPT_DMR_ZONES _DSDBM_MPT_DMR_ZONES;
        /// <summary>
        /// DSDBM_MPT_DMR_ZONES is distinct from DSDBM_ZONES and from
        /// DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK.
        /// </summary>
        public DSDBM_MPT_DMR_ZONES DSDBM_MPT_DMR_ZONES
        { 
            get
            {
                if (_DSDBM_MPT_DMR_ZONES == null)
                {
                    _DSDBM_MPT_DMR_ZONES = new DSDBM_MPT_DMR_ZONES(_partition);
                }
                return _DSDBM_MPT_DMR_ZONES; 
            }
        } 
 
        // DSDB-HDT-TRW-0163
        private DSDBM_MPT1327_FLEET_STRUCTURE _DSDBM_MPT1327_FLEET_STRUCTURE;
        /// <summary>
        /// DSDBM_MPT1327_FLEET_STRUCTURE is built on first read.
        /// DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE is separate.
        /// </summary>
        public DSDBM_MPT1327_FLEET_STRUCTURE DSDBM_MPT1327_FLEET_STRUCTURE
        { 
            get
            {
                if (_DSDBM_MPT1327_FLEET_STRUCTURE == null)
                {
                    _DSDBM_MPT1327_FLEET_STRUCTURE = new DSDBM_MPT1327_FLEET_STRUCTURE(_partition);
                }
                return _DSDBM_MPT1327_FLEET_STRUCTURE; 
            }
        } 
 
        // DSDB-HDT-TRW-0164
        private DSDBM_DMR_ACQUISITION_AUTHORISATION _DSDBM_DMR_ACQUISITION_AUTHORISATION;
        /// <summary>
        /// DSDBM_DMR_ACQUISITION_AUTHORISATION starts a run of DMR-named properties, each cached
        /// independently.
        /// </summary>
        public DSDBM_DMR_ACQUISITION_AUTHORISATION DSDBM_DMR_ACQUISITION_AUTHORISATION
        { 
            get
            {
                if (_DSDBM_DMR_ACQUISITION_AUTHORISATION == null)
                {
                    _DSDBM_DMR_ACQUISITION_AUTHORISATION = new DSDBM_DMR_ACQUISITION_AUTHORISATION(_partition);
                }
                return _DSDBM_DMR_ACQUISITION_AUTHORISATION; 
            }
        } 
 
        // DSDB-HDT-TRW-0165
        private DSDBM_DMR_SITE_PREFERENCE _DSDBM_DMR_SITE_PREFERENCE;
        /// <summary>
        /// DSDBM_DMR_SITE_PREFERENCE is constructed on demand. DSDBM_VIRTUAL_DMR_SITE_PREFERENCE
        /// has its own field.
        /// </summary>
        public DSDBM_DMR_SITE_PREFERENCE DSDBM_DMR_SITE_PREFERENCE
        { 
            get
            {
                if (_DSDBM_DMR_SITE_PREFERENCE == null)
                {
                    _DSDBM_DMR_SITE_PREFERENCE = new DSDBM_DMR_SITE_PREFERENCE(_partition);
                }
                return _DSDBM_DMR_SITE_PREFERENCE; 
            }
        } 
 
        // DSDB-HDT-TRW-0166
        private DSDBM_DMR_NETWORK_IDENTITY_CODES _DSDBM_DMR_NETWORK_IDENTITY_CODES;
        /// <summary>
        /// DSDBM_DMR_NETWORK_IDENTITY_CODES and DSDBM_DMR_NETWORK_IDENTITY are separate types, and
        /// either may be read first.
        /// </summary>
        public DSDBM_DMR_NETWORK_IDENTITY_CODES DSDBM_DMR_NETWORK_IDENTITY_CODES
        { 
            get
            {
                if (_DSDBM_DMR_NETWORK_IDENTITY_CODES == null)
                {
                    _DSDBM_DMR_NETWORK_IDENTITY_CODES = new DSDBM_DMR_NETWORK_IDENTITY_CODES(_partition);
                }
                return _DSDBM_DMR_NETWORK_IDENTITY_CODES; 
            }
        } 
 
        // DSDB-HDT-TRW-0167
        private DSDBM_DMR_NETWORK_IDENTITY _DSDBM_DMR_NETWORK_IDENTITY;
        /// <summary>
        /// DSDBM_DMR_NETWORK_IDENTITY is built from _partition on first read and then reused.
        /// </summary>
        public DSDBM_DMR_NETWORK_IDENTITY DSDBM_DMR_NETWORK_IDENTITY
        { 
            get
            {
                if (_DSDBM_DMR_NETWORK_IDENTITY == null)
                {
                    _DSDBM_DMR_NETWORK_IDENTITY = new DSDBM_DMR_NETWORK_IDENTITY(_partition);
                }
                return _DSDBM_DMR_NETWORK_IDENTITY; 
            }
        } 
 
        // DSDB-HDT-TRW-0168
        private DSDBM_DMR_TRUNKED_CHANNEL_SETTINGS _DSDBM_DMR_TRUNKED_CHANNEL_SETTINGS;
        /// <summary>
        /// DSDBM_DMR_TRUNKED_CHANNEL_SETTINGS is independent of its MPT counterpart above.
        /// </summary>
        public DSDBM_DMR_TRUNKED_CHANNEL_SETTINGS DSDBM_DMR_TRUNKED_CHANNEL_SETTINGS
        { 
            get
            {
                if (_DSDBM_DMR_TRUNKED_CHANNEL_SETTINGS == null)
                {
                    _DSDBM_DMR_TRUNKED_CHANNEL_SETTINGS = new DSDBM_DMR_TRUNKED_CHANNEL_SETTINGS(_partition);
                }
                return _DSDBM_DMR_TRUNKED_CHANNEL_SETTINGS; 
            }
        } 
 
        // DSDB-HDT-TRW-0169
        private DSDBM_DMR_NETWORK_PARAMS _DSDBM_DMR_NETWORK_PARAMS;
        /// <summary>
        /// DSDBM_DMR_NETWORK_PARAMS is created once and returned from its field afterwards.
        /// </summary>
        public DSDBM_DMR_NETWORK_PARAMS DSDBM_DMR_NETWORK_PARAMS
        { 
            get
            {
                if (_DSDBM_DMR_NETWORK_PARAMS == null)
                {
                    _DSDBM_DMR_NETWORK_PARAMS = new DSDBM_DMR_NETWORK_PARAMS(_partition);
                }
                return _DSDBM_DMR_NETWORK_PARAMS; 
            }
        } 
 
        // DSDB-HDT-TRW-0170
        private DSDBM_DMR_DATA_PARAMETERS _DSDBM_DMR_DATA_PARAMETERS;
        /// <summary>
        /// DSDBM_DMR_DATA_PARAMETERS is constructed lazily. Until then its field is null.
        /// </summary>
        public DSDBM_DMR_DATA_PARAMETERS DSDBM_DMR_DATA_PARAMETERS
        { 
            get
            {
                if (_DSDBM_DMR_DATA_PARAMETERS == null)
                {
                    _DSDBM_DMR_DATA_PARAMETERS = new DSDBM_DMR_DATA_PARAMETERS(_partition);
                }
                return _DSDBM_DMR_DATA_PARAMETERS; 
            }
        } 
 
        // DSDB-HDT-TRW-0171
        private DSDBM_DMR_CALL_OPTIONS _DSDBM_DMR_CALL_OPTIONS;
        /// <summary>
        /// DSDBM_DMR_CALL_OPTIONS is cached after first construction and never replaced.
        /// </summary>
        public DSDBM_DMR_CALL_OPTIONS DSDBM_DMR_CALL_OPTIONS
        { 
            get
            {
                if (_DSDBM_DMR_CALL_OPTIONS == null)
                {
                    _DSDBM_DMR_CALL_OPTIONS = new DSDBM_DMR_CALL_OPTIONS(_partition);
                }
                return _DSDBM_DMR_CALL_OPTIONS; 
            }
        } 
 
        // DSDB-HDT-TRW-0172
        private DSDBM_DMR_ENCRYPTION _DSDBM_DMR_ENCRYPTION;
        /// <summary>
        /// DSDBM_DMR_ENCRYPTION, DSDBM_DMR_ENCRYPTION_KEYS and DSDBM_DMR_T2_ENCRYPTION are three
        /// separate entries, each built only by its own getter.
        /// </summary>
        public DSDBM_DMR_ENCRYPTION DSDBM_DMR_ENCRYPTION
        { 
            get
            {
                if (_DSDBM_DMR_ENCRYPTION == null)
                {
                    _DSDBM_DMR_ENCRYPTION = new DSDBM_DMR_ENCRYPTION(_partition);
                }
                return _DSDBM_DMR_ENCRYPTION; 
            }
        } 
 
        // DSDB-HDT-TRW-0174
        private DSDBM_WORKGROUPS _DSDBM_WORKGROUPS;
        /// <summary>
        /// DSDBM_WORKGROUPS is separate from DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK and
        /// DSDBM_MATRIX_ZONE_WORKGROUP.
        /// </summary>
        public DSDBM_WORKGROUPS DSDBM_WORKGROUPS
        { 
            get
            {
                if (_DSDBM_WORKGROUPS == null)
                {
                    _DSDBM_WORKGROUPS = new DSDBM_WORKGROUPS(_partition);
                }
                return _DSDBM_WORKGROUPS; 
            }
        } 
 
        // DSDB-HDT-TRW-0175
        private DSDBM_MATRIX_ZONE_WORKGROUP _DSDBM_MATRIX_ZONE_WORKGROUP;
        /// <summary>
        /// DSDBM_MATRIX_ZONE_WORKGROUP is built on first read. Neither DSDBM_ZONES nor
        /// DSDBM_WORKGROUPS has to exist first.
        /// </summary>
        public DSDBM_MATRIX_ZONE_WORKGROUP DSDBM_MATRIX_ZONE_WORKGROUP
        { 
            get
            {
                if (_DSDBM_MATRIX_ZONE_WORKGROUP == null)
                {
                    _DSDBM_MATRIX_ZONE_WORKGROUP = new DSDBM_MATRIX_ZONE_WORKGROUP(_partition);
                }
                return _DSDBM_MATRIX_ZONE_WORKGROUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0176
        private DSDBM_MPT_DMR_DIAL_STRING _DSDBM_MPT_DMR_DIAL_STRING;
        /// <summary>
        /// DSDBM_MPT_DMR_DIAL_STRING is created lazily and kept.
        /// </summary>
        public DSDBM_MPT_DMR_DIAL_STRING DSDBM_MPT_DMR_DIAL_STRING
        { 
            get
            {
                if (_DSDBM_MPT_DMR_DIAL_STRING == null)
                {
                    _DSDBM_MPT_DMR_DIAL_STRING = new DSDBM_MPT_DMR_DIAL_STRING(_partition);
                }
                return _DSDBM_MPT_DMR_DIAL_STRING; 
            }
        } 
 
        // DSDB-HDT-TRW-0177
        private DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL _DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL;
        /// <summary>
        /// DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL is distinct from DSDBM_TALKGROUP and
        /// DSDBM_DMR_TALKGROUP_LOOKUP.
        /// </summary>
        public DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL
        { 
            get
            {
                if (_DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL == null)
                {
                    _DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL = new DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL(_partition);
                }
                return _DSDBM_MPT_DMR_TALKGROUP_INDIVIDUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0178
        private DSDBM_DMR_TALKGROUP_LOOKUP _DSDBM_DMR_TALKGROUP_LOOKUP;
        /// <summary>
        /// DSDBM_DMR_TALKGROUP_LOOKUP is constructed from _partition on first read.
        /// </summary>
        public DSDBM_DMR_TALKGROUP_LOOKUP DSDBM_DMR_TALKGROUP_LOOKUP
        { 
            get
            {
                if (_DSDBM_DMR_TALKGROUP_LOOKUP == null)
                {
                    _DSDBM_DMR_TALKGROUP_LOOKUP = new DSDBM_DMR_TALKGROUP_LOOKUP(_partition);
                }
                return _DSDBM_DMR_TALKGROUP_LOOKUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0179
        private DSDBM_DMR_ENCRYPTION_KEYS _DSDBM_DMR_ENCRYPTION_KEYS;
        /// <summary>
        /// DSDBM_DMR_ENCRYPTION_KEYS is created on demand and never rebuilt afterwards.
        /// </summary>
        public DSDBM_DMR_ENCRYPTION_KEYS DSDBM_DMR_ENCRYPTION_KEYS
        { 
            get
            {
                if (_DSDBM_DMR_ENCRYPTION_KEYS == null)
                {
                    _DSDBM_DMR_ENCRYPTION_KEYS = new DSDBM_DMR_ENCRYPTION_KEYS(_partition);
                }
                return _DSDBM_DMR_ENCRYPTION_KEYS; 
            }
        } 
 
        // DSDB-HDT-TRW-0180
        private DSDBM_ADDRESS_BOOK _DSDBM_ADDRESS_BOOK;
        /// <summary>
        /// DSDBM_ADDRESS_BOOK opens the ADDRESS_BOOK group. Its sub-properties are separate types,
        /// and none of them is built by this getter.
        /// </summary>
        public DSDBM_ADDRESS_BOOK DSDBM_ADDRESS_BOOK
        { 
            get
            {
                if (_DSDBM_ADDRESS_BOOK == null)
                {
                    _DSDBM_ADDRESS_BOOK = new DSDBM_ADDRESS_BOOK(_partition);
                }
                return _DSDBM_ADDRESS_BOOK; 
            }
        } 
 
        // DSDB-HDT-TRW-0181
        private DSDBM_ADDRESS_BOOK_MPT _DSDBM_ADDRESS_BOOK_MPT;
        /// <summary>
        /// DSDBM_ADDRESS_BOOK_MPT is independent of DSDBM_ADDRESS_BOOK and of
        /// DSDBM_VIRTUAL_ADDRESS_BOOK_MPT.
        /// </summary>
        public DSDBM_ADDRESS_BOOK_MPT DSDBM_ADDRESS_BOOK_MPT
        { 
            get
            {
                if (_DSDBM_ADDRESS_BOOK_MPT == null)
                {
                    _DSDBM_ADDRESS_BOOK_MPT = new DSDBM_ADDRESS_BOOK_MPT(_partition);
                }
                return _DSDBM_ADDRESS_BOOK_MPT; 
            }
        } 
 
        // DSDB-HDT-TRW-0182
        private DSDBM_ADDRESS_BOOK_P25_AND_CONV _DSDBM_ADDRESS_BOOK_P25_AND_CONV;
        /// <summary>
        /// DSDBM_ADDRESS_BOOK_P25_AND_CONV has a _VIRTUAL counterpart cached separately.
        /// </summary>
        public DSDBM_ADDRESS_BOOK_P25_AND_CONV DSDBM_ADDRESS_BOOK_P25_AND_CONV
        { 
            get
            {
                if (_DSDBM_ADDRESS_BOOK_P25_AND_CONV == null)
                {
                    _DSDBM_ADDRESS_BOOK_P25_AND_CONV = new DSDBM_ADDRESS_BOOK_P25_AND_CONV(_partition);
                }
                return _DSDBM_ADDRESS_BOOK_P25_AND_CONV; 
            }
        } 
 
        // DSDB-HDT-TRW-0183
        private DSDBM_ADDRESS_BOOK_ROLE _DSDBM_ADDRESS_BOOK_ROLE;
        /// <summary>
        /// DSDBM_ADDRESS_BOOK_ROLE is built when first read and reused.
        /// </summary>
        public DSDBM_ADDRESS_BOOK_ROLE DSDBM_ADDRESS_BOOK_ROLE
        { 
            get
            {
                if (_DSDBM_ADDRESS_BOOK_ROLE == null)
                {
                    _DSDBM_ADDRESS_BOOK_ROLE = new DSDBM_ADDRESS_BOOK_ROLE(_partition);
                }
                return _DSDBM_ADDRESS_BOOK_ROLE; 
            }
        } 
 
        // DSDB-HDT-TRW-0184
        private DSDBM_DMR_T2_ENCRYPTION _DSDBM_DMR_T2_ENCRYPTION;
        /// <summary>
        /// DSDBM_DMR_T2_ENCRYPTION is unrelated in this class to DSDBM_DMR_T2_NETWORK. Each has its
        /// own cached instance.
        /// </summary>
        public DSDBM_DMR_T2_ENCRYPTION DSDBM_DMR_T2_ENCRYPTION
        { 
            get
            {
                if (_DSDBM_DMR_T2_ENCRYPTION == null)
                {
                    _DSDBM_DMR_T2_ENCRYPTION = new DSDBM_DMR_T2_ENCRYPTION(_partition);
                }
                return _DSDBM_DMR_T2_ENCRYPTION; 
            }
        } 
 
        // DSDB-HDT-TRW-0185
        private DSDBM_ADDRESS_BOOK_ANALOG_ID _DSDBM_ADDRESS_BOOK_ANALOG_ID;
        /// <summary>
        /// DSDBM_ADDRESS_BOOK_ANALOG_ID and DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL are separate types
        /// with separate fields.
        /// </summary>
        public DSDBM_ADDRESS_BOOK_ANALOG_ID DSDBM_ADDRESS_BOOK_ANALOG_ID
        { 
            get
            {
                if (_DSDBM_ADDRESS_BOOK_ANALOG_ID == null)
                {
                    _DSDBM_ADDRESS_BOOK_ANALOG_ID = new DSDBM_ADDRESS_BOOK_ANALOG_ID(_partition);
                }
                return _DSDBM_ADDRESS_BOOK_ANALOG_ID; 
            }
        } 
 
        // Address book personal keys
        // DSDB-HDT-TRW-0186
        private DSDBM_ADDRESS_BOOK_PERSONAL _DSDBM_ADDRESS_BOOK_PERSONAL;
        /// <summary>
        /// DSDBM_ADDRESS_BOOK_PERSONAL begins the PERSONAL group. Each PERSONAL property is a
        /// distinct type with its own cache.
        /// </summary>
        public DSDBM_ADDRESS_BOOK_PERSONAL DSDBM_ADDRESS_BOOK_PERSONAL
        { 
            get
            {
                if (_DSDBM_ADDRESS_BOOK_PERSONAL == null)
                {
                    _DSDBM_ADDRESS_BOOK_PERSONAL = new DSDBM_ADDRESS_BOOK_PERSONAL(_partition);
                }
                return _DSDBM_ADDRESS_BOOK_PERSONAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0187
        private DSDBM_ADDRESS_BOOK_PERSONAL_MPT _DSDBM_ADDRESS_BOOK_PERSONAL_MPT;
        /// <summary>
        /// DSDBM_ADDRESS_BOOK_PERSONAL_MPT is separate from DSDBM_ADDRESS_BOOK_MPT, and reading one
        /// leaves the other unbuilt.
        /// </summary>
        public DSDBM_ADDRESS_BOOK_PERSONAL_MPT DSDBM_ADDRESS_BOOK_PERSONAL_MPT
        { 
            get
            {
                if (_DSDBM_ADDRESS_BOOK_PERSONAL_MPT == null)
                {
                    _DSDBM_ADDRESS_BOOK_PERSONAL_MPT = new DSDBM_ADDRESS_BOOK_PERSONAL_MPT(_partition);
                }
                return _DSDBM_ADDRESS_BOOK_PERSONAL_MPT; 
            }
        } 
 
        // DSDB-HDT-TRW-0188
        private DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV _DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV;
        /// <summary>
        /// DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV is constructed lazily from _partition.
        /// </summary>
        public DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV
        { 
            get
            {
                if (_DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV == null)
                {
                    _DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV = new DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV(_partition);
                }
                return _DSDBM_ADDRESS_BOOK_PERSONAL_P25_AND_CONV; 
            }
        } 
 
        // DSDB-HDT-TRW-0191
        private DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID _DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID;
        /// <summary>
        /// DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID is created on first read and stored for later
        /// reads.
        /// </summary>
        public DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID
        { 
            get
            {
                if (_DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID == null)
                {
                    _DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID = new DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID(_partition);
                }
                return _DSDBM_ADDRESS_BOOK_PERSONAL_ANALOG_ID; 
            }
        } 
 
        // DSDB-HDT-TRW-0193
        private DSDBM_APCO_NETWORK _DSDBM_APCO_NETWORK;
        /// <summary>
        /// DSDBM_APCO_NETWORK starts the APCO-named entries. Each is independent and built only by
        /// its own getter.
        /// </summary>
        public DSDBM_APCO_NETWORK DSDBM_APCO_NETWORK
        { 
            get
            {
                if (_DSDBM_APCO_NETWORK == null)
                {
                    _DSDBM_APCO_NETWORK = new DSDBM_APCO_NETWORK(_partition);
                }
                return _DSDBM_APCO_NETWORK; 
            }
        } 
 
        // DSDB-HDT-TRW-0195
        private DSDBM_TALKGROUP_SET _DSDBM_TALKGROUP_SET;
        /// <summary>
        /// DSDBM_TALKGROUP_SET and DSDBM_TALKGROUP are separate types. Tag 0195 sits above this one
        /// and 0194 above the next, but order here has no effect on behaviour.
        /// </summary>
        public DSDBM_TALKGROUP_SET DSDBM_TALKGROUP_SET
        { 
            get
            {
                if (_DSDBM_TALKGROUP_SET == null)
                {
                    _DSDBM_TALKGROUP_SET = new DSDBM_TALKGROUP_SET(_partition);
                }
                return _DSDBM_TALKGROUP_SET; 
            }
        } 
 
        // DSDB-HDT-TRW-0194
        private DSDBM_TALKGROUP _DSDBM_TALKGROUP;
        /// <summary>
        /// DSDBM_TALKGROUP does not require DSDBM_TALKGROUP_SET to have been read.
        /// DSDBM_VIRTUAL_TALKGROUP is cached separately.
        /// </summary>
        public DSDBM_TALKGROUP DSDBM_TALKGROUP
        { 
            get
            {
                if (_DSDBM_TALKGROUP == null)
                {
                    _DSDBM_TALKGROUP = new DSDBM_TALKGROUP(_partition);
                }
                return _DSDBM_TALKGROUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0197
        private DSDBM_CALLLIST_SET _DSDBM_CALLLIST_SET;
        /// <summary>
        /// DSDBM_CALLLIST_SET and DSDBM_CALLID are distinct entries with distinct fields.
        /// </summary>
        public DSDBM_CALLLIST_SET DSDBM_CALLLIST_SET
        { 
            get
            {
                if (_DSDBM_CALLLIST_SET == null)
                {
                    _DSDBM_CALLLIST_SET = new DSDBM_CALLLIST_SET(_partition);
                }
                return _DSDBM_CALLLIST_SET; 
            }
        } 
 
        // DSDB-HDT-TRW-0198
        private DSDBM_CALLID _DSDBM_CALLID;
        /// <summary>
        /// DSDBM_CALLID is built on first read and reused.
        /// </summary>
        public DSDBM_CALLID DSDBM_CALLID
        { 
            get
            {
                if (_DSDBM_CALLID == null)
                {
                    _DSDBM_CALLID = new DSDBM_CALLID(_partition);
                }
                return _DSDBM_CALLID; 
            }
        } 
 
        // DSDB-HDT-TRW-0200
        private DSDBM_MESSAGELIST_SET _DSDBM_MESSAGELIST_SET;
        /// <summary>
        /// DSDBM_MESSAGELIST_SET and DSDBM_MESSAGEID are separate types, each lazily created.
        /// </summary>
        public DSDBM_MESSAGELIST_SET DSDBM_MESSAGELIST_SET
        { 
            get
            {
                if (_DSDBM_MESSAGELIST_SET == null)
                {
                    _DSDBM_MESSAGELIST_SET = new DSDBM_MESSAGELIST_SET(_partition);
                }
                return _DSDBM_MESSAGELIST_SET; 
            }
        } 
 
        // DSDB-HDT-TRW-0201
        private DSDBM_MESSAGEID _DSDBM_MESSAGEID;
        /// <summary>
        /// DSDBM_MESSAGEID has a DSDBM_VIRTUAL_MESSAGEID counterpart with its own cache.
        /// </summary>
        public DSDBM_MESSAGEID DSDBM_MESSAGEID
        { 
            get
            {
                if (_DSDBM_MESSAGEID == null)
                {
                    _DSDBM_MESSAGEID = new DSDBM_MESSAGEID(_partition);
                }
                return _DSDBM_MESSAGEID; 
            }
        } 
 
        // DSDB-HDT-TRW-0202
        private DSDBM_STATUSLIST_SET _DSDBM_STATUSLIST_SET;
        /// <summary>
        /// DSDBM_STATUSLIST_SET is constructed on demand. DSDBM_STATUSID is not built by this
        /// getter.
        /// </summary>
        public DSDBM_STATUSLIST_SET DSDBM_STATUSLIST_SET
        { 
            get
            {
                if (_DSDBM_STATUSLIST_SET == null)
                {
                    _DSDBM_STATUSLIST_SET = new DSDBM_STATUSLIST_SET(_partition);
                }
                return _DSDBM_STATUSLIST_SET; 
            }
        } 
 
        // DSDB-HDT-TRW-0203
        private DSDBM_STATUSID _DSDBM_STATUSID;
        /// <summary>
        /// DSDBM_STATUSID is independent of DSDBM_VIRTUAL_STATUSID.
        /// </summary>
        public DSDBM_STATUSID DSDBM_STATUSID
        { 
            get
            {
                if (_DSDBM_STATUSID == null)
                {
                    _DSDBM_STATUSID = new DSDBM_STATUSID(_partition);
                }
                return _DSDBM_STATUSID; 
            }
        } 
 
        // DSDB-HDT-TRW-0204
        private DSDBM_APCO_INHIBIT_LIST _DSDBM_APCO_INHIBIT_LIST;
        /// <summary>
        /// DSDBM_APCO_INHIBIT_LIST and DSDBM_APCO_VIRTUAL_INHIBIT_LIST are separate types with
        /// separate fields.
        /// </summary>
        public DSDBM_APCO_INHIBIT_LIST DSDBM_APCO_INHIBIT_LIST
        { 
            get
            {
                if (_DSDBM_APCO_INHIBIT_LIST == null)
                {
                    _DSDBM_APCO_INHIBIT_LIST = new DSDBM_APCO_INHIBIT_LIST(_partition);
                }
                return _DSDBM_APCO_INHIBIT_LIST; 
            }
        } 
 
        // DSDB-HDT-TRW-0207
        private DSDBM_APCO_GLOBAL _DSDBM_APCO_GLOBAL;
        /// <summary>
        /// DSDBM_APCO_GLOBAL is created once and reused.
        /// </summary>
        public DSDBM_APCO_GLOBAL DSDBM_APCO_GLOBAL
        { 
            get
            {
                if (_DSDBM_APCO_GLOBAL == null)
                {
                    _DSDBM_APCO_GLOBAL = new DSDBM_APCO_GLOBAL(_partition);
                }
                return _DSDBM_APCO_GLOBAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0208
        private DSDBM_ECONOMY_MODE _DSDBM_ECONOMY_MODE;
        /// <summary>
        /// DSDBM_ECONOMY_MODE is built lazily from the partition.
        /// </summary>
        public DSDBM_ECONOMY_MODE DSDBM_ECONOMY_MODE
        { 
            get
            {
                if (_DSDBM_ECONOMY_MODE == null)
                {
                    _DSDBM_ECONOMY_MODE = new DSDBM_ECONOMY_MODE(_partition);
                }
                return _DSDBM_ECONOMY_MODE; 
            }
        } 
 
        // DSDB-HDT-TRW-0209
        private DSDBM_HIGH_POWER_MOBILE _DSDBM_HIGH_POWER_MOBILE;
        /// <summary>
        /// DSDBM_HIGH_POWER_MOBILE is stored after the first successful construction.
        /// </summary>
        public DSDBM_HIGH_POWER_MOBILE DSDBM_HIGH_POWER_MOBILE
        { 
            get
            {
                if (_DSDBM_HIGH_POWER_MOBILE == null)
                {
                    _DSDBM_HIGH_POWER_MOBILE = new DSDBM_HIGH_POWER_MOBILE(_partition);
                }
                return _DSDBM_HIGH_POWER_MOBILE; 
            }
        } 
 
        // DSDB-HDT-TRW-0210
        private DSDBM_APCO_SITELIST_SET _DSDBM_APCO_SITELIST_SET;
        /// <summary>
        /// DSDBM_APCO_SITELIST_SET is separate from DSDBM_APCO_SITEID and from
        /// DSDBM_APCO_VIRTUAL_SITELIST.
        /// </summary>
        public DSDBM_APCO_SITELIST_SET DSDBM_APCO_SITELIST_SET
        { 
            get
            {
                if (_DSDBM_APCO_SITELIST_SET == null)
                {
                    _DSDBM_APCO_SITELIST_SET = new DSDBM_APCO_SITELIST_SET(_partition);
                }
                return _DSDBM_APCO_SITELIST_SET; 
            }
        } 
 
        // DSDB-HDT-TRW-0211
        private DSDBM_APCO_SITEID _DSDBM_APCO_SITEID;
        /// <summary>
        /// DSDBM_APCO_SITEID is constructed on first read. DSDBM_APCO_SITELIST_SET need not exist
        /// first.
        /// </summary>
        public DSDBM_APCO_SITEID DSDBM_APCO_SITEID
        { 
            get
            {
                if (_DSDBM_APCO_SITEID == null)
                {
                    _DSDBM_APCO_SITEID = new DSDBM_APCO_SITEID(_partition);
                }
                return _DSDBM_APCO_SITEID; 
            }
        } 
 
        // DSDB-HDT-TRW-0212
        private DSDBM_LONEWORKER_CONFIGURATION _DSDBM_LONEWORKER_CONFIGURATION;
        /// <summary>
        /// DSDBM_LONEWORKER_CONFIGURATION is created on demand and returned from its field
        /// afterwards.
        /// </summary>
        public DSDBM_LONEWORKER_CONFIGURATION DSDBM_LONEWORKER_CONFIGURATION
        { 
            get
            {
                if (_DSDBM_LONEWORKER_CONFIGURATION == null)
                {
                    _DSDBM_LONEWORKER_CONFIGURATION = new DSDBM_LONEWORKER_CONFIGURATION(_partition);
                }
                return _DSDBM_LONEWORKER_CONFIGURATION; 
            }
        } 
 
        // DSDB-HDT-TRW-0213
        private DSDBM_AUDIO_PROFILES _DSDBM_AUDIO_PROFILES;
        /// <summary>
        /// DSDBM_AUDIO_PROFILES is independent of DSDBM_AUDIO_INFO and DSDBM_MPT_AUDIO_OPTIONS.
        /// </summary>
        public DSDBM_AUDIO_PROFILES DSDBM_AUDIO_PROFILES
        { 
            get
            {
                if (_DSDBM_AUDIO_PROFILES == null)
                {
                    _DSDBM_AUDIO_PROFILES = new DSDBM_AUDIO_PROFILES(_partition);
                }
                return _DSDBM_AUDIO_PROFILES; 
            }
        } 
 
        // DSDB-HDT-TRW-0214
        private DSDBM_3_WAY_SELECTOR_MODE_ASSIGNMENTS _DSDBM_3_WAY_SELECTOR_MODE_ASSIGNMENTS;
        /// <summary>
        /// DSDBM_3_WAY_SELECTOR_MODE_ASSIGNMENTS is built when first read. No 3_WAY_SELECTOR
        /// property appears besides this one.
        /// </summary>
        public DSDBM_3_WAY_SELECTOR_MODE_ASSIGNMENTS DSDBM_3_WAY_SELECTOR_MODE_ASSIGNMENTS
        { 
            get
            {
                if (_DSDBM_3_WAY_SELECTOR_MODE_ASSIGNMENTS == null)
                {
                    _DSDBM_3_WAY_SELECTOR_MODE_ASSIGNMENTS = new DSDBM_3_WAY_SELECTOR_MODE_ASSIGNMENTS(_partition);
                }
                return _DSDBM_3_WAY_SELECTOR_MODE_ASSIGNMENTS; 
            }
        } 
 
        // DSDB-HDT-TRW-0216
        private DSDBM_16_WAY_SELECTOR _DSDBM_16_WAY_SELECTOR;
        /// <summary>
        /// DSDBM_16_WAY_SELECTOR, its _MODE_ASSIGNMENTS entry and its virtual forms are all
        /// separate types with separate caches.
        /// </summary>
        public DSDBM_16_WAY_SELECTOR DSDBM_16_WAY_SELECTOR
        { 
            get
            {
                if (_DSDBM_16_WAY_SELECTOR == null)
                {
                    _DSDBM_16_WAY_SELECTOR = new DSDBM_16_WAY_SELECTOR(_partition);
                }
                return _DSDBM_16_WAY_SELECTOR; 
            }
        } 
 
        // DSDB-HDT-TRW-0217
        private DSDBM_16_WAY_SELECTOR_MODE_ASSIGNMENTS _DSDBM_16_WAY_SELECTOR_MODE_ASSIGNMENTS;
        /// <summary>
        /// DSDBM_16_WAY_SELECTOR_MODE_ASSIGNMENTS can be read without DSDBM_16_WAY_SELECTOR having
        /// been built.
        /// </summary>
        public DSDBM_16_WAY_SELECTOR_MODE_ASSIGNMENTS DSDBM_16_WAY_SELECTOR_MODE_ASSIGNMENTS
        { 
            get
            {
                if (_DSDBM_16_WAY_SELECTOR_MODE_ASSIGNMENTS == null)
                {
                    _DSDBM_16_WAY_SELECTOR_MODE_ASSIGNMENTS = new DSDBM_16_WAY_SELECTOR_MODE_ASSIGNMENTS(_partition);
                }
                return _DSDBM_16_WAY_SELECTOR_MODE_ASSIGNMENTS; 
            }
        } 
 
        // DSDB-HDT-TRW-0218
        private DSDBM_PORTABLE _DSDBM_PORTABLE;
        /// <summary>
        /// DSDBM_PORTABLE is distinct from DSDBM_PORTABLE_TPD and
        /// DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED.
        /// </summary>
        public DSDBM_PORTABLE DSDBM_PORTABLE
        { 
            get
            {
                if (_DSDBM_PORTABLE == null)
                {
                    _DSDBM_PORTABLE = new DSDBM_PORTABLE(_partition);
                }
                return _DSDBM_PORTABLE; 
            }
        } 
 
        // DSDB-HDT-TRW-0220
        private DSDBM_APCO_ADVANCED _DSDBM_APCO_ADVANCED;
        /// <summary>
        /// DSDBM_APCO_ADVANCED is constructed lazily and kept.
        /// </summary>
        public DSDBM_APCO_ADVANCED DSDBM_APCO_ADVANCED
        { 
            get
            {
                if (_DSDBM_APCO_ADVANCED == null)
                {
                    _DSDBM_APCO_ADVANCED = new DSDBM_APCO_ADVANCED(_partition);
                }
                return _DSDBM_APCO_ADVANCED; 
            }
        } 
 
        // DSDB-HDT-TRW-0221
        private DSDBM_APCO_ENCRYPT_KEY _DSDBM_APCO_ENCRYPT_KEY;
        /// <summary>
        /// DSDBM_APCO_ENCRYPT_KEY and DSDBM_APCO_ENCRYPT_GLOBAL_DATA are separate entries, each
        /// created only by its own getter.
        /// </summary>
        public DSDBM_APCO_ENCRYPT_KEY DSDBM_APCO_ENCRYPT_KEY
        { 
            get
            {
                if (_DSDBM_APCO_ENCRYPT_KEY == null)
                {
                    _DSDBM_APCO_ENCRYPT_KEY = new DSDBM_APCO_ENCRYPT_KEY(_partition);
                }
                return _DSDBM_APCO_ENCRYPT_KEY; 
            }
        } 
 
        // DSDB-HDT-TRW-0222
        private DSDBM_APCO_ENCRYPT_GLOBAL_DATA _DSDBM_APCO_ENCRYPT_GLOBAL_DATA;
        /// <summary>
        /// DSDBM_APCO_ENCRYPT_GLOBAL_DATA is built on first read and reused.
        /// </summary>
        public DSDBM_APCO_ENCRYPT_GLOBAL_DATA DSDBM_APCO_ENCRYPT_GLOBAL_DATA
        { 
            get
            {
                if (_DSDBM_APCO_ENCRYPT_GLOBAL_DATA == null)
                {
                    _DSDBM_APCO_ENCRYPT_GLOBAL_DATA = new DSDBM_APCO_ENCRYPT_GLOBAL_DATA(_partition);
                }
                return _DSDBM_APCO_ENCRYPT_GLOBAL_DATA; 
            }
        } 
 
        // DSDB-HDT-TRW-0223
        private DSDBM_TASK_LAST_PROGRAMMING_SESSION_KEYS _DSDBM_TASK_LAST_PROGRAMMING_SESSION_KEYS;
        /// <summary>
        /// DSDBM_TASK_LAST_PROGRAMMING_SESSION_KEYS is created on demand from _partition.
        /// </summary>
        public DSDBM_TASK_LAST_PROGRAMMING_SESSION_KEYS DSDBM_TASK_LAST_PROGRAMMING_SESSION_KEYS
        { 
            get
            {
                if (_DSDBM_TASK_LAST_PROGRAMMING_SESSION_KEYS == null)
                {
                    _DSDBM_TASK_LAST_PROGRAMMING_SESSION_KEYS = new DSDBM_TASK_LAST_PROGRAMMING_SESSION_KEYS(_partition);
                }
                return _DSDBM_TASK_LAST_PROGRAMMING_SESSION_KEYS; 
            }
        } 
 
        // DSDB-HDT-TRW-0224
        private DSDBM_APCO_TRUNKED_CHANNELID_LISTS _DSDBM_APCO_TRUNKED_CHANNELID_LISTS;
        /// <summary>
        /// DSDBM_APCO_TRUNKED_CHANNELID_LISTS begins the APCO_TRUNKED group. Its members are
        /// separate types, each cached independently.
        /// </summary>
        public DSDBM_APCO_TRUNKED_CHANNELID_LISTS DSDBM_APCO_TRUNKED_CHANNELID_LISTS
        { 
            get
            {
                if (_DSDBM_APCO_TRUNKED_CHANNELID_LISTS == null)
                {
                    _DSDBM_APCO_TRUNKED_CHANNELID_LISTS = new DSDBM_APCO_TRUNKED_CHANNELID_LISTS(_partition);
                }
                return _DSDBM_APCO_TRUNKED_CHANNELID_LISTS; 
            }
        } 
 
        // DSDB-HDT-TRW-0225
        private DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS _DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS;
        /// <summary>
        /// DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS has a _VIRTUAL counterpart with its own
        /// field.
        /// </summary>
        public DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS
        { 
            get
            {
                if (_DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS == null)
                {
                    _DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS = new DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS(_partition);
                }
                return _DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS; 
            }
        } 
 
        // DSDB-HDT-TRW-0226
        private DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS _DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS;
        /// <summary>
        /// DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS is distinct from the ASSIGNMENTS property above and
        /// from its own _VIRTUAL form.
        /// </summary>
        public DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS
        { 
            get
            {
                if (_DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS == null)
                {
                    _DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS = new DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS(_partition);
                }
                return _DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS; 
            }
        } 
 
        // DSDB-HDT-TRW-0227
        private DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LISTS _DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LISTS;
        /// <summary>
        /// DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LISTS is built lazily.
        /// DSDBM_APCO_TRUNKED_CONTROL_CHANNELS is separate.
        /// </summary>
        public DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LISTS DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LISTS
        { 
            get
            {
                if (_DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LISTS == null)
                {
                    _DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LISTS = new DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LISTS(_partition);
                }
                return _DSDBM_APCO_TRUNKED_CONTROL_CHANNEL_LISTS; 
            }
        } 
 
        // DSDB-HDT-TRW-0228
        private DSDBM_APCO_TRUNKED_SETUP_PHASE2 _DSDBM_APCO_TRUNKED_SETUP_PHASE2;
        /// <summary>
        /// DSDBM_APCO_TRUNKED_SETUP_PHASE2 and DSDBM_APCO_TRUNKED_SETUP are separate types, and
        /// either may be read first.
        /// </summary>
        public DSDBM_APCO_TRUNKED_SETUP_PHASE2 DSDBM_APCO_TRUNKED_SETUP_PHASE2
        { 
            get
            {
                if (_DSDBM_APCO_TRUNKED_SETUP_PHASE2 == null)
                {
                    _DSDBM_APCO_TRUNKED_SETUP_PHASE2 = new DSDBM_APCO_TRUNKED_SETUP_PHASE2(_partition);
                }
                return _DSDBM_APCO_TRUNKED_SETUP_PHASE2; 
            }
        } 
 
        // DSDB-HDT-TRW-0229
        private DSDBM_APCO_TRUNKED_SETUP _DSDBM_APCO_TRUNKED_SETUP;
        /// <summary>
        /// DSDBM_APCO_TRUNKED_SETUP is created on first read and reused.
        /// </summary>
        public DSDBM_APCO_TRUNKED_SETUP DSDBM_APCO_TRUNKED_SETUP
        { 
            get
            {
                if (_DSDBM_APCO_TRUNKED_SETUP == null)
                {
                    _DSDBM_APCO_TRUNKED_SETUP = new DSDBM_APCO_TRUNKED_SETUP(_partition);
                }
                return _DSDBM_APCO_TRUNKED_SETUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0230
        private DSDBM_APCO_TRUNKED_CHANNELIDS _DSDBM_APCO_TRUNKED_CHANNELIDS;
        /// <summary>
        /// DSDBM_APCO_TRUNKED_CHANNELIDS has a _VIRTUAL counterpart cached separately.
        /// </summary>
        public DSDBM_APCO_TRUNKED_CHANNELIDS DSDBM_APCO_TRUNKED_CHANNELIDS
        { 
            get
            {
                if (_DSDBM_APCO_TRUNKED_CHANNELIDS == null)
                {
                    _DSDBM_APCO_TRUNKED_CHANNELIDS = new DSDBM_APCO_TRUNKED_CHANNELIDS(_partition);
                }
                return _DSDBM_APCO_TRUNKED_CHANNELIDS; 
            }
        } 
 
        // DSDB-HDT-TRW-0231
        private DSDBM_APCO_TRUNKED_CONTROL_CHANNELS _DSDBM_APCO_TRUNKED_CONTROL_CHANNELS;
        /// <summary>
        /// DSDBM_APCO_TRUNKED_CONTROL_CHANNELS is independent of
        /// DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELS.
        /// </summary>
        public DSDBM_APCO_TRUNKED_CONTROL_CHANNELS DSDBM_APCO_TRUNKED_CONTROL_CHANNELS
        { 
            get
            {
                if (_DSDBM_APCO_TRUNKED_CONTROL_CHANNELS == null)
                {
                    _DSDBM_APCO_TRUNKED_CONTROL_CHANNELS = new DSDBM_APCO_TRUNKED_CONTROL_CHANNELS(_partition);
                }
                return _DSDBM_APCO_TRUNKED_CONTROL_CHANNELS; 
            }
        } 
 
        // DSDB-HDT-TRW-0232
        private DSDBM_APCO_KMF_PROFILES _DSDBM_APCO_KMF_PROFILES;
        /// <summary>
        /// DSDBM_APCO_KMF_PROFILES is constructed on demand and stored.
        /// </summary>
        public DSDBM_APCO_KMF_PROFILES DSDBM_APCO_KMF_PROFILES
        { 
            get
            {
                if (_DSDBM_APCO_KMF_PROFILES == null)
                {
                    _DSDBM_APCO_KMF_PROFILES = new DSDBM_APCO_KMF_PROFILES(_partition);
                }
                return _DSDBM_APCO_KMF_PROFILES; 
            }
        } 
 
        // DSDB-HDT-TRW-0233
        private DSDBM_PHONE_CALLLIST_SET _DSDBM_PHONE_CALLLIST_SET;
        /// <summary>
        /// DSDBM_PHONE_CALLLIST_SET and DSDBM_PHONE_CALL are separate entries with separate fields.
        /// </summary>
        public DSDBM_PHONE_CALLLIST_SET DSDBM_PHONE_CALLLIST_SET
        { 
            get
            {
                if (_DSDBM_PHONE_CALLLIST_SET == null)
                {
                    _DSDBM_PHONE_CALLLIST_SET = new DSDBM_PHONE_CALLLIST_SET(_partition);
                }
                return _DSDBM_PHONE_CALLLIST_SET; 
            }
        } 
 
        // DSDB-HDT-TRW-0234
        private DSDBM_PHONE_CALL _DSDBM_PHONE_CALL;
        /// <summary>
        /// DSDBM_PHONE_CALL is distinct from DSDBM_VIRTUAL_PHONE_CALL further down.
        /// </summary>
        public DSDBM_PHONE_CALL DSDBM_PHONE_CALL
        { 
            get
            {
                if (_DSDBM_PHONE_CALL == null)
                {
                    _DSDBM_PHONE_CALL = new DSDBM_PHONE_CALL(_partition);
                }
                return _DSDBM_PHONE_CALL; 
            }
        } 
 
        // DSDB-HDT-TRW-0236
        private DSDBM_PPP _DSDBM_PPP;
        /// <summary>
        /// DSDBM_PPP is built lazily from the partition.
        /// </summary>
        public DSDBM_PPP DSDBM_PPP
        { 
            get
            {
                if (_DSDBM_PPP == null)
                {
                    _DSDBM_PPP = new DSDBM_PPP(_partition);
                }
                return _DSDBM_PPP; 
            }
        } 
 
        // DSDB-HDT-TRW-0237
        private DSDBM_APCO_TERMINAL_REPEATER_SETUP _DSDBM_APCO_TERMINAL_REPEATER_SETUP;
        /// <summary>
        /// DSDBM_APCO_TERMINAL_REPEATER_SETUP is created once and reused.
        /// </summary>
        public DSDBM_APCO_TERMINAL_REPEATER_SETUP DSDBM_APCO_TERMINAL_REPEATER_SETUP
        { 
            get
            {
                if (_DSDBM_APCO_TERMINAL_REPEATER_SETUP == null)
                {
                    _DSDBM_APCO_TERMINAL_REPEATER_SETUP = new DSDBM_APCO_TERMINAL_REPEATER_SETUP(_partition);
                }
                return _DSDBM_APCO_TERMINAL_REPEATER_SETUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0238
        private DSDBM_BLE_UUID_SCAN_LIST _DSDBM_BLE_UUID_SCAN_LIST;
        /// <summary>
        /// DSDBM_BLE_UUID_SCAN_LIST and DSDBM_BLE_PROFILE are separate types with separate caches.
        /// </summary>
        public DSDBM_BLE_UUID_SCAN_LIST DSDBM_BLE_UUID_SCAN_LIST
        { 
            get
            {
                if (_DSDBM_BLE_UUID_SCAN_LIST == null)
                {
                    _DSDBM_BLE_UUID_SCAN_LIST = new DSDBM_BLE_UUID_SCAN_LIST(_partition);
                }
                return _DSDBM_BLE_UUID_SCAN_LIST; 
            }
        } 
 
        // DSDB-HDT-TRW-0240
        private DSDBM_VOICE_ANNUNCIATION_DESIRED _DSDBM_VOICE_ANNUNCIATION_DESIRED;
        /// <summary>
        /// DSDBM_VOICE_ANNUNCIATION_DESIRED is independent of DSDBM_VOICE_ANNUNCIATION_INDICATORS
        /// and the battery-level entries.
        /// </summary>
        public DSDBM_VOICE_ANNUNCIATION_DESIRED DSDBM_VOICE_ANNUNCIATION_DESIRED
        { 
            get
            {
                if (_DSDBM_VOICE_ANNUNCIATION_DESIRED == null)
                {
                    _DSDBM_VOICE_ANNUNCIATION_DESIRED = new DSDBM_VOICE_ANNUNCIATION_DESIRED(_partition);
                }
                return _DSDBM_VOICE_ANNUNCIATION_DESIRED; 
            }
        } 
 
 
        // DSDB-HDT-TRW-0241
        private DSDBM_PORTABLE_TPD _DSDBM_PORTABLE_TPD;
        /// <summary>
        /// DSDBM_PORTABLE_TPD is constructed on first read. DSDBM_PORTABLE is not built by it.
        /// </summary>
        public DSDBM_PORTABLE_TPD DSDBM_PORTABLE_TPD
        { 
            get
            {
                if (_DSDBM_PORTABLE_TPD == null)
                {
                    _DSDBM_PORTABLE_TPD = new DSDBM_PORTABLE_TPD(_partition);
                }
                return _DSDBM_PORTABLE_TPD; 
            }
        } 
 
        // DSDB-HDT-TRW-0243
        private DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION _DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION;
        /// <summary>
        /// DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION has a virtual counterpart,
        /// DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION, with its own field.
        /// </summary>
        public DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION
        { 
            get
            {
                if (_DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION == null)
                {
                    _DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION = new DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION(_partition);
                }
                return _DSDBM_BATTERY_LEVEL_VOICE_ANNUNCIATION; 
            }
        } 
 
        // DSDB-HDT-TRW-0257
        private DSDBM_WIFI_PROFILE _DSDBM_WIFI_PROFILE;
        /// <summary>
        /// DSDBM_WIFI_PROFILE and DSDBM_WIFI_GLOBAL are separate entries, each lazily created.
        /// </summary>
        public DSDBM_WIFI_PROFILE DSDBM_WIFI_PROFILE
        { 
            get
            {
                if (_DSDBM_WIFI_PROFILE == null)
                {
                    _DSDBM_WIFI_PROFILE = new DSDBM_WIFI_PROFILE(_partition);
                }
                return _DSDBM_WIFI_PROFILE; 
            }
        } 
 
        // DSDB-HDT-TRW-0258
        private DSDBM_BLUETOOTH_PROFILE _DSDBM_BLUETOOTH_PROFILE;
        /// <summary>
        /// DSDBM_BLUETOOTH_PROFILE is distinct from the DSDBM_BLUETOOTH_BUTTON_ and
        /// DSDBM_BLUETOOTH_DEVICES properties.
        /// </summary>
        public DSDBM_BLUETOOTH_PROFILE DSDBM_BLUETOOTH_PROFILE
        { 
            get
            {
                if (_DSDBM_BLUETOOTH_PROFILE == null)
                {
                    _DSDBM_BLUETOOTH_PROFILE = new DSDBM_BLUETOOTH_PROFILE(_partition);
                }
                return _DSDBM_BLUETOOTH_PROFILE; 
            }
        } 
 
        /// <summary>
        /// Backing field for DSDBM_BLUETOOTH_DEVICES. Like the others, it is null until the
        /// property is first read and is assigned nowhere else. Unlike most fields here, it carries
        /// no DSDB-HDT-TRW tag.
        /// </summary>
        private DSDBM_BLUETOOTH_DEVICES _DSDBM_BLUETOOTH_DEVICES;
        /// <summary>
        /// DSDBM_BLUETOOTH_DEVICES is built on first read and reused. It is not created by
        /// DSDBM_BLUETOOTH_PROFILE.
        /// </summary>
        public DSDBM_BLUETOOTH_DEVICES DSDBM_BLUETOOTH_DEVICES
        { 
            get
            {
                if (_DSDBM_BLUETOOTH_DEVICES == null)
                {
                    _DSDBM_BLUETOOTH_DEVICES = new DSDBM_BLUETOOTH_DEVICES(_partition);
                }
                return _DSDBM_BLUETOOTH_DEVICES; 
            }
        } 
 
        // DSDB-HDT-TRW-0264
        private DSDBM_VOICE_ANNUNCIATION_INDICATORS _DSDBM_VOICE_ANNUNCIATION_INDICATORS;
        /// <summary>
        /// DSDBM_VOICE_ANNUNCIATION_INDICATORS is constructed lazily and kept.
        /// </summary>
        public DSDBM_VOICE_ANNUNCIATION_INDICATORS DSDBM_VOICE_ANNUNCIATION_INDICATORS
        { 
            get
            {
                if (_DSDBM_VOICE_ANNUNCIATION_INDICATORS == null)
                {
                    _DSDBM_VOICE_ANNUNCIATION_INDICATORS = new DSDBM_VOICE_ANNUNCIATION_INDICATORS(_partition);
                }
                return _DSDBM_VOICE_ANNUNCIATION_INDICATORS; 
            }
        } 
 
        // DSDB-HDT-TRW-0277
        private DSDBM_OTAP_GLOBAL_SETTINGS _DSDBM_OTAP_GLOBAL_SETTINGS;
        /// <summary>
        /// DSDBM_OTAP_GLOBAL_SETTINGS and DSDBM_OTAP_PROFILES are separate types, and either may be
        /// read first.
        /// </summary>
        public DSDBM_OTAP_GLOBAL_SETTINGS DSDBM_OTAP_GLOBAL_SETTINGS
        { 
            get
            {
                if (_DSDBM_OTAP_GLOBAL_SETTINGS == null)
                {
                    _DSDBM_OTAP_GLOBAL_SETTINGS = new DSDBM_OTAP_GLOBAL_SETTINGS(_partition);
                }
                return _DSDBM_OTAP_GLOBAL_SETTINGS; 
            }
        } 
 
        // DSDB-HDT-TRW-0278
        private DSDBM_OTAP_PROFILES _DSDBM_OTAP_PROFILES;
        /// <summary>
        /// DSDBM_OTAP_PROFILES is created on demand from _partition.
        /// </summary>
        public DSDBM_OTAP_PROFILES DSDBM_OTAP_PROFILES
        { 
            get
            {
                if (_DSDBM_OTAP_PROFILES == null)
                {
                    _DSDBM_OTAP_PROFILES = new DSDBM_OTAP_PROFILES(_partition);
                }
                return _DSDBM_OTAP_PROFILES; 
            }
        } 
 
        // DSDB-HDT-TRW-0283
        private DSDBM_RADIO_FUNCTIONS _DSDBM_RADIO_FUNCTIONS;
        /// <summary>
        /// DSDBM_RADIO_FUNCTIONS is stored after its first construction and returned from then on.
        /// </summary>
        public DSDBM_RADIO_FUNCTIONS DSDBM_RADIO_FUNCTIONS
        { 
            get
            {
                if (_DSDBM_RADIO_FUNCTIONS == null)
                {
                    _DSDBM_RADIO_FUNCTIONS = new DSDBM_RADIO_FUNCTIONS(_partition);
                }
                return _DSDBM_RADIO_FUNCTIONS; 
            }
        } 
 
 
        // DSDB-HDT-TRW-0284
        private DSDBM_WIFI_GLOBAL _DSDBM_WIFI_GLOBAL;
        /// <summary>
        /// DSDBM_WIFI_GLOBAL is independent of DSDBM_WIFI_PROFILE.
        /// </summary>
        public DSDBM_WIFI_GLOBAL DSDBM_WIFI_GLOBAL
        { 
            get
            {
                if (_DSDBM_WIFI_GLOBAL == null)
                {
                    _DSDBM_WIFI_GLOBAL = new DSDBM_WIFI_GLOBAL(_partition);
                }
                return _DSDBM_WIFI_GLOBAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0294
        private DSDBM_BLUETOOTH_BUTTON_PROFILES _DSDBM_BLUETOOTH_BUTTON_PROFILES;
        /// <summary>
        /// DSDBM_BLUETOOTH_BUTTON_PROFILES is built lazily. DSDBM_BLUETOOTH_BUTTON_CONFIG is
        /// separate.
        /// </summary>
        public DSDBM_BLUETOOTH_BUTTON_PROFILES DSDBM_BLUETOOTH_BUTTON_PROFILES
        { 
            get
            {
                if (_DSDBM_BLUETOOTH_BUTTON_PROFILES == null)
                {
                    _DSDBM_BLUETOOTH_BUTTON_PROFILES = new DSDBM_BLUETOOTH_BUTTON_PROFILES(_partition);
                }
                return _DSDBM_BLUETOOTH_BUTTON_PROFILES; 
            }
        } 
 
        // DSDB-HDT-TRW-0295
        private DSDBM_BLUETOOTH_BUTTON_CONFIG _DSDBM_BLUETOOTH_BUTTON_CONFIG;
        /// <summary>
        /// DSDBM_BLUETOOTH_BUTTON_CONFIG has a _VIRTUAL counterpart with its own cache.
        /// </summary>
        public DSDBM_BLUETOOTH_BUTTON_CONFIG DSDBM_BLUETOOTH_BUTTON_CONFIG
        { 
            get
            {
                if (_DSDBM_BLUETOOTH_BUTTON_CONFIG == null)
                {
                    _DSDBM_BLUETOOTH_BUTTON_CONFIG = new DSDBM_BLUETOOTH_BUTTON_CONFIG(_partition);
                }
                return _DSDBM_BLUETOOTH_BUTTON_CONFIG; 
            }
        } 
 
        // DSDB-HDT-TRW-0297
        private DSDBM_BLE_PROFILE _DSDBM_BLE_PROFILE;
        /// <summary>
        /// DSDBM_BLE_PROFILE is created on first read and reused.
        /// </summary>
        public DSDBM_BLE_PROFILE DSDBM_BLE_PROFILE
        { 
            get
            {
                if (_DSDBM_BLE_PROFILE == null)
                {
                    _DSDBM_BLE_PROFILE = new DSDBM_BLE_PROFILE(_partition);
                }
                return _DSDBM_BLE_PROFILE; 
            }
        } 
 
        // DSDB-HDT-TRW-0298
        private DSDBM_ENABLED_BANDS _DSDBM_ENABLED_BANDS;
        /// <summary>
        /// DSDBM_ENABLED_BANDS is distinct from DSDBM_VIRTUAL_BAND_INFO.
        /// </summary>
        public DSDBM_ENABLED_BANDS DSDBM_ENABLED_BANDS
        { 
            get
            {
                if (_DSDBM_ENABLED_BANDS == null)
                {
                    _DSDBM_ENABLED_BANDS = new DSDBM_ENABLED_BANDS(_partition);
                }
                return _DSDBM_ENABLED_BANDS; 
            }
        } 
 
        // DSDB-HDT-TRW-0314
        private DSDBM_FILTERED_PATCH_CALLS _DSDBM_FILTERED_PATCH_CALLS;
        /// <summary>
        /// DSDBM_FILTERED_PATCH_CALLS carries tag 0314, which also labels two SELCALL _CURRENT
        /// properties further down. All three are separate types and caches.
        /// </summary>
        public DSDBM_FILTERED_PATCH_CALLS DSDBM_FILTERED_PATCH_CALLS
        { 
            get
            {
                if (_DSDBM_FILTERED_PATCH_CALLS == null)
                {
                    _DSDBM_FILTERED_PATCH_CALLS = new DSDBM_FILTERED_PATCH_CALLS(_partition);
                }
                return _DSDBM_FILTERED_PATCH_CALLS; 
            }
        } 
 
        // DSDB-HDT-TRW-0315
        private DSDBM_UNFILTERED_PATCH_CALLS _DSDBM_UNFILTERED_PATCH_CALLS;
        /// <summary>
        /// DSDBM_UNFILTERED_PATCH_CALLS is independent of DSDBM_FILTERED_PATCH_CALLS. Its tag,
        /// 0315, is reused on later properties as well.
        /// </summary>
        public DSDBM_UNFILTERED_PATCH_CALLS DSDBM_UNFILTERED_PATCH_CALLS
        { 
            get
            {
                if (_DSDBM_UNFILTERED_PATCH_CALLS == null)
                {
                    _DSDBM_UNFILTERED_PATCH_CALLS = new DSDBM_UNFILTERED_PATCH_CALLS(_partition);
                }
                return _DSDBM_UNFILTERED_PATCH_CALLS; 
            }
        } 
 
        // DSDB-HDT-TRW-0316
        private DSDBM_SCAN_GROUPS_ALL _DSDBM_SCAN_GROUPS_ALL;
        /// <summary>
        /// DSDBM_SCAN_GROUPS_ALL is built on first read. The other SCAN_GROUP properties are not
        /// created by it.
        /// </summary>
        public DSDBM_SCAN_GROUPS_ALL DSDBM_SCAN_GROUPS_ALL
        { 
            get
            {
                if (_DSDBM_SCAN_GROUPS_ALL == null)
                {
                    _DSDBM_SCAN_GROUPS_ALL = new DSDBM_SCAN_GROUPS_ALL(_partition);
                }
                return _DSDBM_SCAN_GROUPS_ALL; 
            }
        } 
 
        // DSDB-HDT-TRW-0317
        private DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE _DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE;
        /// <summary>
        /// DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE is separate from DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUP,
        /// and each has its own field.
        /// </summary>
        public DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE
        { 
            get
            {
                if (_DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE == null)
                {
                    _DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE = new DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE(_partition);
                }
                return _DSDBM_SCAN_GROUP_MEMBERS_IN_ZONE; 
            }
        } 
 
        // DSDB-HDT-TRW-0318
        private DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUP _DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUP;
        /// <summary>
        /// DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUP is constructed lazily and kept.
        /// </summary>
        public DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUP DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUP
        { 
            get
            {
                if (_DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUP == null)
                {
                    _DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUP = new DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUP(_partition);
                }
                return _DSDBM_MEMBERS_IN_CURRENT_SCAN_GROUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0319
        private DSDBM_T99_DECODE_DEFINITIONS_NETWORK _DSDBM_T99_DECODE_DEFINITIONS_NETWORK;
        /// <summary>
        /// DSDBM_T99_DECODE_DEFINITIONS_NETWORK is distinct from DSDBM_T99DEC. It shares tag 0319
        /// with DSDBM_STATUS_BURST.
        /// </summary>
        public DSDBM_T99_DECODE_DEFINITIONS_NETWORK DSDBM_T99_DECODE_DEFINITIONS_NETWORK
        { 
            get
            {
                if (_DSDBM_T99_DECODE_DEFINITIONS_NETWORK == null)
                {
                    _DSDBM_T99_DECODE_DEFINITIONS_NETWORK = new DSDBM_T99_DECODE_DEFINITIONS_NETWORK(_partition);
                }
                return _DSDBM_T99_DECODE_DEFINITIONS_NETWORK; 
            }
        } 
 
        // DSDB-HDT-TRW-0328
        private DSDBM_T99_ENCODE_VIRTUAL _DSDBM_T99_ENCODE_VIRTUAL;
        /// <summary>
        /// DSDBM_T99_ENCODE_VIRTUAL has its own cache, separate from DSDBM_T99_ENCODE. Its tag,
        /// 0328, also labels DSDBM_AUDIBLE_INDICATORS_ON_UI.
        /// </summary>
        public DSDBM_T99_ENCODE_VIRTUAL DSDBM_T99_ENCODE_VIRTUAL
        { 
            get
            {
                if (_DSDBM_T99_ENCODE_VIRTUAL == null)
                {
                    _DSDBM_T99_ENCODE_VIRTUAL = new DSDBM_T99_ENCODE_VIRTUAL(_partition);
                }
                return _DSDBM_T99_ENCODE_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0331
        private DSDBM_PCA_CTCSS_LOOKUP _DSDBM_PCA_CTCSS_LOOKUP;
        /// <summary>
        /// DSDBM_PCA_CTCSS_LOOKUP and DSDBM_PCA_DCS_LOOKUP are separate types, each built on first
        /// read.
        /// </summary>
        public DSDBM_PCA_CTCSS_LOOKUP DSDBM_PCA_CTCSS_LOOKUP
        { 
            get
            {
                if (_DSDBM_PCA_CTCSS_LOOKUP == null)
                {
                    _DSDBM_PCA_CTCSS_LOOKUP = new DSDBM_PCA_CTCSS_LOOKUP(_partition);
                }
                return _DSDBM_PCA_CTCSS_LOOKUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0332
        private DSDBM_PCA_DCS_LOOKUP _DSDBM_PCA_DCS_LOOKUP;
        /// <summary>
        /// DSDBM_PCA_DCS_LOOKUP is independent of DSDBM_SUBAUD_DCS_TABLE.
        /// </summary>
        public DSDBM_PCA_DCS_LOOKUP DSDBM_PCA_DCS_LOOKUP
        { 
            get
            {
                if (_DSDBM_PCA_DCS_LOOKUP == null)
                {
                    _DSDBM_PCA_DCS_LOOKUP = new DSDBM_PCA_DCS_LOOKUP(_partition);
                }
                return _DSDBM_PCA_DCS_LOOKUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0336
        private DSDBM_GPS_DISPLAY_OPTIONS_VIRTUAL _DSDBM_GPS_DISPLAY_OPTIONS_VIRTUAL;
        /// <summary>
        /// DSDBM_GPS_DISPLAY_OPTIONS_VIRTUAL is created on demand. Tag 0336 also sits on a DTMF
        /// property below.
        /// </summary>
        public DSDBM_GPS_DISPLAY_OPTIONS_VIRTUAL DSDBM_GPS_DISPLAY_OPTIONS_VIRTUAL
        { 
            get
            {
                if (_DSDBM_GPS_DISPLAY_OPTIONS_VIRTUAL == null)
                {
                    _DSDBM_GPS_DISPLAY_OPTIONS_VIRTUAL = new DSDBM_GPS_DISPLAY_OPTIONS_VIRTUAL(_partition);
                }
                return _DSDBM_GPS_DISPLAY_OPTIONS_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0310
        private DSDBM_CURRENT_CHANNEL_PRESETS _DSDBM_CURRENT_CHANNEL_PRESETS;
        /// <summary>
        /// DSDBM_CURRENT_CHANNEL_PRESETS is separate from DSDBM_DTMF_CURRENT_CHANNEL_PRESETS and
        /// DSDBM_DTMF_ALL_CHANNEL_PRESETS.
        /// </summary>
        public DSDBM_CURRENT_CHANNEL_PRESETS DSDBM_CURRENT_CHANNEL_PRESETS
        { 
            get
            {
                if (_DSDBM_CURRENT_CHANNEL_PRESETS == null)
                {
                    _DSDBM_CURRENT_CHANNEL_PRESETS = new DSDBM_CURRENT_CHANNEL_PRESETS(_partition);
                }
                return _DSDBM_CURRENT_CHANNEL_PRESETS; 
            }
        } 
 
        // DSDB-HDT-TRW-0311
        private DSDBM_SELCALL_NETWORK_PRESETS _DSDBM_SELCALL_NETWORK_PRESETS;
        /// <summary>
        /// DSDBM_SELCALL_NETWORK_PRESETS and its _CURRENT form are distinct types with distinct
        /// fields.
        /// </summary>
        public DSDBM_SELCALL_NETWORK_PRESETS DSDBM_SELCALL_NETWORK_PRESETS
        { 
            get
            {
                if (_DSDBM_SELCALL_NETWORK_PRESETS == null)
                {
                    _DSDBM_SELCALL_NETWORK_PRESETS = new DSDBM_SELCALL_NETWORK_PRESETS(_partition);
                }
                return _DSDBM_SELCALL_NETWORK_PRESETS; 
            }
        } 
 
        // DSDB-HDT-TRW-0312
        private DSDBM_SELCALL_NETWORK_PRESETS_CURRENT _DSDBM_SELCALL_NETWORK_PRESETS_CURRENT;
        /// <summary>
        /// DSDBM_SELCALL_NETWORK_PRESETS_CURRENT can be read before or without
        /// DSDBM_SELCALL_NETWORK_PRESETS.
        /// </summary>
        public DSDBM_SELCALL_NETWORK_PRESETS_CURRENT DSDBM_SELCALL_NETWORK_PRESETS_CURRENT
        { 
            get
            {
                if (_DSDBM_SELCALL_NETWORK_PRESETS_CURRENT == null)
                {
                    _DSDBM_SELCALL_NETWORK_PRESETS_CURRENT = new DSDBM_SELCALL_NETWORK_PRESETS_CURRENT(_partition);
                }
                return _DSDBM_SELCALL_NETWORK_PRESETS_CURRENT; 
            }
        } 
 
        // DSDB-HDT-TRW-0313
        private DSDBM_SELCALL_ANI_BURSTS _DSDBM_SELCALL_ANI_BURSTS;
        /// <summary>
        /// DSDBM_SELCALL_ANI_BURSTS is built lazily. Tag 0313 also labels
        /// DSDBM_SELCALL_EMERGENCY_BURSTS.
        /// </summary>
        public DSDBM_SELCALL_ANI_BURSTS DSDBM_SELCALL_ANI_BURSTS
        { 
            get
            {
                if (_DSDBM_SELCALL_ANI_BURSTS == null)
                {
                    _DSDBM_SELCALL_ANI_BURSTS = new DSDBM_SELCALL_ANI_BURSTS(_partition);
                }
                return _DSDBM_SELCALL_ANI_BURSTS; 
            }
        } 
 
        // DSDB-HDT-TRW-0314
        private DSDBM_SELCALL_ANI_BURSTS_CURRENT _DSDBM_SELCALL_ANI_BURSTS_CURRENT;
        /// <summary>
        /// DSDBM_SELCALL_ANI_BURSTS_CURRENT is independent of DSDBM_SELCALL_ANI_BURSTS.
        /// </summary>
        public DSDBM_SELCALL_ANI_BURSTS_CURRENT DSDBM_SELCALL_ANI_BURSTS_CURRENT
        { 
            get
            {
                if (_DSDBM_SELCALL_ANI_BURSTS_CURRENT == null)
                {
                    _DSDBM_SELCALL_ANI_BURSTS_CURRENT = new DSDBM_SELCALL_ANI_BURSTS_CURRENT(_partition);
                }
                return _DSDBM_SELCALL_ANI_BURSTS_CURRENT; 
            }
        } 
 
        // DSDB-HDT-TRW-0315
        private DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS _DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS;
        /// <summary>
        /// DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS is created on first read and kept.
        /// </summary>
        public DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS
        { 
            get
            {
                if (_DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS == null)
                {
                    _DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS = new DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS(_partition);
                }
                return _DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS; 
            }
        } 
 
        // DSDB-HDT-TRW-0316
        private DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT _DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT;
        /// <summary>
        /// DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT has its own field, separate from the
        /// non-_CURRENT form.
        /// </summary>
        public DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT
        { 
            get
            {
                if (_DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT == null)
                {
                    _DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT = new DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT(_partition);
                }
                return _DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT; 
            }
        } 
 
        // DSDB-HDT-TRW-0313
        private DSDBM_SELCALL_EMERGENCY_BURSTS _DSDBM_SELCALL_EMERGENCY_BURSTS;
        /// <summary>
        /// DSDBM_SELCALL_EMERGENCY_BURSTS is distinct from DSDBM_EMERGENCY and from
        /// DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY.
        /// </summary>
        public DSDBM_SELCALL_EMERGENCY_BURSTS DSDBM_SELCALL_EMERGENCY_BURSTS
        { 
            get
            {
                if (_DSDBM_SELCALL_EMERGENCY_BURSTS == null)
                {
                    _DSDBM_SELCALL_EMERGENCY_BURSTS = new DSDBM_SELCALL_EMERGENCY_BURSTS(_partition);
                }
                return _DSDBM_SELCALL_EMERGENCY_BURSTS; 
            }
        } 
 
        // DSDB-HDT-TRW-0314
        private DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT _DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT;
        /// <summary>
        /// DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT is constructed on demand and reused.
        /// </summary>
        public DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT
        { 
            get
            {
                if (_DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT == null)
                {
                    _DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT = new DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT(_partition);
                }
                return _DSDBM_SELCALL_EMERGENCY_BURSTS_CURRENT; 
            }
        } 
 
        // DSDB-HDT-TRW-0315
        private DSDBM_PTT _DSDBM_PTT;
        /// <summary>
        /// DSDBM_PTT is separate from DSDBM_PTTOPERATION and DSDBM_MPT_PTT_OPERATION.
        /// </summary>
        public DSDBM_PTT DSDBM_PTT
        { 
            get
            {
                if (_DSDBM_PTT == null)
                {
                    _DSDBM_PTT = new DSDBM_PTT(_partition);
                }
                return _DSDBM_PTT; 
            }
        } 
 
        // DSDB-HDT-TRW-0316
        private DSDBM_DTMF_PRESET_SEQUENCES _DSDBM_DTMF_PRESET_SEQUENCES;
        /// <summary>
        /// DSDBM_DTMF_PRESET_SEQUENCES is built lazily. It is not the same type as
        /// DSDBM_DTMF_NETWORK_PRESET_SEQUENCES.
        /// </summary>
        public DSDBM_DTMF_PRESET_SEQUENCES DSDBM_DTMF_PRESET_SEQUENCES
        { 
            get
            {
                if (_DSDBM_DTMF_PRESET_SEQUENCES == null)
                {
                    _DSDBM_DTMF_PRESET_SEQUENCES = new DSDBM_DTMF_PRESET_SEQUENCES(_partition);
                }
                return _DSDBM_DTMF_PRESET_SEQUENCES; 
            }
        } 
 
        // DSDB-HDT-TRW-0322
        private DSDBM_FUNCTION_KEYS_UI _DSDBM_FUNCTION_KEYS_UI;
        /// <summary>
        /// DSDBM_FUNCTION_KEYS_UI is independent of DSDBM_FN_KEY and DSDBM_UI.
        /// </summary>
        public DSDBM_FUNCTION_KEYS_UI DSDBM_FUNCTION_KEYS_UI
        { 
            get
            {
                if (_DSDBM_FUNCTION_KEYS_UI == null)
                {
                    _DSDBM_FUNCTION_KEYS_UI = new DSDBM_FUNCTION_KEYS_UI(_partition);
                }
                return _DSDBM_FUNCTION_KEYS_UI; 
            }
        } 
 
        // DSDB-HDT-TRW-0311
        private DSDBM_REPEATER_BURSTS _DSDBM_REPEATER_BURSTS;
        /// <summary>
        /// DSDBM_REPEATER_BURSTS and DSDBM_REPEATER_ACCESS_TONES are separate entries, each created
        /// only by its own getter.
        /// </summary>
        public DSDBM_REPEATER_BURSTS DSDBM_REPEATER_BURSTS
        { 
            get
            {
                if (_DSDBM_REPEATER_BURSTS == null)
                {
                    _DSDBM_REPEATER_BURSTS = new DSDBM_REPEATER_BURSTS(_partition);
                }
                return _DSDBM_REPEATER_BURSTS; 
            }
        } 
 
        // DSDB-HDT-TRW-0317
        private DSDBM_CALLER_IDS _DSDBM_CALLER_IDS;
        /// <summary>
        /// DSDBM_CALLER_IDS is created on first read and kept.
        /// </summary>
        public DSDBM_CALLER_IDS DSDBM_CALLER_IDS
        { 
            get
            {
                if (_DSDBM_CALLER_IDS == null)
                {
                    _DSDBM_CALLER_IDS = new DSDBM_CALLER_IDS(_partition);
                }
                return _DSDBM_CALLER_IDS; 
            }
        } 
 
        // DSDB-HDT-TRW-0318
        private DSDBM_TX_CALL_SEQUENCES _DSDBM_TX_CALL_SEQUENCES;
        /// <summary>
        /// DSDBM_TX_CALL_SEQUENCES is distinct from the DTMF-network form above.
        /// </summary>
        public DSDBM_TX_CALL_SEQUENCES DSDBM_TX_CALL_SEQUENCES
        { 
            get
            {
                if (_DSDBM_TX_CALL_SEQUENCES == null)
                {
                    _DSDBM_TX_CALL_SEQUENCES = new DSDBM_TX_CALL_SEQUENCES(_partition);
                }
                return _DSDBM_TX_CALL_SEQUENCES; 
            }
        } 
 
        // DSDB-HDT-TRW-0319
        private DSDBM_STATUS_BURST _DSDBM_STATUS_BURST;
        /// <summary>
        /// DSDBM_STATUS_BURST is constructed on demand from _partition.
        /// </summary>
        public DSDBM_STATUS_BURST DSDBM_STATUS_BURST
        { 
            get
            {
                if (_DSDBM_STATUS_BURST == null)
                {
                    _DSDBM_STATUS_BURST = new DSDBM_STATUS_BURST(_partition);
                }
                return _DSDBM_STATUS_BURST; 
            }
        } 
 
        // DSDB-HDT-TRW-0320
        private DSDBM_REPEATER_ACCESS_TONES _DSDBM_REPEATER_ACCESS_TONES;
        /// <summary>
        /// DSDBM_REPEATER_ACCESS_TONES is built lazily and stored.
        /// </summary>
        public DSDBM_REPEATER_ACCESS_TONES DSDBM_REPEATER_ACCESS_TONES
        { 
            get
            {
                if (_DSDBM_REPEATER_ACCESS_TONES == null)
                {
                    _DSDBM_REPEATER_ACCESS_TONES = new DSDBM_REPEATER_ACCESS_TONES(_partition);
                }
                return _DSDBM_REPEATER_ACCESS_TONES; 
            }
        } 
 
        // DSDB-HDT-TRW-0321
        private DSDBM_LEAD_IN_TONE_BURSTS _DSDBM_LEAD_IN_TONE_BURSTS;
        /// <summary>
        /// DSDBM_LEAD_IN_TONE_BURSTS is reused after its first construction.
        /// </summary>
        public DSDBM_LEAD_IN_TONE_BURSTS DSDBM_LEAD_IN_TONE_BURSTS
        { 
            get
            {
                if (_DSDBM_LEAD_IN_TONE_BURSTS == null)
                {
                    _DSDBM_LEAD_IN_TONE_BURSTS = new DSDBM_LEAD_IN_TONE_BURSTS(_partition);
                }
                return _DSDBM_LEAD_IN_TONE_BURSTS; 
            }
        } 
 
        // DSDB-HDT-TRW-0323
        private DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS _DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS;
        /// <summary>
        /// DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS is separate from DSDBM_GLOBAL_PRESETS and
        /// DSDBM_GLOBAL_LIST_POINTERS.
        /// </summary>
        public DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS
        { 
            get
            {
                if (_DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS == null)
                {
                    _DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS = new DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS(_partition);
                }
                return _DSDBM_GLOBAL_NAVIGATOR_STORAGE_POSITIONS; 
            }
        } 
 
        // DSDB-HDT-TRW-0324
        private DSDBM_DIGITAL_IO_ENTRIES _DSDBM_DIGITAL_IO_ENTRIES;
        /// <summary>
        /// DSDBM_DIGITAL_IO_ENTRIES is independent of the PROG_DIG_IO and PCA_PROG_IO properties.
        /// </summary>
        public DSDBM_DIGITAL_IO_ENTRIES DSDBM_DIGITAL_IO_ENTRIES
        { 
            get
            {
                if (_DSDBM_DIGITAL_IO_ENTRIES == null)
                {
                    _DSDBM_DIGITAL_IO_ENTRIES = new DSDBM_DIGITAL_IO_ENTRIES(_partition);
                }
                return _DSDBM_DIGITAL_IO_ENTRIES; 
            }
        } 
 
        // DSDB-HDT-TRW-0325
        private DSDBM_IOP_FLOW_CONTROL _DSDBM_IOP_FLOW_CONTROL;
        /// <summary>
        /// DSDBM_IOP_FLOW_CONTROL is created on first read.
        /// </summary>
        public DSDBM_IOP_FLOW_CONTROL DSDBM_IOP_FLOW_CONTROL
        { 
            get
            {
                if (_DSDBM_IOP_FLOW_CONTROL == null)
                {
                    _DSDBM_IOP_FLOW_CONTROL = new DSDBM_IOP_FLOW_CONTROL(_partition);
                }
                return _DSDBM_IOP_FLOW_CONTROL; 
            }
        } 
 
        // DSDB-HDT-TRW-0326
        private DSDBM_INTERMEDIATE_CONTROL_STATUS_ENTRIES _DSDBM_INTERMEDIATE_CONTROL_STATUS_ENTRIES;
        /// <summary>
        /// DSDBM_INTERMEDIATE_CONTROL_STATUS_ENTRIES and DSDBM_CURRENT_CONTROL_STATUS_ENTRIES are
        /// separate types with separate caches.
        /// </summary>
        public DSDBM_INTERMEDIATE_CONTROL_STATUS_ENTRIES DSDBM_INTERMEDIATE_CONTROL_STATUS_ENTRIES
        { 
            get
            {
                if (_DSDBM_INTERMEDIATE_CONTROL_STATUS_ENTRIES == null)
                {
                    _DSDBM_INTERMEDIATE_CONTROL_STATUS_ENTRIES = new DSDBM_INTERMEDIATE_CONTROL_STATUS_ENTRIES(_partition);
                }
                return _DSDBM_INTERMEDIATE_CONTROL_STATUS_ENTRIES; 
            }
        } 
 
        // DSDB-HDT-TRW-0327
        private DSDBM_CURRENT_CONTROL_STATUS_ENTRIES _DSDBM_CURRENT_CONTROL_STATUS_ENTRIES;
        /// <summary>
        /// DSDBM_CURRENT_CONTROL_STATUS_ENTRIES is constructed on demand and kept.
        /// </summary>
        public DSDBM_CURRENT_CONTROL_STATUS_ENTRIES DSDBM_CURRENT_CONTROL_STATUS_ENTRIES
        { 
            get
            {
                if (_DSDBM_CURRENT_CONTROL_STATUS_ENTRIES == null)
                {
                    _DSDBM_CURRENT_CONTROL_STATUS_ENTRIES = new DSDBM_CURRENT_CONTROL_STATUS_ENTRIES(_partition);
                }
                return _DSDBM_CURRENT_CONTROL_STATUS_ENTRIES; 
            }
        } 
 
        // DSDB-HDT-TRW-0328
        private DSDBM_AUDIBLE_INDICATORS_ON_UI _DSDBM_AUDIBLE_INDICATORS_ON_UI;
        /// <summary>
        /// DSDBM_AUDIBLE_INDICATORS_ON_UI is built lazily and is distinct from the other audible
        /// indicator properties.
        /// </summary>
        public DSDBM_AUDIBLE_INDICATORS_ON_UI DSDBM_AUDIBLE_INDICATORS_ON_UI
        { 
            get
            {
                if (_DSDBM_AUDIBLE_INDICATORS_ON_UI == null)
                {
                    _DSDBM_AUDIBLE_INDICATORS_ON_UI = new DSDBM_AUDIBLE_INDICATORS_ON_UI(_partition);
                }
                return _DSDBM_AUDIBLE_INDICATORS_ON_UI; 
            }
        } 
 
        // DSDB-HDT-TRW-0329
        private DSDBM_RECEIVED_CALL_AUDIBLE_INDICATORS _DSDBM_RECEIVED_CALL_AUDIBLE_INDICATORS;
        /// <summary>
        /// DSDBM_RECEIVED_CALL_AUDIBLE_INDICATORS has its own field and is created only by this
        /// getter.
        /// </summary>
        public DSDBM_RECEIVED_CALL_AUDIBLE_INDICATORS DSDBM_RECEIVED_CALL_AUDIBLE_INDICATORS
        { 
            get
            {
                if (_DSDBM_RECEIVED_CALL_AUDIBLE_INDICATORS == null)
                {
                    _DSDBM_RECEIVED_CALL_AUDIBLE_INDICATORS = new DSDBM_RECEIVED_CALL_AUDIBLE_INDICATORS(_partition);
                }
                return _DSDBM_RECEIVED_CALL_AUDIBLE_INDICATORS; 
            }
        } 
 
        // DSDB-HDT-TRW-0330
        private DSDBM_NETWORK_PRESET_CALLS _DSDBM_NETWORK_PRESET_CALLS;
        /// <summary>
        /// DSDBM_NETWORK_PRESET_CALLS is independent of DSDBM_GLOBAL_PRESET_CALLS.
        /// </summary>
        public DSDBM_NETWORK_PRESET_CALLS DSDBM_NETWORK_PRESET_CALLS
        { 
            get
            {
                if (_DSDBM_NETWORK_PRESET_CALLS == null)
                {
                    _DSDBM_NETWORK_PRESET_CALLS = new DSDBM_NETWORK_PRESET_CALLS(_partition);
                }
                return _DSDBM_NETWORK_PRESET_CALLS; 
            }
        } 
 
        // DSDB-HDT-TRW-0331
        private DSDBM_GLOBAL_PRESET_CALLS _DSDBM_GLOBAL_PRESET_CALLS;
        /// <summary>
        /// DSDBM_GLOBAL_PRESET_CALLS is created on first read. It shares tag 0331 with
        /// DSDBM_PCA_CTCSS_LOOKUP.
        /// </summary>
        public DSDBM_GLOBAL_PRESET_CALLS DSDBM_GLOBAL_PRESET_CALLS
        { 
            get
            {
                if (_DSDBM_GLOBAL_PRESET_CALLS == null)
                {
                    _DSDBM_GLOBAL_PRESET_CALLS = new DSDBM_GLOBAL_PRESET_CALLS(_partition);
                }
                return _DSDBM_GLOBAL_PRESET_CALLS; 
            }
        } 
 
 
        // DSDB-HDT-TRW-0333
        private DSDBM_CHANNELS_IN_ZONE _DSDBM_CHANNELS_IN_ZONE;
        /// <summary>
        /// DSDBM_CHANNELS_IN_ZONE is a different type from DSDBM_CHANNEL_IN_ZONE near the top, and
        /// each caches separately.
        /// </summary>
        public DSDBM_CHANNELS_IN_ZONE DSDBM_CHANNELS_IN_ZONE
        { 
            get
            {
                if (_DSDBM_CHANNELS_IN_ZONE == null)
                {
                    _DSDBM_CHANNELS_IN_ZONE = new DSDBM_CHANNELS_IN_ZONE(_partition);
                }
                return _DSDBM_CHANNELS_IN_ZONE; 
            }
        } 
 
        // DSDB-HDT-TRW-0334
        private DSDBM_DTMF_CURRENT_CHANNEL_PRESETS _DSDBM_DTMF_CURRENT_CHANNEL_PRESETS;
        /// <summary>
        /// DSDBM_DTMF_CURRENT_CHANNEL_PRESETS is constructed lazily.
        /// </summary>
        public DSDBM_DTMF_CURRENT_CHANNEL_PRESETS DSDBM_DTMF_CURRENT_CHANNEL_PRESETS
        { 
            get
            {
                if (_DSDBM_DTMF_CURRENT_CHANNEL_PRESETS == null)
                {
                    _DSDBM_DTMF_CURRENT_CHANNEL_PRESETS = new DSDBM_DTMF_CURRENT_CHANNEL_PRESETS(_partition);
                }
                return _DSDBM_DTMF_CURRENT_CHANNEL_PRESETS; 
            }
        } 
 
        // DSDB-HDT-TRW-0335
        private DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLS _DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLS;
        /// <summary>
        /// DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLS, _ANI and _EMERGENCY are three separate entries,
        /// each with its own field.
        /// </summary>
        public DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLS DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLS
        { 
            get
            {
                if (_DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLS == null)
                {
                    _DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLS = new DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLS(_partition);
                }
                return _DSDBM_DTMF_CURRENT_NETWORK_PRESET_CALLS; 
            }
        } 
 
        // DSDB-HDT-TRW-0336
        private DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI _DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI;
        /// <summary>
        /// DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI is built on first read and reused.
        /// </summary>
        public DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI
        { 
            get
            {
                if (_DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI == null)
                {
                    _DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI = new DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI(_partition);
                }
                return _DSDBM_DTMF_CURRENT_NETWORK_PRESET_ANI; 
            }
        } 
 
        // DSDB-HDT-TRW-0337
        private DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY _DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY;
        /// <summary>
        /// DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY is created on demand from _partition.
        /// </summary>
        public DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY
        { 
            get
            {
                if (_DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY == null)
                {
                    _DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY = new DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY(_partition);
                }
                return _DSDBM_DTMF_CURRENT_NETWORK_PRESET_EMERGENCY; 
            }
        } 
 
        // DSDB-HDT-TRW-0338
        private DSDBM_DTMF_ALL_CHANNEL_PRESETS _DSDBM_DTMF_ALL_CHANNEL_PRESETS;
        /// <summary>
        /// DSDBM_DTMF_ALL_CHANNEL_PRESETS is independent of DSDBM_DTMF_CURRENT_CHANNEL_PRESETS.
        /// </summary>
        public DSDBM_DTMF_ALL_CHANNEL_PRESETS DSDBM_DTMF_ALL_CHANNEL_PRESETS
        { 
            get
            {
                if (_DSDBM_DTMF_ALL_CHANNEL_PRESETS == null)
                {
                    _DSDBM_DTMF_ALL_CHANNEL_PRESETS = new DSDBM_DTMF_ALL_CHANNEL_PRESETS(_partition);
                }
                return _DSDBM_DTMF_ALL_CHANNEL_PRESETS; 
            }
        } 
 
        // DSDB-HDT-TRW-0339
        private DSDBM_NON_CONTROL_STATUS_LABELS _DSDBM_NON_CONTROL_STATUS_LABELS;
        /// <summary>
        /// DSDBM_NON_CONTROL_STATUS_LABELS, DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELS and
        /// DSDBM_BACKUP_CONTROL_STATUS_LABELS are separate types, each cached alone.
        /// </summary>
        public DSDBM_NON_CONTROL_STATUS_LABELS DSDBM_NON_CONTROL_STATUS_LABELS
        { 
            get
            {
                if (_DSDBM_NON_CONTROL_STATUS_LABELS == null)
                {
                    _DSDBM_NON_CONTROL_STATUS_LABELS = new DSDBM_NON_CONTROL_STATUS_LABELS(_partition);
                }
                return _DSDBM_NON_CONTROL_STATUS_LABELS; 
            }
        } 
 
        // DSDB-HDT-TRW-0340
        private DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELS _DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELS;
        /// <summary>
        /// DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELS is built lazily and kept.
        /// </summary>
        public DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELS DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELS
        { 
            get
            {
                if (_DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELS == null)
                {
                    _DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELS = new DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELS(_partition);
                }
                return _DSDBM_DIG_PROG_IO_CONTROL_STATUS_LABELS; 
            }
        } 
 
        // DSDB-HDT-TRW-0341
        private DSDBM_BACKUP_CONTROL_STATUS_LABELS _DSDBM_BACKUP_CONTROL_STATUS_LABELS;
        /// <summary>
        /// DSDBM_BACKUP_CONTROL_STATUS_LABELS is constructed on first read.
        /// </summary>
        public DSDBM_BACKUP_CONTROL_STATUS_LABELS DSDBM_BACKUP_CONTROL_STATUS_LABELS
        { 
            get
            {
                if (_DSDBM_BACKUP_CONTROL_STATUS_LABELS == null)
                {
                    _DSDBM_BACKUP_CONTROL_STATUS_LABELS = new DSDBM_BACKUP_CONTROL_STATUS_LABELS(_partition);
                }
                return _DSDBM_BACKUP_CONTROL_STATUS_LABELS; 
            }
        } 
 
        // DSDB-HDT-TRW-0342
        private DSDBM_MPT_CONVENTIONAL_CHANNELS_CURRENT_MPT_NETWORK _DSDBM_MPT_CONVENTIONAL_CHANNELS_CURRENT_MPT_NETWORK;
        /// <summary>
        /// DSDBM_MPT_CONVENTIONAL_CHANNELS_CURRENT_MPT_NETWORK is created without reading
        /// DSDBM_MPT_CONVENTIONAL_CHANNELS.
        /// </summary>
        public DSDBM_MPT_CONVENTIONAL_CHANNELS_CURRENT_MPT_NETWORK DSDBM_MPT_CONVENTIONAL_CHANNELS_CURRENT_MPT_NETWORK
        { 
            get
            {
                if (_DSDBM_MPT_CONVENTIONAL_CHANNELS_CURRENT_MPT_NETWORK == null)
                {
                    _DSDBM_MPT_CONVENTIONAL_CHANNELS_CURRENT_MPT_NETWORK = new DSDBM_MPT_CONVENTIONAL_CHANNELS_CURRENT_MPT_NETWORK(_partition);
                }
                return _DSDBM_MPT_CONVENTIONAL_CHANNELS_CURRENT_MPT_NETWORK; 
            }
        } 
 
        // DSDB-HDT-TRW-0350
        private DSDBM_CURRENT_ANI_DECODE_SEQUENCES _DSDBM_CURRENT_ANI_DECODE_SEQUENCES;
        /// <summary>
        /// DSDBM_CURRENT_ANI_DECODE_SEQUENCES is separate from DSDBM_CONV_ANI_DECODE_LOOKUP.
        /// </summary>
        public DSDBM_CURRENT_ANI_DECODE_SEQUENCES DSDBM_CURRENT_ANI_DECODE_SEQUENCES
        { 
            get
            {
                if (_DSDBM_CURRENT_ANI_DECODE_SEQUENCES == null)
                {
                    _DSDBM_CURRENT_ANI_DECODE_SEQUENCES = new DSDBM_CURRENT_ANI_DECODE_SEQUENCES(_partition);
                }
                return _DSDBM_CURRENT_ANI_DECODE_SEQUENCES; 
            }
        } 
 
        // DSDB-HDT-TRW-0352
        private DSDBM_TRKED_CHAN_BLOCK _DSDBM_TRKED_CHAN_BLOCK;
        /// <summary>
        /// DSDBM_TRKED_CHAN_BLOCK is built on demand and reused.
        /// </summary>
        public DSDBM_TRKED_CHAN_BLOCK DSDBM_TRKED_CHAN_BLOCK
        { 
            get
            {
                if (_DSDBM_TRKED_CHAN_BLOCK == null)
                {
                    _DSDBM_TRKED_CHAN_BLOCK = new DSDBM_TRKED_CHAN_BLOCK(_partition);
                }
                return _DSDBM_TRKED_CHAN_BLOCK; 
            }
        } 
 
        // DSDB-HDT-TRW-0353
        private DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUAL _DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUAL;
        /// <summary>
        /// DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUAL begins a run of virtual forms. Each is cached
        /// apart from its non-virtual counterpart.
        /// </summary>
        public DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUAL DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUAL
        { 
            get
            {
                if (_DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUAL == null)
                {
                    _DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUAL = new DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUAL(_partition);
                }
                return _DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0354
        private DSDBM_PCA_LOG _DSDBM_PCA_LOG;
        /// <summary>
        /// DSDBM_PCA_LOG is independent of DSDBM_LOG.
        /// </summary>
        public DSDBM_PCA_LOG DSDBM_PCA_LOG
        { 
            get
            {
                if (_DSDBM_PCA_LOG == null)
                {
                    _DSDBM_PCA_LOG = new DSDBM_PCA_LOG(_partition);
                }
                return _DSDBM_PCA_LOG; 
            }
        } 
 
        // DSDB-HDT-TRW-0355
        private DSDBM_MDC_VIRTUAL_ANILIST _DSDBM_MDC_VIRTUAL_ANILIST;
        /// <summary>
        /// DSDBM_MDC_VIRTUAL_ANILIST is created on first read. Neither MDC_ANI property builds it.
        /// </summary>
        public DSDBM_MDC_VIRTUAL_ANILIST DSDBM_MDC_VIRTUAL_ANILIST
        { 
            get
            {
                if (_DSDBM_MDC_VIRTUAL_ANILIST == null)
                {
                    _DSDBM_MDC_VIRTUAL_ANILIST = new DSDBM_MDC_VIRTUAL_ANILIST(_partition);
                }
                return _DSDBM_MDC_VIRTUAL_ANILIST; 
            }
        } 
 
        // DSDB-HDT-TRW-0357
        private DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES _DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES;
        /// <summary>
        /// DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES is separate from
        /// DSDBM_MPT_TRUNKED_CHANNEL_PROFILES.
        /// </summary>
        public DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES
        { 
            get
            {
                if (_DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES == null)
                {
                    _DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES = new DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES(_partition);
                }
                return _DSDBM_VIRTUAL_MPT_TRUNKED_CHANNEL_PROFILES; 
            }
        } 
 
        // DSDB-HDT-TRW-0358
        private DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE _DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE;
        /// <summary>
        /// DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE is constructed lazily and kept.
        /// </summary>
        public DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE
        { 
            get
            {
                if (_DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE == null)
                {
                    _DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE = new DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE(_partition);
                }
                return _DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE; 
            }
        } 
 
        // DSDB-HDT-TRW-0359
        private DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL _DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL;
        /// <summary>
        /// DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL has its own field, independent of the
        /// non-virtual form.
        /// </summary>
        public DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL
        { 
            get
            {
                if (_DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL == null)
                {
                    _DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL = new DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL(_partition);
                }
                return _DSDBM_GPS_DISTANCE_SPEED_THRESHOLDS_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0360
        private DSDBM_VIRTUAL_TALKGROUP _DSDBM_VIRTUAL_TALKGROUP;
        /// <summary>
        /// DSDBM_VIRTUAL_TALKGROUP is built on demand. DSDBM_TALKGROUP is not involved.
        /// </summary>
        public DSDBM_VIRTUAL_TALKGROUP DSDBM_VIRTUAL_TALKGROUP
        { 
            get
            {
                if (_DSDBM_VIRTUAL_TALKGROUP == null)
                {
                    _DSDBM_VIRTUAL_TALKGROUP = new DSDBM_VIRTUAL_TALKGROUP(_partition);
                }
                return _DSDBM_VIRTUAL_TALKGROUP; 
            }
        } 
 
        // DSDB-HDT-TRW-0361
        private DSDBM_VIRTUAL_CALLLIST _DSDBM_VIRTUAL_CALLLIST;
        /// <summary>
        /// DSDBM_VIRTUAL_CALLLIST is created on first read and reused.
        /// </summary>
        public DSDBM_VIRTUAL_CALLLIST DSDBM_VIRTUAL_CALLLIST
        { 
            get
            {
                if (_DSDBM_VIRTUAL_CALLLIST == null)
                {
                    _DSDBM_VIRTUAL_CALLLIST = new DSDBM_VIRTUAL_CALLLIST(_partition);
                }
                return _DSDBM_VIRTUAL_CALLLIST; 
            }
        } 
 
        // DSDB-HDT-TRW-0362
        private DSDBM_VIRTUAL_MESSAGEID _DSDBM_VIRTUAL_MESSAGEID;
        /// <summary>
        /// DSDBM_VIRTUAL_MESSAGEID is separate from DSDBM_MESSAGEID.
        /// </summary>
        public DSDBM_VIRTUAL_MESSAGEID DSDBM_VIRTUAL_MESSAGEID
        { 
            get
            {
                if (_DSDBM_VIRTUAL_MESSAGEID == null)
                {
                    _DSDBM_VIRTUAL_MESSAGEID = new DSDBM_VIRTUAL_MESSAGEID(_partition);
                }
                return _DSDBM_VIRTUAL_MESSAGEID; 
            }
        } 
 
        // DSDB-HDT-TRW-0363
        private DSDBM_VIRTUAL_STATUSID _DSDBM_VIRTUAL_STATUSID;
        /// <summary>
        /// DSDBM_VIRTUAL_STATUSID is constructed lazily.
        /// </summary>
        public DSDBM_VIRTUAL_STATUSID DSDBM_VIRTUAL_STATUSID
        { 
            get
            {
                if (_DSDBM_VIRTUAL_STATUSID == null)
                {
                    _DSDBM_VIRTUAL_STATUSID = new DSDBM_VIRTUAL_STATUSID(_partition);
                }
                return _DSDBM_VIRTUAL_STATUSID; 
            }
        } 
 
        // DSDB-HDT-TRW-0364
        private DSDBM_APCO_VIRTUAL_INHIBIT_LIST _DSDBM_APCO_VIRTUAL_INHIBIT_LIST;
        /// <summary>
        /// DSDBM_APCO_VIRTUAL_INHIBIT_LIST is independent of DSDBM_APCO_INHIBIT_LIST.
        /// </summary>
        public DSDBM_APCO_VIRTUAL_INHIBIT_LIST DSDBM_APCO_VIRTUAL_INHIBIT_LIST
        { 
            get
            {
                if (_DSDBM_APCO_VIRTUAL_INHIBIT_LIST == null)
                {
                    _DSDBM_APCO_VIRTUAL_INHIBIT_LIST = new DSDBM_APCO_VIRTUAL_INHIBIT_LIST(_partition);
                }
                return _DSDBM_APCO_VIRTUAL_INHIBIT_LIST; 
            }
        } 
 
        // DSDB-HDT-TRW-0365
        private DSDBM_VIRTUAL_16_WAY_SELECTOR _DSDBM_VIRTUAL_16_WAY_SELECTOR;
        /// <summary>
        /// DSDBM_VIRTUAL_16_WAY_SELECTOR and DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS are separate
        /// types with separate caches.
        /// </summary>
        public DSDBM_VIRTUAL_16_WAY_SELECTOR DSDBM_VIRTUAL_16_WAY_SELECTOR
        { 
            get
            {
                if (_DSDBM_VIRTUAL_16_WAY_SELECTOR == null)
                {
                    _DSDBM_VIRTUAL_16_WAY_SELECTOR = new DSDBM_VIRTUAL_16_WAY_SELECTOR(_partition);
                }
                return _DSDBM_VIRTUAL_16_WAY_SELECTOR; 
            }
        } 
 
        // DSDB-HDT-TRW-0366
        private DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUAL _DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUAL;
        /// <summary>
        /// DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUAL is built on first read.
        /// </summary>
        public DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUAL DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUAL
        { 
            get
            {
                if (_DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUAL == null)
                {
                    _DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUAL = new DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUAL(_partition);
                }
                return _DSDBM_MPT_NORMAL_HUNT_CHANNELS_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0367
        private DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUAL _DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUAL;
        /// <summary>
        /// DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUAL is created on demand and kept.
        /// </summary>
        public DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUAL DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUAL
        { 
            get
            {
                if (_DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUAL == null)
                {
                    _DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUAL = new DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUAL(_partition);
                }
                return _DSDBM_MPT_NON_APPLICABLE_CHANNELS_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0368
        private DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL _DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL;
        /// <summary>
        /// DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL is reused after its first construction.
        /// </summary>
        public DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL
        { 
            get
            {
                if (_DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL == null)
                {
                    _DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL = new DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL(_partition);
                }
                return _DSDBM_MPT_PRESET_SDM_STRINGS_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0369
        private DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUAL _DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUAL;
        /// <summary>
        /// DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUAL is independent of DSDBM_MPT_ANN_FLEET_STRUCTURE.
        /// </summary>
        public DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUAL DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUAL
        { 
            get
            {
                if (_DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUAL == null)
                {
                    _DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUAL = new DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUAL(_partition);
                }
                return _DSDBM_MPT_ANN_FLEET_STRUCTURE_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0370
        private DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL _DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL;
        /// <summary>
        /// DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL is constructed lazily from _partition.
        /// </summary>
        public DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL
        { 
            get
            {
                if (_DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL == null)
                {
                    _DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL = new DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL(_partition);
                }
                return _DSDBM_MPT_D_RU_GROUP_ADDRESSES_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0371
        private DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUAL _DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUAL;
        /// <summary>
        /// DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUAL has its own cache.
        /// </summary>
        public DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUAL DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUAL
        { 
            get
            {
                if (_DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUAL == null)
                {
                    _DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUAL = new DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUAL(_partition);
                }
                return _DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0372
        private DSDBM_MPT_PREFERRED_NDD_VIRTUAL _DSDBM_MPT_PREFERRED_NDD_VIRTUAL;
        /// <summary>
        /// DSDBM_MPT_PREFERRED_NDD_VIRTUAL is built on first read.
        /// </summary>
        public DSDBM_MPT_PREFERRED_NDD_VIRTUAL DSDBM_MPT_PREFERRED_NDD_VIRTUAL
        { 
            get
            {
                if (_DSDBM_MPT_PREFERRED_NDD_VIRTUAL == null)
                {
                    _DSDBM_MPT_PREFERRED_NDD_VIRTUAL = new DSDBM_MPT_PREFERRED_NDD_VIRTUAL(_partition);
                }
                return _DSDBM_MPT_PREFERRED_NDD_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0373
        private DSDBM_MPT_STATUS_MESSAGES_VIRTUAL _DSDBM_MPT_STATUS_MESSAGES_VIRTUAL;
        /// <summary>
        /// DSDBM_MPT_STATUS_MESSAGES_VIRTUAL is created on demand and stored.
        /// </summary>
        public DSDBM_MPT_STATUS_MESSAGES_VIRTUAL DSDBM_MPT_STATUS_MESSAGES_VIRTUAL
        { 
            get
            {
                if (_DSDBM_MPT_STATUS_MESSAGES_VIRTUAL == null)
                {
                    _DSDBM_MPT_STATUS_MESSAGES_VIRTUAL = new DSDBM_MPT_STATUS_MESSAGES_VIRTUAL(_partition);
                }
                return _DSDBM_MPT_STATUS_MESSAGES_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0374
        private DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK _DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK;
        /// <summary>
        /// DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK is separate from DSDBM_MPT_PRESET_CALLS.
        /// </summary>
        public DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK
        { 
            get
            {
                if (_DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK == null)
                {
                    _DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK = new DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK(_partition);
                }
                return _DSDBM_MPT_PRESET_CALLS_CURRENT_MPT_NETWORK; 
            }
        } 
 
// DSDB-HDT-TRW-0376
        private DSDBM_PCA_PROG_IO_PINS _DSDBM_PCA_PROG_IO_PINS;
        
        /// <summary>
        /// DSDBM_PCA_PROG_IO_PINS, DSDBM_PCA_PROG_INPUT_ACTIONS and DSDBM_PCA_PROG_OUTPUT_ACTIONS
        /// are separate types, each cached alone.
        /// </summary>
        public DSDBM_PCA_PROG_IO_PINS DSDBM_PCA_PROG_IO_PINS
        { 
            get
            {
                if (_DSDBM_PCA_PROG_IO_PINS == null)
                {
                    _DSDBM_PCA_PROG_IO_PINS = new DSDBM_PCA_PROG_IO_PINS(_partition);
                }
                return _DSDBM_PCA_PROG_IO_PINS; 
            }
        } 
 
        // DSDB-HDT-TRW-0377
        private DSDBM_PCA_PROG_INPUT_ACTIONS _DSDBM_PCA_PROG_INPUT_ACTIONS;
        /// <summary>
        /// DSDBM_PCA_PROG_INPUT_ACTIONS is built lazily and kept.
        /// </summary>
        public DSDBM_PCA_PROG_INPUT_ACTIONS DSDBM_PCA_PROG_INPUT_ACTIONS
        { 
            get
            {
                if (_DSDBM_PCA_PROG_INPUT_ACTIONS == null)
                {
                    _DSDBM_PCA_PROG_INPUT_ACTIONS = new DSDBM_PCA_PROG_INPUT_ACTIONS(_partition);
                }
                return _DSDBM_PCA_PROG_INPUT_ACTIONS; 
            }
        } 
 
        // DSDB-HDT-TRW-0378
        private DSDBM_PCA_PROG_OUTPUT_ACTIONS _DSDBM_PCA_PROG_OUTPUT_ACTIONS;
        /// <summary>
        /// DSDBM_PCA_PROG_OUTPUT_ACTIONS can be read without the input or pin entries existing.
        /// </summary>
        public DSDBM_PCA_PROG_OUTPUT_ACTIONS DSDBM_PCA_PROG_OUTPUT_ACTIONS
        { 
            get
            {
                if (_DSDBM_PCA_PROG_OUTPUT_ACTIONS == null)
                {
                    _DSDBM_PCA_PROG_OUTPUT_ACTIONS = new DSDBM_PCA_PROG_OUTPUT_ACTIONS(_partition);
                }
                return _DSDBM_PCA_PROG_OUTPUT_ACTIONS; 
            }
        } 
 
        // DSDB-HDT-TRW-0380
        private DSDBM_VIRTUAL_PHONE_CALL _DSDBM_VIRTUAL_PHONE_CALL;
        /// <summary>
        /// DSDBM_VIRTUAL_PHONE_CALL is independent of DSDBM_PHONE_CALL.
        /// </summary>
        public DSDBM_VIRTUAL_PHONE_CALL DSDBM_VIRTUAL_PHONE_CALL
        { 
            get
            {
                if (_DSDBM_VIRTUAL_PHONE_CALL == null)
                {
                    _DSDBM_VIRTUAL_PHONE_CALL = new DSDBM_VIRTUAL_PHONE_CALL(_partition);
                }
                return _DSDBM_VIRTUAL_PHONE_CALL; 
            }
        } 
 
        // DSDB-HDT-TRW-0381
        private DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION _DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION;
        /// <summary>
        /// DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION is created on first read.
        /// </summary>
        public DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION
        { 
            get
            {
                if (_DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION == null)
                {
                    _DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION = new DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION(_partition);
                }
                return _DSDBM_VIRTUAL_BATTERY_LEVEL_VOICE_ANNUNCIATION; 
            }
        } 
 
        // DSDB-HDT-TRW-0383
        private DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL _DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL;
        /// <summary>
        /// DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL has its own field, apart from the non-virtual
        /// form.
        /// </summary>
        public DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL
        { 
            get
            {
                if (_DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL == null)
                {
                    _DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL = new DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL(_partition);
                }
                return _DSDBM_BLUETOOTH_BUTTON_CONFIG_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0384
        private DSDBM_VIRTUAL_BAND_INFO _DSDBM_VIRTUAL_BAND_INFO;
        /// <summary>
        /// DSDBM_VIRTUAL_BAND_INFO is constructed on demand and reused.
        /// </summary>
        public DSDBM_VIRTUAL_BAND_INFO DSDBM_VIRTUAL_BAND_INFO
        { 
            get
            {
                if (_DSDBM_VIRTUAL_BAND_INFO == null)
                {
                    _DSDBM_VIRTUAL_BAND_INFO = new DSDBM_VIRTUAL_BAND_INFO(_partition);
                }
                return _DSDBM_VIRTUAL_BAND_INFO; 
            }
        } 
 
// DSDB-HDT-TRW-0385
        private DSDBM_APCO_VIRTUAL_SITELIST _DSDBM_APCO_VIRTUAL_SITELIST;
        
        /// <summary>
        /// DSDBM_APCO_VIRTUAL_SITELIST is separate from DSDBM_APCO_SITELIST_SET.
        /// </summary>
        public DSDBM_APCO_VIRTUAL_SITELIST DSDBM_APCO_VIRTUAL_SITELIST
        { 
            get
            {
                if (_DSDBM_APCO_VIRTUAL_SITELIST == null)
                {
                    _DSDBM_APCO_VIRTUAL_SITELIST = new DSDBM_APCO_VIRTUAL_SITELIST(_partition);
                }
                return _DSDBM_APCO_VIRTUAL_SITELIST; 
            }
        } 
 
        // DSDB-HDT-TRW-0392
        private DSDBM_MPT_DMR_CONVERSION _DSDBM_MPT_DMR_CONVERSION;
        /// <summary>
        /// DSDBM_MPT_DMR_CONVERSION and DSDBM_MPT1327_CONVERSION are distinct entries, each built
        /// only by its own getter.
        /// </summary>
        public DSDBM_MPT_DMR_CONVERSION DSDBM_MPT_DMR_CONVERSION
        { 
            get
            {
                if (_DSDBM_MPT_DMR_CONVERSION == null)
                {
                    _DSDBM_MPT_DMR_CONVERSION = new DSDBM_MPT_DMR_CONVERSION(_partition);
                }
                return _DSDBM_MPT_DMR_CONVERSION; 
            }
        } 
 
        // DSDB-HDT-TRW-0344
        private DSDBM_MPT_5_DIGIT_LOOKUP_VIRTUAL _DSDBM_MPT_5_DIGIT_LOOKUP_VIRTUAL;
        /// <summary>
        /// DSDBM_MPT_5_DIGIT_LOOKUP_VIRTUAL is created lazily.
        /// </summary>
        public DSDBM_MPT_5_DIGIT_LOOKUP_VIRTUAL DSDBM_MPT_5_DIGIT_LOOKUP_VIRTUAL
        { 
            get
            {
                if (_DSDBM_MPT_5_DIGIT_LOOKUP_VIRTUAL == null)
                {
                    _DSDBM_MPT_5_DIGIT_LOOKUP_VIRTUAL = new DSDBM_MPT_5_DIGIT_LOOKUP_VIRTUAL(_partition);
                }
                return _DSDBM_MPT_5_DIGIT_LOOKUP_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0347
        private DSDBM_SCAN_GROUP_LABELS _DSDBM_SCAN_GROUP_LABELS;
        /// <summary>
        /// DSDBM_SCAN_GROUP_LABELS is independent of DSDBM_MPT_GROUP_SCAN_LABELS.
        /// </summary>
        public DSDBM_SCAN_GROUP_LABELS DSDBM_SCAN_GROUP_LABELS
        { 
            get
            {
                if (_DSDBM_SCAN_GROUP_LABELS == null)
                {
                    _DSDBM_SCAN_GROUP_LABELS = new DSDBM_SCAN_GROUP_LABELS(_partition);
                }
                return _DSDBM_SCAN_GROUP_LABELS; 
            }
        } 
 
        // DSDB-HDT-TRW-0348
        private DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKING_PROFILE _DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKING_PROFILE;
        /// <summary>
        /// DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKING_PROFILE is built on first read and kept.
        /// </summary>
        public DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKING_PROFILE DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKING_PROFILE
        { 
            get
            {
                if (_DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKING_PROFILE == null)
                {
                    _DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKING_PROFILE = new DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKING_PROFILE(_partition);
                }
                return _DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKING_PROFILE; 
            }
        } 
 
        // DSDB-HDT-TRW-0395
        private DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL _DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL;
        /// <summary>
        /// DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL is separate from DSDBM_APCO_TRUNKED_CHANNELIDS.
        /// </summary>
        public DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL
        { 
            get
            {
                if (_DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL == null)
                {
                    _DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL = new DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL(_partition);
                }
                return _DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0396
        private DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELS _DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELS;
        /// <summary>
        /// DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELS is constructed on demand.
        /// </summary>
        public DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELS DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELS
        { 
            get
            {
                if (_DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELS == null)
                {
                    _DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELS = new DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELS(_partition);
                }
                return _DSDBM_APCO_VIRTUAL_TRUNKED_CONTROL_CHANNELS; 
            }
        } 
 
        // DSDB-HDT-TRW-0397
        private DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL _DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL;
        /// <summary>
        /// DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL has its own cache.
        /// </summary>
        public DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL
        { 
            get
            {
                if (_DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL == null)
                {
                    _DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL = new DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL(_partition);
                }
                return _DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEM_ASSIGNMENTS_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0398
        private DSDBM_VIRTUAL_NAT_ENTRIES _DSDBM_VIRTUAL_NAT_ENTRIES;
        /// <summary>
        /// DSDBM_VIRTUAL_NAT_ENTRIES is independent of DSDBM_NAT_ENTRIES.
        /// </summary>
        public DSDBM_VIRTUAL_NAT_ENTRIES DSDBM_VIRTUAL_NAT_ENTRIES
        { 
            get
            {
                if (_DSDBM_VIRTUAL_NAT_ENTRIES == null)
                {
                    _DSDBM_VIRTUAL_NAT_ENTRIES = new DSDBM_VIRTUAL_NAT_ENTRIES(_partition);
                }
                return _DSDBM_VIRTUAL_NAT_ENTRIES; 
            }
        } 
 
        // DSDB-HDT-TRW-0399
        private DSDBM_VIRTUAL_ADDRESS_BOOK_MPT _DSDBM_VIRTUAL_ADDRESS_BOOK_MPT;
        /// <summary>
        /// DSDBM_VIRTUAL_ADDRESS_BOOK_MPT is created on first read and reused.
        /// </summary>
        public DSDBM_VIRTUAL_ADDRESS_BOOK_MPT DSDBM_VIRTUAL_ADDRESS_BOOK_MPT
        { 
            get
            {
                if (_DSDBM_VIRTUAL_ADDRESS_BOOK_MPT == null)
                {
                    _DSDBM_VIRTUAL_ADDRESS_BOOK_MPT = new DSDBM_VIRTUAL_ADDRESS_BOOK_MPT(_partition);
                }
                return _DSDBM_VIRTUAL_ADDRESS_BOOK_MPT; 
            }
        } 
 
        // DSDB-HDT-TRW-0400
        private DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL _DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL;
        /// <summary>
        /// DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL is built lazily.
        /// </summary>
        public DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL
        { 
            get
            {
                if (_DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL == null)
                {
                    _DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL = new DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL(_partition);
                }
                return _DSDBM_ADDRESS_BOOK_P25_AND_CONV_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0405
        private DSDBM_GLOBAL_PRESETS_VIRTUAL _DSDBM_GLOBAL_PRESETS_VIRTUAL;
        /// <summary>
        /// DSDBM_GLOBAL_PRESETS_VIRTUAL is separate from DSDBM_GLOBAL_PRESETS.
        /// </summary>
        public DSDBM_GLOBAL_PRESETS_VIRTUAL DSDBM_GLOBAL_PRESETS_VIRTUAL
        { 
            get
            {
                if (_DSDBM_GLOBAL_PRESETS_VIRTUAL == null)
                {
                    _DSDBM_GLOBAL_PRESETS_VIRTUAL = new DSDBM_GLOBAL_PRESETS_VIRTUAL(_partition);
                }
                return _DSDBM_GLOBAL_PRESETS_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0401
        private DSDBM_VIRTUAL_CUSTOM_FILES _DSDBM_VIRTUAL_CUSTOM_FILES;
        /// <summary>
        /// DSDBM_VIRTUAL_CUSTOM_FILES is independent of the two CUSTOM_FILE properties.
        /// </summary>
        public DSDBM_VIRTUAL_CUSTOM_FILES DSDBM_VIRTUAL_CUSTOM_FILES
        { 
            get
            {
                if (_DSDBM_VIRTUAL_CUSTOM_FILES == null)
                {
                    _DSDBM_VIRTUAL_CUSTOM_FILES = new DSDBM_VIRTUAL_CUSTOM_FILES(_partition);
                }
                return _DSDBM_VIRTUAL_CUSTOM_FILES; 
            }
        } 
 
        // DSDB-HDT-TRW-0402
        private DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL _DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL;
        /// <summary>
        /// DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL is constructed on demand.
        /// </summary>
        public DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL
        { 
            get
            {
                if (_DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL == null)
                {
                    _DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL = new DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL(_partition);
                }
                return _DSDBM_ADDRESS_BOOK_ANALOG_ID_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0403
        private DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL _DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL;
        /// <summary>
        /// DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL has its own field.
        /// </summary>
        public DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL
        { 
            get
            {
                if (_DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL == null)
                {
                    _DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL = new DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL(_partition);
                }
                return _DSDBM_CHANNEL_ADDRESS_BOOK_PRESETS_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0404
        private DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL _DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL;
        /// <summary>
        /// DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL is created on first read.
        /// </summary>
        public DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL
        { 
            get
            {
                if (_DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL == null)
                {
                    _DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL = new DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL(_partition);
                }
                return _DSDBM_NETWORK_ADDRESS_BOOK_PRESETS_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0406
        private DSDBM_GEO_FENCING_POINTS_VIRTUAL _DSDBM_GEO_FENCING_POINTS_VIRTUAL;
        /// <summary>
        /// DSDBM_GEO_FENCING_POINTS_VIRTUAL is built lazily and kept.
        /// </summary>
        public DSDBM_GEO_FENCING_POINTS_VIRTUAL DSDBM_GEO_FENCING_POINTS_VIRTUAL
        { 
            get
            {
                if (_DSDBM_GEO_FENCING_POINTS_VIRTUAL == null)
                {
                    _DSDBM_GEO_FENCING_POINTS_VIRTUAL = new DSDBM_GEO_FENCING_POINTS_VIRTUAL(_partition);
                }
                return _DSDBM_GEO_FENCING_POINTS_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0408
        private DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES _DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES;
        /// <summary>
        /// DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES is separate from
        /// DSDBM_DMR_NETWORK_IDENTITY_CODES.
        /// </summary>
        public DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES
        { 
            get
            {
                if (_DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES == null)
                {
                    _DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES = new DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES(_partition);
                }
                return _DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES; 
            }
        } 
 
        // DSDB-HDT-TRW-0409
        private DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATION _DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATION;
        /// <summary>
        /// DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATION is constructed on demand.
        /// </summary>
        public DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATION DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATION
        { 
            get
            {
                if (_DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATION == null)
                {
                    _DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATION = new DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATION(_partition);
                }
                return _DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATION; 
            }
        } 
 
        // DSDB-HDT-TRW-0410
        private DSDBM_VIRTUAL_DMR_SITE_PREFERENCE _DSDBM_VIRTUAL_DMR_SITE_PREFERENCE;
        /// <summary>
        /// DSDBM_VIRTUAL_DMR_SITE_PREFERENCE is reused after its first construction.
        /// </summary>
        public DSDBM_VIRTUAL_DMR_SITE_PREFERENCE DSDBM_VIRTUAL_DMR_SITE_PREFERENCE
        { 
            get
            {
                if (_DSDBM_VIRTUAL_DMR_SITE_PREFERENCE == null)
                {
                    _DSDBM_VIRTUAL_DMR_SITE_PREFERENCE = new DSDBM_VIRTUAL_DMR_SITE_PREFERENCE(_partition);
                }
                return _DSDBM_VIRTUAL_DMR_SITE_PREFERENCE; 
            }
        } 
 
        // DSDB-HDT-TRW-0412
        private DSDBM_VIRTUAL_MATRIX_ASSIGNMENT _DSDBM_VIRTUAL_MATRIX_ASSIGNMENT;
        /// <summary>
        /// DSDBM_VIRTUAL_MATRIX_ASSIGNMENT is independent of DSDBM_MATRIX_ZONE_WORKGROUP.
        /// </summary>
        public DSDBM_VIRTUAL_MATRIX_ASSIGNMENT DSDBM_VIRTUAL_MATRIX_ASSIGNMENT
        { 
            get
            {
                if (_DSDBM_VIRTUAL_MATRIX_ASSIGNMENT == null)
                {
                    _DSDBM_VIRTUAL_MATRIX_ASSIGNMENT = new DSDBM_VIRTUAL_MATRIX_ASSIGNMENT(_partition);
                }
                return _DSDBM_VIRTUAL_MATRIX_ASSIGNMENT; 
            }
        } 
 
        // DSDB-HDT-TRW-0413
        private DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK _DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK;
        /// <summary>
        /// DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK is created on first read.
        /// </summary>
        public DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK
        { 
            get
            {
                if (_DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK == null)
                {
                    _DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK = new DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK(_partition);
                }
                return _DSDBM_VIRTUAL_DMR_ZONES_IN_CURRENT_NETWORK; 
            }
        } 
 
        // DSDB-HDT-TRW-0415
        private DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK _DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK;
        /// <summary>
        /// DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK is built lazily.
        /// </summary>
        public DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK
        { 
            get
            {
                if (_DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK == null)
                {
                    _DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK = new DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK(_partition);
                }
                return _DSDBM_VIRTUAL_DMR_WORKGROUPS_IN_CURRENT_NETWORK; 
            }
        } 
 
        // DSDB-HDT-TRW-0416
        private DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS _DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS;
        /// <summary>
        /// DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS has its own cache.
        /// </summary>
        public DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS
        { 
            get
            {
                if (_DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS == null)
                {
                    _DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS = new DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS(_partition);
                }
                return _DSDBM_VIRTUAL_16_WAY_SELECTOR_NETWORKS; 
            }
        } 
 
        // DSDB-HDT-TRW-0417
        private DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED _DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED;
        /// <summary>
        /// DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED is constructed on demand.
        /// </summary>
        public DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED
        { 
            get
            {
                if (_DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED == null)
                {
                    _DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED = new DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED(_partition);
                }
                return _DSDBM_VIRTUAL_PORTABLE_NETWORK_TRUNKED; 
            }
        } 
 
        // DSDB-HDT-TRW-0420
        private DSDBM_DMR_ZONES_SUBSCRIPTIONS _DSDBM_DMR_ZONES_SUBSCRIPTIONS;
        /// <summary>
        /// DSDBM_DMR_ZONES_SUBSCRIPTIONS is separate from DSDBM_MPT_DMR_ZONES.
        /// </summary>
        public DSDBM_DMR_ZONES_SUBSCRIPTIONS DSDBM_DMR_ZONES_SUBSCRIPTIONS
        { 
            get
            {
                if (_DSDBM_DMR_ZONES_SUBSCRIPTIONS == null)
                {
                    _DSDBM_DMR_ZONES_SUBSCRIPTIONS = new DSDBM_DMR_ZONES_SUBSCRIPTIONS(_partition);
                }
                return _DSDBM_DMR_ZONES_SUBSCRIPTIONS; 
            }
        } 
 
        // DSDB-HDT-TRW-0421
        private DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL _DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL;
        /// <summary>
        /// DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL is created on first read.
        /// </summary>
        public DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL
        { 
            get
            {
                if (_DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL == null)
                {
                    _DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL = new DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL(_partition);
                }
                return _DSDBM_TALKGROUP_DECODE_LIST_VIRTUAL; 
            }
        } 
 
        // DSDB-HDT-TRW-0422
        private DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL _DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL;
        /// <summary>
        /// DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL is independent of the list property above it.
        /// </summary>
        public DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL
        { 
            get
            {
                if (_DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL == null)
                {
                    _DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL = new DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL(_partition);
                }
                return _DSDBM_TALKGROUP_DECODE_LIST_MEMBER_VIRTUAL; 
            }
        } 
 
        /// <summary>
        /// Untagged backing field for DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL. It is null until
        /// the first read and assigned only in its getter.
        /// </summary>
        private DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL _DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL;
        /// <summary>
        /// DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL is built lazily, apart from the non-virtual
        /// form.
        /// </summary>
        public DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL
        { 
            get
            {
                if (_DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL == null)
                {
                    _DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL = new DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL(_partition);
                }
                return _DSDBM_APCO_TRUNKED_ROAMABLE_SYSTEMS_VIRTUAL; 
            }
        } 
 
        /// <summary>
        /// Untagged backing field. It is filled only when
        /// DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION is first read.
        /// </summary>
        private DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION _DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION;
        /// <summary>
        /// DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION and its _VIRTUAL form are separate types with
        /// separate caches.
        /// </summary>
        public DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION
        { 
            get
            {
                if (_DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION == null)
                {
                    _DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION = new DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION(_partition);
                }
                return _DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION; 
            }
        } 
 
        /// <summary>
        /// Untagged field for the _VIRTUAL input configuration. It starts null, like every cache
        /// here.
        /// </summary>
        private DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION_VIRTUAL _DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION_VIRTUAL;
        /// <summary>
        /// DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION_VIRTUAL is constructed on demand.
        /// </summary>
        public DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION_VIRTUAL DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION_VIRTUAL
        { 
            get
            {
                if (_DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION_VIRTUAL == null)
                {
                    _DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION_VIRTUAL = new DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION_VIRTUAL(_partition);
                }
                return _DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION_VIRTUAL; 
            }
        } 
 
        /// <summary>
        /// Untagged field, null until DSDBM_DATA_ACQUISITION_PROFILES is first read.
        /// </summary>
        private DSDBM_DATA_ACQUISITION_PROFILES _DSDBM_DATA_ACQUISITION_PROFILES;
        /// <summary>
        /// DSDBM_DATA_ACQUISITION_PROFILES is independent of the input configuration entries.
        /// </summary>
        public DSDBM_DATA_ACQUISITION_PROFILES DSDBM_DATA_ACQUISITION_PROFILES
        { 
            get
            {
                if (_DSDBM_DATA_ACQUISITION_PROFILES == null)
                {
                    _DSDBM_DATA_ACQUISITION_PROFILES = new DSDBM_DATA_ACQUISITION_PROFILES(_partition);
                }
                return _DSDBM_DATA_ACQUISITION_PROFILES; 
            }
        } 
 
        /// <summary>
        /// Untagged field holding the DSDBM_MPT1327_CONVERSION instance after first read.
        /// </summary>
        private DSDBM_MPT1327_CONVERSION _DSDBM_MPT1327_CONVERSION;
        /// <summary>
        /// DSDBM_MPT1327_CONVERSION is separate from DSDBM_MPT_DMR_CONVERSION.
        /// </summary>
        public DSDBM_MPT1327_CONVERSION DSDBM_MPT1327_CONVERSION
        { 
            get
            {
                if (_DSDBM_MPT1327_CONVERSION == null)
                {
                    _DSDBM_MPT1327_CONVERSION = new DSDBM_MPT1327_CONVERSION(_partition);
                }
                return _DSDBM_MPT1327_CONVERSION; 
            }
        } 
 
        /// <summary>
        /// Untagged field, null until DSDBM_TX_TAG_PROFILES is first read.
        /// </summary>
        private DSDBM_TX_TAG_PROFILES _DSDBM_TX_TAG_PROFILES;
        /// <summary>
        /// DSDBM_TX_TAG_PROFILES is built lazily from _partition and kept, like every other entry.
        /// </summary>
        public DSDBM_TX_TAG_PROFILES DSDBM_TX_TAG_PROFILES
        { 
            get
            {
                if (_DSDBM_TX_TAG_PROFILES == null)
                {
                    _DSDBM_TX_TAG_PROFILES = new DSDBM_TX_TAG_PROFILES(_partition);
                }
                return _DSDBM_TX_TAG_PROFILES; 
            }
        } 
 
    }
}
