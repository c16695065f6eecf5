/*
 * Maps several schema tables onto typed C# accessors, each as a pair of classes: a table class
 * built for one partition and a row class. The table class hands a fixed integer and the partition
 * to DataSchemaItem, then resolves each column by its schema name into a readonly IDbField handle.
 * Its row class has one property per column, and each property reads or writes that column at the
 * row's RecordNumber through Parent. The rows keep no column values themselves, so every get goes
 * back to the field handle. Integer columns go through get/set_ValueLongUnsafe and text columns
 * through the string variants, while enum-typed columns are cast to and from int at that boundary.
 */
namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Row view whose properties each forward to the same-named field on Parent, indexed by
	/// RecordNumber. Nothing is cached in the row, so a get always re-reads the field and a set
	/// writes straight through with no validation in this class.
	/// </summary>
	public class DSDBM_MPT_ANN_INTERFLEET_VIRTUALRow : Row<DSDBM_MPT_ANN_INTERFLEET_VIRTUAL>
	{
		public int DSDBM_MPT_ANN_LEAD
		{
			// The getter assigns the field's result directly to an int with no cast or check. Any
			// range rule for this column has to live in the field or in the caller.
			get { return Parent.DSDBM_MPT_ANN_LEAD.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_ANN_LEAD.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		public int DSDBM_MPT_ANN_PREFIX
		{
			get { return Parent.DSDBM_MPT_ANN_PREFIX.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_ANN_PREFIX.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		/// <summary>
		/// This is a separate string column from the int DSDBM_MPT_ANN_PREFIX above. Setting either
		/// one leaves the other untouched here, so keeping the two consistent is up to whoever
		/// writes them.
		/// </summary>
		public string DSDBM_MPT_ANN_PREFIX_UI
		{
			get { return Parent.DSDBM_MPT_ANN_PREFIX_UI.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_ANN_PREFIX_UI.set_ValueStringUnsafe(RecordNumber, value); }
		}
	
		/// <summary>
		/// This text column is independent of the int DSDBM_MPT_ANN_FLEET below. Neither setter
		/// updates the other column.
		/// </summary>
		public string DSDBM_MPT_ANN_FLEET_UI
		{
			get { return Parent.DSDBM_MPT_ANN_FLEET_UI.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_ANN_FLEET_UI.set_ValueStringUnsafe(RecordNumber, value); }
		}
	
		public int DSDBM_MPT_ANN_FLEET
		{
			get { return Parent.DSDBM_MPT_ANN_FLEET.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_ANN_FLEET.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		public int DSDBM_MPT_ANN_UNIT_ID
		{
			get { return Parent.DSDBM_MPT_ANN_UNIT_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_ANN_UNIT_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		/// <summary>
		/// The value is written exactly as given. This class never checks it against the network-id
		/// columns of the prefix lookup table below.
		/// </summary>
		public int DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID
		{
			get { return Parent.DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_ANN_INTERFLEET_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
	}
}
namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Table binding for the prefix lookup rows. It passes the integer 1219 with the partition to
	/// DataSchemaItem, then binds five columns that its row class reads through Parent.
	/// </summary>
	public class DSDBM_MPT_ANN_INTER_PREFIX_LOOKUP_VIRTUAL : DataSchemaItem<DSDBM_MPT_ANN_INTER_PREFIX_LOOKUP_VIRTUALRow>
	{
		/// <summary>
		/// These handles are public readonly, so they are assigned only in the constructor below.
		/// Rows rely on them already being set whenever a property is touched.
		/// </summary>
		public readonly Types.IDbField DSDBM_MPT_ANN_MOST_SIGNIFICANT_DIGIT;
		public readonly Types.IDbField DSDBM_MPT_ANN_INTER_PREFIX_LEAD_DIGIT;
		public readonly Types.IDbField DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING;
		public readonly Types.IDbField DSDBM_MPT_ANN_INTER_PREFIX_FLEET;
		public readonly Types.IDbField DSDBM_MPT_ANN_INTER_PREFIX_FLEET_NETWORK_ID;

		public DSDBM_MPT_ANN_INTER_PREFIX_LOOKUP_VIRTUAL(Types.IDbPartition partition) : base(1219, partition)
		{
			// The string passed to GetField is the column's schema name. Renaming the C# member
			// alone keeps the binding, but editing the string changes which column is bound.
			DSDBM_MPT_ANN_MOST_SIGNIFICANT_DIGIT = GetField("DSDBM_MPT_ANN_MOST_SIGNIFICANT_DIGIT");
			DSDBM_MPT_ANN_INTER_PREFIX_LEAD_DIGIT = GetField("DSDBM_MPT_ANN_INTER_PREFIX_LEAD_DIGIT");
			DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING = GetField("DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING");
			DSDBM_MPT_ANN_INTER_PREFIX_FLEET = GetField("DSDBM_MPT_ANN_INTER_PREFIX_FLEET");
			DSDBM_MPT_ANN_INTER_PREFIX_FLEET_NETWORK_ID = GetField("DSDBM_MPT_ANN_INTER_PREFIX_FLEET_NETWORK_ID");
		}
	}
}
namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Row accessor for the prefix lookup table. The four numeric columns go through the long
	/// accessors and PREFIX_STRING through the string ones.
	/// </summary>
	public class DSDBM_MPT_ANN_INTER_PREFIX_LOOKUP_VIRTUALRow : Row<DSDBM_MPT_ANN_INTER_PREFIX_LOOKUP_VIRTUAL>
	{
		/// <summary>
		/// The column is read and written as a plain int. Whether it holds a single digit is not
		/// enforced here, so a setter call with 10 or -1 is passed on unchanged.
		/// </summary>
		public int DSDBM_MPT_ANN_MOST_SIGNIFICANT_DIGIT
		{
			get { return Parent.DSDBM_MPT_ANN_MOST_SIGNIFICANT_DIGIT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_ANN_MOST_SIGNIFICANT_DIGIT.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		public int DSDBM_MPT_ANN_INTER_PREFIX_LEAD_DIGIT
		{
			get { return Parent.DSDBM_MPT_ANN_INTER_PREFIX_LEAD_DIGIT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_ANN_INTER_PREFIX_LEAD_DIGIT.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		/// <summary>
		/// The prefix is stored here as text, while the two digit columns are ints. Moving a value
		/// between them needs an explicit conversion by the caller.
		/// </summary>
		public string DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING
		{
			get { return Parent.DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_ANN_INTER_PREFIX_PREFIX_STRING.set_ValueStringUnsafe(RecordNumber, value); }
		}
	
		public int DSDBM_MPT_ANN_INTER_PREFIX_FLEET
		{
			get { return Parent.DSDBM_MPT_ANN_INTER_PREFIX_FLEET.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_ANN_INTER_PREFIX_FLEET.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		public int DSDBM_MPT_ANN_INTER_PREFIX_FLEET_NETWORK_ID
		{
			get { return Parent.DSDBM_MPT_ANN_INTER_PREFIX_FLEET_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_ANN_INTER_PREFIX_FLEET_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
	}
}
namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Table binding with eight columns: one enum-typed entry type, three int columns with the 1343
	/// naming, and ANN columns that mix int and string.
	/// </summary>
	public class DSDBM_MPT1327_CONVERSION : DataSchemaItem<DSDBM_MPT1327_CONVERSIONRow>
	{
		public readonly Types.IDbField DSDBM_MPT1327_CONVERSION_ENTRY_TYPE;
		public readonly Types.IDbField DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL;
		public readonly Types.IDbField DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL;
		public readonly Types.IDbField DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL;
		public readonly Types.IDbField DSDBM_MPT1327_CONVERSION_ANN_LEAD;
		public readonly Types.IDbField DSDBM_MPT1327_CONVERSION_ANN_PREFIX;
		public readonly Types.IDbField DSDBM_MPT1327_CONVERSION_ANN_FLEET;
		public readonly Types.IDbField DSDBM_MPT1327_CONVERSION_ANN_UIID;

		/// <summary>
		/// The integer given to base differs for every table class in this file: 1219, 1327, 35,
		/// 1035, 11, 196, 197 and 198. Reusing one when adding a table would give two classes the
		/// same value.
		/// </summary>
		public DSDBM_MPT1327_CONVERSION(Types.IDbPartition partition) : base(1327, partition)
		{
			DSDBM_MPT1327_CONVERSION_ENTRY_TYPE = GetField("DSDBM_MPT1327_CONVERSION_ENTRY_TYPE");
			DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL = GetField("DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL");
			DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL = GetField("DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL");
			DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL = GetField("DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL");
			DSDBM_MPT1327_CONVERSION_ANN_LEAD = GetField("DSDBM_MPT1327_CONVERSION_ANN_LEAD");
			DSDBM_MPT1327_CONVERSION_ANN_PREFIX = GetField("DSDBM_MPT1327_CONVERSION_ANN_PREFIX");
			DSDBM_MPT1327_CONVERSION_ANN_FLEET = GetField("DSDBM_MPT1327_CONVERSION_ANN_FLEET");
			DSDBM_MPT1327_CONVERSION_ANN_UIID = GetField("DSDBM_MPT1327_CONVERSION_ANN_UIID");
		}
	}
}
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_MPT1327_CONVERSIONRow : Row<DSDBM_MPT1327_CONVERSION>
	{
		public dsdbm_fleetType_t DSDBM_MPT1327_CONVERSION_ENTRY_TYPE
		{
			// The stored integer is cast to dsdbm_fleetType_t without a range check. A number with
			// no named member therefore comes back as an unnamed enum value rather than throwing,
			// and the setter writes the enum's numeric value back through an int cast.
			get { return (dsdbm_fleetType_t) Parent.DSDBM_MPT1327_CONVERSION_ENTRY_TYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT1327_CONVERSION_ENTRY_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); }
		}
	
		public int DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL
		{
			get { return Parent.DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT1327_CONVERSION_MPT_1343_PREFIX_VIRTUAL.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		public int DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL
		{
			get { return Parent.DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT1327_CONVERSION_MPT_1343_FLEET_VIRTUAL.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		public int DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL
		{
			get { return Parent.DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT1327_CONVERSION_MPT_1343_NUMBER_VIRTUAL.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		public int DSDBM_MPT1327_CONVERSION_ANN_LEAD
		{
			get { return Parent.DSDBM_MPT1327_CONVERSION_ANN_LEAD.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT1327_CONVERSION_ANN_LEAD.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		/// <summary>
		/// ANN_PREFIX and ANN_FLEET are strings in this table, whereas the INTERFLEET row exposes
		/// prefix and fleet as ints. Copying between the two tables needs a conversion in each
		/// direction.
		/// </summary>
		public string DSDBM_MPT1327_CONVERSION_ANN_PREFIX
		{
			get { return Parent.DSDBM_MPT1327_CONVERSION_ANN_PREFIX.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT1327_CONVERSION_ANN_PREFIX.set_ValueStringUnsafe(RecordNumber, value); }
		}
	
		public string DSDBM_MPT1327_CONVERSION_ANN_FLEET
		{
			get { return Parent.DSDBM_MPT1327_CONVERSION_ANN_FLEET.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT1327_CONVERSION_ANN_FLEET.set_ValueStringUnsafe(RecordNumber, value); }
		}
	
		/// <summary>
		/// ANN_UIID stays numeric like ANN_LEAD. This class does not link it to any unit-id column
		/// elsewhere in this file.
		/// </summary>
		public int DSDBM_MPT1327_CONVERSION_ANN_UIID
		{
			get { return Parent.DSDBM_MPT1327_CONVERSION_ANN_UIID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT1327_CONVERSION_ANN_UIID.set_ValueLongUnsafe(RecordNumber, value); }
		}
	}
}
namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Three-column table for customer data: an enum type, a text label and a text value, bound
	/// with the integer 35.
	/// </summary>
	public class DSDBM_CUSTOMER_DATA : DataSchemaItem<DSDBM_CUSTOMER_DATARow>
	{
		public readonly Types.IDbField DSDBM_CUSTOMER_DATA_TYPE;
		public readonly Types.IDbField DSDBM_CUSTOMER_DATA_LABEL;
		public readonly Types.IDbField DSDBM_CUSTOMER_DATA_VALUE;

		public DSDBM_CUSTOMER_DATA(Types.IDbPartition partition) : base(35, partition)
		{
			DSDBM_CUSTOMER_DATA_TYPE = GetField("DSDBM_CUSTOMER_DATA_TYPE");
			DSDBM_CUSTOMER_DATA_LABEL = GetField("DSDBM_CUSTOMER_DATA_LABEL");
			DSDBM_CUSTOMER_DATA_VALUE = GetField("DSDBM_CUSTOMER_DATA_VALUE");
		}
	}
}
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_CUSTOMER_DATARow : Row<DSDBM_CUSTOMER_DATA>
	{
		/// <summary>
		/// The cast follows the same rule as the entry type above. An out-of-range stored number
		/// yields an unnamed dsdbm_customerData_t value, not an exception.
		/// </summary>
		public dsdbm_customerData_t DSDBM_CUSTOMER_DATA_TYPE
		{
			get { return (dsdbm_customerData_t) Parent.DSDBM_CUSTOMER_DATA_TYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CUSTOMER_DATA_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); }
		}
	
		public string DSDBM_CUSTOMER_DATA_LABEL
		{
			get { return Parent.DSDBM_CUSTOMER_DATA_LABEL.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_CUSTOMER_DATA_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
		}
	
		/// <summary>
		/// The value is kept as a string whatever the type column says. Parsing it into another
		/// form is left to the caller.
		/// </summary>
		public string DSDBM_CUSTOMER_DATA_VALUE
		{
			get { return Parent.DSDBM_CUSTOMER_DATA_VALUE.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_CUSTOMER_DATA_VALUE.set_ValueStringUnsafe(RecordNumber, value); }
		}
	}
}
namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Table binding with four text columns, using the integer 1035. The unit id is text here,
	/// unlike the int unit id in the INTERFLEET row.
	/// </summary>
	public class DSDBM_VIRTUAL_FIXED_CUSTOMER_DATA : DataSchemaItem<DSDBM_VIRTUAL_FIXED_CUSTOMER_DATARow>
	{
		public readonly Types.IDbField DSDBM_CUSTOMER_DATA_VIRTUAL_UNIT_ID;
		public readonly Types.IDbField DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION;
		public readonly Types.IDbField DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION;
		public readonly Types.IDbField DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION;

		public DSDBM_VIRTUAL_FIXED_CUSTOMER_DATA(Types.IDbPartition partition) : base(1035, partition)
		{
			DSDBM_CUSTOMER_DATA_VIRTUAL_UNIT_ID = GetField("DSDBM_CUSTOMER_DATA_VIRTUAL_UNIT_ID");
			DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION = GetField("DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION");
			DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION = GetField("DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION");
			DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION = GetField("DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION");
		}
	}
}
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_VIRTUAL_FIXED_CUSTOMER_DATARow : Row<DSDBM_VIRTUAL_FIXED_CUSTOMER_DATA>
	{
		/// <summary>
		/// DSDBM_CUSTOMER_DATA_VIRTUAL_UNIT_ID is a string, so matching it against the int
		/// DSDBM_MPT_ANN_UNIT_ID needs a conversion first.
		/// </summary>
		public string DSDBM_CUSTOMER_DATA_VIRTUAL_UNIT_ID
		{
			get { return Parent.DSDBM_CUSTOMER_DATA_VIRTUAL_UNIT_ID.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_CUSTOMER_DATA_VIRTUAL_UNIT_ID.set_ValueStringUnsafe(RecordNumber, value); }
		}
	
		/// <summary>
		/// The version columns are strings, so ordering them with string comparison is lexical. For
		/// example, "10" sorts before "9".
		/// </summary>
		public string DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION
		{
			get { return Parent.DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_CUSTOMER_DATA_VIRTUAL_ADDRESS_BOOK_VERSION.set_ValueStringUnsafe(RecordNumber, value); }
		}
	
		public string DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION
		{
			get { return Parent.DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_CUSTOMER_DATA_VIRTUAL_CHANNEL_TABLE_VERSION.set_ValueStringUnsafe(RecordNumber, value); }
		}
	
		public string DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION
		{
			get { return Parent.DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_CUSTOMER_DATA_VIRTUAL_PLATFORM_PROFILE_VERSION.set_ValueStringUnsafe(RecordNumber, value); }
		}
	}
}
namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Table binding for three int hold-time columns, using the integer 11. No unit or bound is
	/// attached to them in this code.
	/// </summary>
	public class DSDBM_FN_KEY_EMERGENCY_DURESS_TIMING : DataSchemaItem<DSDBM_FN_KEY_EMERGENCY_DURESS_TIMINGRow>
	{
		public readonly Types.IDbField DSDBM_EMERGENCY_KEY_HOLD_TIME;
		public readonly Types.IDbField DSDBM_DURESS_KEY_HOLD_TIME;
		public readonly Types.IDbField DSDBM_CANCEL_CALL_KEY_HOLD_TIME;

		public DSDBM_FN_KEY_EMERGENCY_DURESS_TIMING(Types.IDbPartition partition) : base(11, partition)
		{
			DSDBM_EMERGENCY_KEY_HOLD_TIME = GetField("DSDBM_EMERGENCY_KEY_HOLD_TIME");
			DSDBM_DURESS_KEY_HOLD_TIME = GetField("DSDBM_DURESS_KEY_HOLD_TIME");
			DSDBM_CANCEL_CALL_KEY_HOLD_TIME = GetField("DSDBM_CANCEL_CALL_KEY_HOLD_TIME");
		}
	}
}
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_FN_KEY_EMERGENCY_DURESS_TIMINGRow : Row<DSDBM_FN_KEY_EMERGENCY_DURESS_TIMING>
	{
		/// <summary>
		/// A hold time is stored as given. Zero or a negative number passes through this setter
		/// unchanged.
		/// </summary>
		public int DSDBM_EMERGENCY_KEY_HOLD_TIME
		{
			get { return Parent.DSDBM_EMERGENCY_KEY_HOLD_TIME.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_EMERGENCY_KEY_HOLD_TIME.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		public int DSDBM_DURESS_KEY_HOLD_TIME
		{
			get { return Parent.DSDBM_DURESS_KEY_HOLD_TIME.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DURESS_KEY_HOLD_TIME.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		public int DSDBM_CANCEL_CALL_KEY_HOLD_TIME
		{
			get { return Parent.DSDBM_CANCEL_CALL_KEY_HOLD_TIME.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_CANCEL_CALL_KEY_HOLD_TIME.set_ValueLongUnsafe(RecordNumber, value); }
		}
	}
}
namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Table binding for the data acquisition profiles, using the integer 196. The input
	/// configuration rows refer to these profiles by an int profile id.
	/// </summary>
	public class DSDBM_DATA_ACQUISITION_PROFILES : DataSchemaItem<DSDBM_DATA_ACQUISITION_PROFILESRow>
	{
		public readonly Types.IDbField DSDBM_DATA_ACQUISITION_PROFILE_ID;
		public readonly Types.IDbField DSDBM_DATA_ACQUISITION_PROFILE_LABEL_POINTER;
		public readonly Types.IDbField DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME;
		public readonly Types.IDbField DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL;

		public DSDBM_DATA_ACQUISITION_PROFILES(Types.IDbPartition partition) : base(196, partition)
		{
			DSDBM_DATA_ACQUISITION_PROFILE_ID = GetField("DSDBM_DATA_ACQUISITION_PROFILE_ID");
			DSDBM_DATA_ACQUISITION_PROFILE_LABEL_POINTER = GetField("DSDBM_DATA_ACQUISITION_PROFILE_LABEL_POINTER");
			DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME = GetField("DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME");
			DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL = GetField("DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL");
		}
	}
}
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_DATA_ACQUISITION_PROFILESRow : Row<DSDBM_DATA_ACQUISITION_PROFILES>
	{
		public int DSDBM_DATA_ACQUISITION_PROFILE_ID
		{
			get { return Parent.DSDBM_DATA_ACQUISITION_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DATA_ACQUISITION_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		/// <summary>
		/// LABEL_POINTER (int) and LABEL_VIRTUAL (string) are separate columns. Setting one does
		/// not change the other here.
		/// </summary>
		public int DSDBM_DATA_ACQUISITION_PROFILE_LABEL_POINTER
		{
			get { return Parent.DSDBM_DATA_ACQUISITION_PROFILE_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DATA_ACQUISITION_PROFILE_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		/// <summary>
		/// The suppression time is a plain int with no unit or range applied in this class.
		/// </summary>
		public int DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME
		{
			get { return Parent.DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DATA_ACQUISITION_PROFILE_SUPPRESSION_TIME.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		public string DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL
		{
			get { return Parent.DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_DATA_ACQUISITION_PROFILE_LABEL_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value); }
		}
	}
}
namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Table binding for per-input settings, using the integer 197. Each row carries a profile id,
	/// an enum input, two state codes and an enum trigger flag.
	/// </summary>
	public class DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION : DataSchemaItem<DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATIONRow>
	{
		public readonly Types.IDbField DSDBM_DATA_ACQUISITION_INPUT_PROFILE_ID;
		public readonly Types.IDbField DSDBM_DATA_ACQUISITION_INPUT;
		public readonly Types.IDbField DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE;
		public readonly Types.IDbField DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE;
		public readonly Types.IDbField DSDBM_DATA_ACQUISITION_INPUT_IS_TRIGGER;

		public DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION(Types.IDbPartition partition) : base(197, partition)
		{
			// Columns are bound in the order they are declared. Each call resolves its own name,
			// so each field gets exactly the column named in its string.
			DSDBM_DATA_ACQUISITION_INPUT_PROFILE_ID = GetField("DSDBM_DATA_ACQUISITION_INPUT_PROFILE_ID");
			DSDBM_DATA_ACQUISITION_INPUT = GetField("DSDBM_DATA_ACQUISITION_INPUT");
			DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE = GetField("DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE");
			DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE = GetField("DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE");
			DSDBM_DATA_ACQUISITION_INPUT_IS_TRIGGER = GetField("DSDBM_DATA_ACQUISITION_INPUT_IS_TRIGGER");
		}
	}
}
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATIONRow : Row<DSDBM_DATA_ACQUISITION_INPUT_CONFIGURATION>
	{
		/// <summary>
		/// Nothing here checks that this id exists in DSDBM_DATA_ACQUISITION_PROFILES. Any int is
		/// written as given, including one with no matching profile.
		/// </summary>
		public int DSDBM_DATA_ACQUISITION_INPUT_PROFILE_ID
		{
			get { return Parent.DSDBM_DATA_ACQUISITION_INPUT_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DATA_ACQUISITION_INPUT_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		/// <summary>
		/// The cast to dsdbm_dataAcquisitionInput_t does not check that the stored number names a
		/// defined input. An unknown value comes back as an unnamed enum value.
		/// </summary>
		public dsdbm_dataAcquisitionInput_t DSDBM_DATA_ACQUISITION_INPUT
		{
			get { return (dsdbm_dataAcquisitionInput_t) Parent.DSDBM_DATA_ACQUISITION_INPUT.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DATA_ACQUISITION_INPUT.set_ValueLongUnsafe(RecordNumber, (int) value); }
		}
	
		/// <summary>
		/// The active and inactive codes are ints that are not checked against
		/// DSDBM_DATA_ACQUISITION_INPUT_STATE_CODES. The same value may be set in both columns.
		/// </summary>
		public int DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE
		{
			get { return Parent.DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DATA_ACQUISITION_INPUT_ACTIVE_STATE_CODE.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		public int DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE
		{
			get { return Parent.DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DATA_ACQUISITION_INPUT_INACTIVE_STATE_CODE.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		/// <summary>
		/// The yes/no flag is held as an integer and cast to dsdbm_yesNo_t on read. A stored number
		/// outside the enum's named members still comes back without error.
		/// </summary>
		public dsdbm_yesNo_t DSDBM_DATA_ACQUISITION_INPUT_IS_TRIGGER
		{
			get { return (dsdbm_yesNo_t) Parent.DSDBM_DATA_ACQUISITION_INPUT_IS_TRIGGER.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DATA_ACQUISITION_INPUT_IS_TRIGGER.set_ValueLongUnsafe(RecordNumber, (int) value); }
		}
	}
}
namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Table binding for the state code list, using the integer 198: each entry pairs an int id
	/// with a text description.
	/// </summary>
	public class DSDBM_DATA_ACQUISITION_INPUT_STATE_CODES : DataSchemaItem<DSDBM_DATA_ACQUISITION_INPUT_STATE_CODESRow>
	{
		public readonly Types.IDbField DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID;
		public readonly Types.IDbField DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_DESCRIPTION;

		public DSDBM_DATA_ACQUISITION_INPUT_STATE_CODES(Types.IDbPartition partition) : base(198, partition)
		{
			DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID = GetField("DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID");
			DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_DESCRIPTION = GetField("DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_DESCRIPTION");
		}
	}
}
namespace Garteno.DataSchema.Torso
{
	public class DSDBM_DATA_ACQUISITION_INPUT_STATE_CODESRow : Row<DSDBM_DATA_ACQUISITION_INPUT_STATE_CODES>
	{
		/// <summary>
		/// The id is a plain int column, and this class does not enforce uniqueness. Two rows may
		/// carry the same id.
		/// </summary>
		public int DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID
		{
			get { return Parent.DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}
	
		/// <summary>
		/// The description is read and written through the string accessors at RecordNumber. This
		/// class applies no length or content rule.
		/// </summary>
		public string DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_DESCRIPTION
		{
			get { return Parent.DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_DESCRIPTION.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_DATA_ACQUISITION_INPUT_STATE_CODE_DESCRIPTION.set_ValueStringUnsafe(RecordNumber, value); }
		}
	}
}
