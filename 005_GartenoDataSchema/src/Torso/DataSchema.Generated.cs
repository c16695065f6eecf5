/*
 * Maps five record sets onto typed C# access, each as a pair of classes. The schema-item class
 * takes a partition and passes it to the DataSchemaItem base along with its own constant. It then
 * looks up one IDbField handle per column by string name and keeps each handle in a readonly
 * field. The matching Row class holds no values of its own: every property reads or writes its
 * parent's handle at the row's RecordNumber, so the data lives behind the handles rather than in
 * the row object. Int and string columns pass through as they are, while enum columns are cast to
 * and from int at this boundary.
 */
namespace Garteno.DataSchema.Torso {
	/// <summary>
	/// Schema item for the button-profile columns. The generic argument ties it to
	/// DSDBM_BLUETOOTH_BUTTON_PROFILESRow, whose properties reach back into these four handles
	/// through Parent.
	/// </summary>
	public class DSDBM_BLUETOOTH_BUTTON_PROFILES : DataSchemaItem<DSDBM_BLUETOOTH_BUTTON_PROFILESRow> {
		/// <summary>
		/// Each public readonly handle is the single access point for one column across all
		/// records. It is assigned once in the constructor and cannot be replaced afterwards, so
		/// any code holding a reference keeps using the same handle.
		/// </summary>
		public readonly Types.IDbField DSDBM_BLUETOOTH_BUTTON_PROFILE_ID;
		
		public readonly Types.IDbField DSDBM_BLUETOOTH_BUTTON_PROFILE_NAME;
		
		public readonly Types.IDbField DSDBM_BLUETOOTH_BUTTON_PROFILE_IDENTIFIER;
		
		public readonly Types.IDbField DSDBM_BLUETOOTH_BUTTON_PROFILE_TYPE;
		
		/// <summary>
		/// The base constructor runs before this body, so GetField is called on an already
		/// initialised base built from this partition. Each class passes its own constant here: 250
		/// in this one, and 251, 252, 253 and 1001 in the classes below.
		/// </summary>
		public DSDBM_BLUETOOTH_BUTTON_PROFILES(Types.IDbPartition partition):base(250,partition) {
			// The binding is made by the string literal, not by the C# identifier. Renaming the
			// field leaves the binding intact, while changing the literal points the handle at a
			// different column name. Adding a column needs both a new readonly field and a
			// matching GetField line here, because readonly fields can only be set in a
			// constructor.
			DSDBM_BLUETOOTH_BUTTON_PROFILE_ID=GetField("DSDBM_BLUETOOTH_BUTTON_PROFILE_ID"); 
			DSDBM_BLUETOOTH_BUTTON_PROFILE_NAME=GetField("DSDBM_BLUETOOTH_BUTTON_PROFILE_NAME"); 
			DSDBM_BLUETOOTH_BUTTON_PROFILE_IDENTIFIER=GetField("DSDBM_BLUETOOTH_BUTTON_PROFILE_IDENTIFIER"); 
			DSDBM_BLUETOOTH_BUTTON_PROFILE_TYPE=GetField("DSDBM_BLUETOOTH_BUTTON_PROFILE_TYPE"); 
		}
	}
	
	/// <summary>
	/// Row view over one record. It stores nothing itself and relies on Parent and RecordNumber
	/// from the Row base. Two row objects with the same Parent and RecordNumber therefore read and
	/// write the same underlying values.
	/// </summary>
	public class DSDBM_BLUETOOTH_BUTTON_PROFILESRow : Row<DSDBM_BLUETOOTH_BUTTON_PROFILES> {
		/// <summary>
		/// Inside the row, each property has the same name as the parent's field, so the Parent.
		/// prefix is what selects the IDbField handle. Without the prefix the name would resolve to
		/// this int property instead, and the call would not compile.
		/// </summary>
		public int DSDBM_BLUETOOTH_BUTTON_PROFILE_ID {
			get => Parent.DSDBM_BLUETOOTH_BUTTON_PROFILE_ID.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLUETOOTH_BUTTON_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value);
		}
		
		/// <summary>
		/// String columns go through the string accessor pair. Whatever the setter receives,
		/// including null or empty, is handed straight to the field with no check in this class.
		/// </summary>
		public string DSDBM_BLUETOOTH_BUTTON_PROFILE_NAME {
			get => Parent.DSDBM_BLUETOOTH_BUTTON_PROFILE_NAME.get_ValueStringUnsafe(RecordNumber);
			set => Parent.DSDBM_BLUETOOTH_BUTTON_PROFILE_NAME.set_ValueStringUnsafe(RecordNumber, value);
		}
		
		public string DSDBM_BLUETOOTH_BUTTON_PROFILE_IDENTIFIER {
			get => Parent.DSDBM_BLUETOOTH_BUTTON_PROFILE_IDENTIFIER.get_ValueStringUnsafe(RecordNumber);
			set => Parent.DSDBM_BLUETOOTH_BUTTON_PROFILE_IDENTIFIER.set_ValueStringUnsafe(RecordNumber, value);
		}
		
		/// <summary>
		/// The enum is stored as a number: set casts it to int, and get casts the stored integer
		/// back. C# enum casts do not validate, so a stored 7 reads back as (pscmws_profileType_t)7
		/// even if no named member has that value. Code that switches on this property should allow
		/// for unnamed values.
		/// </summary>
		public pscmws_profileType_t DSDBM_BLUETOOTH_BUTTON_PROFILE_TYPE { 
			get => (pscmws_profileType_t) Parent.DSDBM_BLUETOOTH_BUTTON_PROFILE_TYPE.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLUETOOTH_BUTTON_PROFILE_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
		}
	}
	
	/// <summary>
	/// Schema item for per-button configuration columns. It follows the same construct-then-bind
	/// pattern as the profile class, with five handles and constant 251.
	/// </summary>
	public class DSDBM_BLUETOOTH_BUTTON_CONFIG : DataSchemaItem<DSDBM_BLUETOOTH_BUTTON_CONFIGRow> {
		/// <summary>
		/// The profile-id column here is a plain int, like DSDBM_BLUETOOTH_BUTTON_PROFILE_ID in the
		/// profile class. Nothing in these classes checks that a value here matches an existing
		/// profile record.
		/// </summary>
		public readonly Types.IDbField DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID;
		
		public readonly Types.IDbField DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL;
		
		public readonly Types.IDbField DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT;
		
		public readonly Types.IDbField DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND;
		
		public readonly Types.IDbField DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY;
		
		public DSDBM_BLUETOOTH_BUTTON_CONFIG(Types.IDbPartition partition):base(251,partition) {
			DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID=GetField("DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID"); 
			DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL=GetField("DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL"); 
			DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT=GetField("DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT"); 
			DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND=GetField("DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND"); 
			DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY=GetField("DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY"); 
		}
	}
	
	/// <summary>
	/// Row over one button-configuration record. Three of its five columns are enums stored as
	/// integers, so the casting caveat on profile type applies to event and key as well.
	/// </summary>
	public class DSDBM_BLUETOOTH_BUTTON_CONFIGRow : Row<DSDBM_BLUETOOTH_BUTTON_CONFIG> {
		public int DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID {
			get => Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value);
		}
		
		public string DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL {
			get => Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL.get_ValueStringUnsafe(RecordNumber);
			set => Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_LABEL.set_ValueStringUnsafe(RecordNumber, value);
		}
		
		/// <summary>
		/// Event and key share one shape: read the stored integer and cast it to the enum, or cast
		/// the enum to int before storing. For example, setting a key whose enum value is 12 stores
		/// 12, and reading that record later yields (pscmws_key_t)12.
		/// </summary>
		public pscmws_keyEvent_t DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT { 
			get => (pscmws_keyEvent_t) Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_EVENT.set_ValueLongUnsafe(RecordNumber, (int)value);
		}
		
		public string DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND {
			get => Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND.get_ValueStringUnsafe(RecordNumber);
			set => Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_COMMAND.set_ValueStringUnsafe(RecordNumber, value);
		}
		
		public pscmws_key_t DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY { 
			get => (pscmws_key_t) Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLUETOOTH_BUTTON_CONFIG_KEY.set_ValueLongUnsafe(RecordNumber, (int)value);
		}
	}
	
	/// <summary>
	/// The widest schema item here, with twenty-four column handles bound in the constructor in
	/// declaration order. Each declared handle needs exactly one GetField assignment. A readonly
	/// handle left unassigned stays null, and the matching row property would then throw when used.
	/// </summary>
	public class DSDBM_BLE_PROFILE : DataSchemaItem<DSDBM_BLE_PROFILERow> {
		public readonly Types.IDbField DSDBM_BLE_BEACON_TX_ENABLED;
		
		public readonly Types.IDbField DSDBM_BLE_BEACON_UUID;
		
		public readonly Types.IDbField DSDBM_BLE_BEACON_MAJOR;
		
		public readonly Types.IDbField DSDBM_BLE_BEACON_MINOR;
		
		public readonly Types.IDbField DSDBM_BLE_BEACON_POWER;
		
		public readonly Types.IDbField DSDBM_BLE_BEACON_INTERVAL;
		
		public readonly Types.IDbField DSDBM_BLE_SCANNING_ENABLED;
		
		public readonly Types.IDbField DSDBM_BLE_SCAN_INTERVAL;
		
		public readonly Types.IDbField DSDBM_BLE_SCAN_WINDOW;
		
		public readonly Types.IDbField DSDBM_BLE_AUTO_PERIODIC_REPORT_INTERVAL;
		
		public readonly Types.IDbField DSDBM_BLE_NUMBER_OF_BEACONS_IN_REPORT;
		
		public readonly Types.IDbField DSDBM_BLE_SUPRESS_AVL;
		
		public readonly Types.IDbField DSDBM_BLE_SEND_IMMEDIATELY_IF_PRIORITY_BEACON;
		
		public readonly Types.IDbField DSDBM_BLE_SEND_ON_EMERGENCY;
		
		public readonly Types.IDbField DSDBM_BLE_PRIORITY_SUPPRESSION_TIME;
		
		public readonly Types.IDbField DSDBM_BLE_SUPRESS_SAME_BEACON;
		
		public readonly Types.IDbField DSDBM_BLE_BEACON_TYPE;
		
		public readonly Types.IDbField DSDBM_BLE_INACTIVITY_TIMER;
		
		public readonly Types.IDbField DSDBM_BLE_PRIORITY_DETECTION_DEBOUNCE;
		
		public readonly Types.IDbField DSDBM_BLE_AVERAGE_RSSI;
		
		public readonly Types.IDbField DSDBM_BLE_FLOOR_DETECTION;
		
		public readonly Types.IDbField DSDBM_BLE_DEFERRED_CALL;
		
		public readonly Types.IDbField DSDBM_BLE_PRIORITY_RSSI_THRESHOLD;
		
		public readonly Types.IDbField DSDBM_BLE_STANDARD_RSSI_THRESHOLD;
		
		/// <summary>
		/// Constant 252 and the partition go to the base. The twenty-four lookups that follow run
		/// only after the base constructor has returned.
		/// </summary>
		public DSDBM_BLE_PROFILE(Types.IDbPartition partition):base(252,partition) {
			DSDBM_BLE_BEACON_TX_ENABLED=GetField("DSDBM_BLE_BEACON_TX_ENABLED"); 
			DSDBM_BLE_BEACON_UUID=GetField("DSDBM_BLE_BEACON_UUID"); 
			DSDBM_BLE_BEACON_MAJOR=GetField("DSDBM_BLE_BEACON_MAJOR"); 
			DSDBM_BLE_BEACON_MINOR=GetField("DSDBM_BLE_BEACON_MINOR"); 
			DSDBM_BLE_BEACON_POWER=GetField("DSDBM_BLE_BEACON_POWER"); 
			DSDBM_BLE_BEACON_INTERVAL=GetField("DSDBM_BLE_BEACON_INTERVAL"); 
			DSDBM_BLE_SCANNING_ENABLED=GetField("DSDBM_BLE_SCANNING_ENABLED"); 
			DSDBM_BLE_SCAN_INTERVAL=GetField("DSDBM_BLE_SCAN_INTERVAL"); 
			DSDBM_BLE_SCAN_WINDOW=GetField("DSDBM_BLE_SCAN_WINDOW"); 
			DSDBM_BLE_AUTO_PERIODIC_REPORT_INTERVAL=GetField("DSDBM_BLE_AUTO_PERIODIC_REPORT_INTERVAL"); 
			DSDBM_BLE_NUMBER_OF_BEACONS_IN_REPORT=GetField("DSDBM_BLE_NUMBER_OF_BEACONS_IN_REPORT"); 
			DSDBM_BLE_SUPRESS_AVL=GetField("DSDBM_BLE_SUPRESS_AVL"); 
			DSDBM_BLE_SEND_IMMEDIATELY_IF_PRIORITY_BEACON=GetField("DSDBM_BLE_SEND_IMMEDIATELY_IF_PRIORITY_BEACON"); 
			DSDBM_BLE_SEND_ON_EMERGENCY=GetField("DSDBM_BLE_SEND_ON_EMERGENCY"); 
			DSDBM_BLE_PRIORITY_SUPPRESSION_TIME=GetField("DSDBM_BLE_PRIORITY_SUPPRESSION_TIME"); 
			DSDBM_BLE_SUPRESS_SAME_BEACON=GetField("DSDBM_BLE_SUPRESS_SAME_BEACON"); 
			DSDBM_BLE_BEACON_TYPE=GetField("DSDBM_BLE_BEACON_TYPE"); 
			DSDBM_BLE_INACTIVITY_TIMER=GetField("DSDBM_BLE_INACTIVITY_TIMER"); 
			DSDBM_BLE_PRIORITY_DETECTION_DEBOUNCE=GetField("DSDBM_BLE_PRIORITY_DETECTION_DEBOUNCE"); 
			DSDBM_BLE_AVERAGE_RSSI=GetField("DSDBM_BLE_AVERAGE_RSSI"); 
			DSDBM_BLE_FLOOR_DETECTION=GetField("DSDBM_BLE_FLOOR_DETECTION"); 
			DSDBM_BLE_DEFERRED_CALL=GetField("DSDBM_BLE_DEFERRED_CALL"); 
			DSDBM_BLE_PRIORITY_RSSI_THRESHOLD=GetField("DSDBM_BLE_PRIORITY_RSSI_THRESHOLD"); 
			DSDBM_BLE_STANDARD_RSSI_THRESHOLD=GetField("DSDBM_BLE_STANDARD_RSSI_THRESHOLD"); 
		}
	}
	
	/// <summary>
	/// Row over one BLE profile record. Its properties fall into three groups by accessor: the
	/// dsdbm_enable_t flags and the power and beacon-type enums are cast through int, the UUID is a
	/// string, and the remaining intervals, counts and thresholds are raw ints returned as stored.
	/// </summary>
	public class DSDBM_BLE_PROFILERow : Row<DSDBM_BLE_PROFILE> {
		/// <summary>
		/// Flags such as this one are dsdbm_enable_t rather than bool, so they carry whatever
		/// integer is stored. Code testing them should compare against named members rather than
		/// assume that only two values can occur.
		/// </summary>
		public dsdbm_enable_t DSDBM_BLE_BEACON_TX_ENABLED { 
			get => (dsdbm_enable_t) Parent.DSDBM_BLE_BEACON_TX_ENABLED.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_BEACON_TX_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value);
		}
		
		/// <summary>
		/// This accessor does no parsing or format check; the UUID travels to and from the field as
		/// text.
		/// </summary>
		public string DSDBM_BLE_BEACON_UUID {
			get => Parent.DSDBM_BLE_BEACON_UUID.get_ValueStringUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_BEACON_UUID.set_ValueStringUnsafe(RecordNumber, value);
		}
		
		/// <summary>
		/// Major and minor are plain ints with no range clamp in this class. Any int the caller
		/// sets is forwarded to the field as given.
		/// </summary>
		public int DSDBM_BLE_BEACON_MAJOR {
			get => Parent.DSDBM_BLE_BEACON_MAJOR.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_BEACON_MAJOR.set_ValueLongUnsafe(RecordNumber, value);
		}
		
		public int DSDBM_BLE_BEACON_MINOR {
			get => Parent.DSDBM_BLE_BEACON_MINOR.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_BEACON_MINOR.set_ValueLongUnsafe(RecordNumber, value);
		}
		
		public dsdbm_bleTxPower_t DSDBM_BLE_BEACON_POWER { 
			get => (dsdbm_bleTxPower_t) Parent.DSDBM_BLE_BEACON_POWER.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_BEACON_POWER.set_ValueLongUnsafe(RecordNumber, (int)value);
		}
		
		public int DSDBM_BLE_BEACON_INTERVAL {
			get => Parent.DSDBM_BLE_BEACON_INTERVAL.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_BEACON_INTERVAL.set_ValueLongUnsafe(RecordNumber, value);
		}
		
		public dsdbm_enable_t DSDBM_BLE_SCANNING_ENABLED { 
			get => (dsdbm_enable_t) Parent.DSDBM_BLE_SCANNING_ENABLED.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_SCANNING_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value);
		}
		
		/// <summary>
		/// Scan interval and scan window are independent columns. This row does not compare them or
		/// enforce any relation between them, and the same holds for the two RSSI thresholds
		/// further down.
		/// </summary>
		public int DSDBM_BLE_SCAN_INTERVAL {
			get => Parent.DSDBM_BLE_SCAN_INTERVAL.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_SCAN_INTERVAL.set_ValueLongUnsafe(RecordNumber, value);
		}
		
		public int DSDBM_BLE_SCAN_WINDOW {
			get => Parent.DSDBM_BLE_SCAN_WINDOW.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_SCAN_WINDOW.set_ValueLongUnsafe(RecordNumber, value);
		}
		
		public int DSDBM_BLE_AUTO_PERIODIC_REPORT_INTERVAL {
			get => Parent.DSDBM_BLE_AUTO_PERIODIC_REPORT_INTERVAL.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_AUTO_PERIODIC_REPORT_INTERVAL.set_ValueLongUnsafe(RecordNumber, value);
		}
		
		public int DSDBM_BLE_NUMBER_OF_BEACONS_IN_REPORT {
			get => Parent.DSDBM_BLE_NUMBER_OF_BEACONS_IN_REPORT.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_NUMBER_OF_BEACONS_IN_REPORT.set_ValueLongUnsafe(RecordNumber, value);
		}
		
		public dsdbm_enable_t DSDBM_BLE_SUPRESS_AVL { 
			get => (dsdbm_enable_t) Parent.DSDBM_BLE_SUPRESS_AVL.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_SUPRESS_AVL.set_ValueLongUnsafe(RecordNumber, (int)value);
		}
		
		public dsdbm_enable_t DSDBM_BLE_SEND_IMMEDIATELY_IF_PRIORITY_BEACON { 
			get => (dsdbm_enable_t) Parent.DSDBM_BLE_SEND_IMMEDIATELY_IF_PRIORITY_BEACON.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_SEND_IMMEDIATELY_IF_PRIORITY_BEACON.set_ValueLongUnsafe(RecordNumber, (int)value);
		}
		
		public dsdbm_enable_t DSDBM_BLE_SEND_ON_EMERGENCY { 
			get => (dsdbm_enable_t) Parent.DSDBM_BLE_SEND_ON_EMERGENCY.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_SEND_ON_EMERGENCY.set_ValueLongUnsafe(RecordNumber, (int)value);
		}
		
		public int DSDBM_BLE_PRIORITY_SUPPRESSION_TIME {
			get => Parent.DSDBM_BLE_PRIORITY_SUPPRESSION_TIME.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_PRIORITY_SUPPRESSION_TIME.set_ValueLongUnsafe(RecordNumber, value);
		}
		
		public dsdbm_enable_t DSDBM_BLE_SUPRESS_SAME_BEACON { 
			get => (dsdbm_enable_t) Parent.DSDBM_BLE_SUPRESS_SAME_BEACON.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_SUPRESS_SAME_BEACON.set_ValueLongUnsafe(RecordNumber, (int)value);
		}
		
		public dsdbm_beaconType_t DSDBM_BLE_BEACON_TYPE { 
			get => (dsdbm_beaconType_t) Parent.DSDBM_BLE_BEACON_TYPE.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_BEACON_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
		}
		
		public int DSDBM_BLE_INACTIVITY_TIMER {
			get => Parent.DSDBM_BLE_INACTIVITY_TIMER.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_INACTIVITY_TIMER.set_ValueLongUnsafe(RecordNumber, value);
		}
		
		public int DSDBM_BLE_PRIORITY_DETECTION_DEBOUNCE {
			get => Parent.DSDBM_BLE_PRIORITY_DETECTION_DEBOUNCE.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_PRIORITY_DETECTION_DEBOUNCE.set_ValueLongUnsafe(RecordNumber, value);
		}
		
		public dsdbm_enable_t DSDBM_BLE_AVERAGE_RSSI { 
			get => (dsdbm_enable_t) Parent.DSDBM_BLE_AVERAGE_RSSI.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_AVERAGE_RSSI.set_ValueLongUnsafe(RecordNumber, (int)value);
		}
		
		public dsdbm_enable_t DSDBM_BLE_FLOOR_DETECTION { 
			get => (dsdbm_enable_t) Parent.DSDBM_BLE_FLOOR_DETECTION.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_FLOOR_DETECTION.set_ValueLongUnsafe(RecordNumber, (int)value);
		}
		
		public dsdbm_enable_t DSDBM_BLE_DEFERRED_CALL { 
			get => (dsdbm_enable_t) Parent.DSDBM_BLE_DEFERRED_CALL.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_DEFERRED_CALL.set_ValueLongUnsafe(RecordNumber, (int)value);
		}
		
		/// <summary>
		/// These accessors treat the thresholds as plain ints, which may be negative. Their sign
		/// and units are not interpreted here.
		/// </summary>
		public int DSDBM_BLE_PRIORITY_RSSI_THRESHOLD {
			get => Parent.DSDBM_BLE_PRIORITY_RSSI_THRESHOLD.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_PRIORITY_RSSI_THRESHOLD.set_ValueLongUnsafe(RecordNumber, value);
		}
		
		public int DSDBM_BLE_STANDARD_RSSI_THRESHOLD {
			get => Parent.DSDBM_BLE_STANDARD_RSSI_THRESHOLD.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_BLE_STANDARD_RSSI_THRESHOLD.set_ValueLongUnsafe(RecordNumber, value);
		}
	}
	
	/// <summary>
	/// Schema item for the band columns, with one enum handle and four string handles, bound under
	/// constant 253.
	/// </summary>
	public class DSDBM_ENABLED_BANDS : DataSchemaItem<DSDBM_ENABLED_BANDSRow> {
		public readonly Types.IDbField DSDBM_ENABLED_BAND_TYPE;
		
		public readonly Types.IDbField DSDBM_ENABLED_BAND_UI_LABEL;
		
		public readonly Types.IDbField DSDBM_ENABLED_BAND_RANGE_UI_LABEL;
		
		public readonly Types.IDbField DSDBM_ENABLED_BAND_CAL_MATCH;
		
		/// <summary>
		/// This handle is bound through GetField like every other one here, so this class treats it
		/// no differently despite its VIRTUAL prefix.
		/// </summary>
		public readonly Types.IDbField DSDBM_VIRTUAL_ENABLED_BAND_FREQ_RANGE;
		
		public DSDBM_ENABLED_BANDS(Types.IDbPartition partition):base(253,partition) {
			DSDBM_ENABLED_BAND_TYPE=GetField("DSDBM_ENABLED_BAND_TYPE"); 
			DSDBM_ENABLED_BAND_UI_LABEL=GetField("DSDBM_ENABLED_BAND_UI_LABEL"); 
			DSDBM_ENABLED_BAND_RANGE_UI_LABEL=GetField("DSDBM_ENABLED_BAND_RANGE_UI_LABEL"); 
			DSDBM_ENABLED_BAND_CAL_MATCH=GetField("DSDBM_ENABLED_BAND_CAL_MATCH"); 
			DSDBM_VIRTUAL_ENABLED_BAND_FREQ_RANGE=GetField("DSDBM_VIRTUAL_ENABLED_BAND_FREQ_RANGE"); 
		}
	}
	
	/// <summary>
	/// Row over one band record. Four of its five properties are strings, so only the band type
	/// goes through the enum cast.
	/// </summary>
	public class DSDBM_ENABLED_BANDSRow : Row<DSDBM_ENABLED_BANDS> {
		public pcapps_multibandSwitchableBand_t DSDBM_ENABLED_BAND_TYPE { 
			get => (pcapps_multibandSwitchableBand_t) Parent.DSDBM_ENABLED_BAND_TYPE.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_ENABLED_BAND_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
		}
		
		public string DSDBM_ENABLED_BAND_UI_LABEL {
			get => Parent.DSDBM_ENABLED_BAND_UI_LABEL.get_ValueStringUnsafe(RecordNumber);
			set => Parent.DSDBM_ENABLED_BAND_UI_LABEL.set_ValueStringUnsafe(RecordNumber, value);
		}
		
		public string DSDBM_ENABLED_BAND_RANGE_UI_LABEL {
			get => Parent.DSDBM_ENABLED_BAND_RANGE_UI_LABEL.get_ValueStringUnsafe(RecordNumber);
			set => Parent.DSDBM_ENABLED_BAND_RANGE_UI_LABEL.set_ValueStringUnsafe(RecordNumber, value);
		}
		
		public string DSDBM_ENABLED_BAND_CAL_MATCH {
			get => Parent.DSDBM_ENABLED_BAND_CAL_MATCH.get_ValueStringUnsafe(RecordNumber);
			set => Parent.DSDBM_ENABLED_BAND_CAL_MATCH.set_ValueStringUnsafe(RecordNumber, value);
		}
		
		/// <summary>
		/// The frequency range is carried as a single string. No splitting into bounds happens
		/// here, so any parsing has to happen outside this class.
		/// </summary>
		public string DSDBM_VIRTUAL_ENABLED_BAND_FREQ_RANGE {
			get => Parent.DSDBM_VIRTUAL_ENABLED_BAND_FREQ_RANGE.get_ValueStringUnsafe(RecordNumber);
			set => Parent.DSDBM_VIRTUAL_ENABLED_BAND_FREQ_RANGE.set_ValueStringUnsafe(RecordNumber, value);
		}
	}
	
	/// <summary>
	/// Schema item bound under constant 1001, the only one of the five outside the 250 to 253 run.
	/// It has seven handles, mixing int ids, an enum sequence type and string sequences.
	/// </summary>
	public class DSDBM_FILTERED_PATCH_CALLS : DataSchemaItem<DSDBM_FILTERED_PATCH_CALLSRow> {
		public readonly Types.IDbField DSDBM_DTMF_PATCH_SEQ_NETWORK_ID;
		
		public readonly Types.IDbField DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE;
		
		public readonly Types.IDbField DSDBM_DTMF_PATCH_SEQ_SEQUENCE;
		
		public readonly Types.IDbField DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE;
		
		public readonly Types.IDbField DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE;
		
		public readonly Types.IDbField DSDBM_PATCH_CALL_LABEL;
		
		public readonly Types.IDbField DSDBM_PATCH_CALL_ID;
		
		public DSDBM_FILTERED_PATCH_CALLS(Types.IDbPartition partition):base(1001,partition) {
			DSDBM_DTMF_PATCH_SEQ_NETWORK_ID=GetField("DSDBM_DTMF_PATCH_SEQ_NETWORK_ID"); 
			DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE=GetField("DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE"); 
			DSDBM_DTMF_PATCH_SEQ_SEQUENCE=GetField("DSDBM_DTMF_PATCH_SEQ_SEQUENCE"); 
			DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE=GetField("DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE"); 
			DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE=GetField("DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE"); 
			DSDBM_PATCH_CALL_LABEL=GetField("DSDBM_PATCH_CALL_LABEL"); 
			DSDBM_PATCH_CALL_ID=GetField("DSDBM_PATCH_CALL_ID"); 
		}
	}
	
	/// <summary>
	/// Row over one patch-call record. The three DTMF sequence columns are plain strings, so their
	/// characters are whatever text was stored; this code neither validates nor normalises them.
	/// </summary>
	public class DSDBM_FILTERED_PATCH_CALLSRow : Row<DSDBM_FILTERED_PATCH_CALLS> {
		public int DSDBM_DTMF_PATCH_SEQ_NETWORK_ID {
			get => Parent.DSDBM_DTMF_PATCH_SEQ_NETWORK_ID.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_DTMF_PATCH_SEQ_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value);
		}
		
		/// <summary>
		/// This column uses the same int-backed enum handling as the others. Values outside the
		/// named members of cpcvnw_callSequenceType_t are rejected neither on write nor on read.
		/// </summary>
		public cpcvnw_callSequenceType_t DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE { 
			get => (cpcvnw_callSequenceType_t) Parent.DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_DTMF_PATCH_SEQ_SEQ_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value);
		}
		
		public string DSDBM_DTMF_PATCH_SEQ_SEQUENCE {
			get => Parent.DSDBM_DTMF_PATCH_SEQ_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
			set => Parent.DSDBM_DTMF_PATCH_SEQ_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
		}
		
		public string DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE {
			get => Parent.DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
			set => Parent.DSDBM_DTMF_PATCH_SEQ_LINE_CAPTURED_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
		}
		
		public string DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE {
			get => Parent.DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE.get_ValueStringUnsafe(RecordNumber);
			set => Parent.DSDBM_DTMF_PATCH_SEQ_LINE_RELEASE_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value);
		}
		
		public string DSDBM_PATCH_CALL_LABEL {
			get => Parent.DSDBM_PATCH_CALL_LABEL.get_ValueStringUnsafe(RecordNumber);
			set => Parent.DSDBM_PATCH_CALL_LABEL.set_ValueStringUnsafe(RecordNumber, value);
		}
		
		/// <summary>
		/// The call id is an int with no uniqueness check in this class. Two records may hold the
		/// same id unless something outside these accessors prevents it.
		/// </summary>
		public int DSDBM_PATCH_CALL_ID {
			get => Parent.DSDBM_PATCH_CALL_ID.get_ValueLongUnsafe(RecordNumber);
			set => Parent.DSDBM_PATCH_CALL_ID.set_ValueLongUnsafe(RecordNumber, value);
		}
	}
}
