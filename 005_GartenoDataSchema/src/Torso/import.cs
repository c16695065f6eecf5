/*
 * Gives typed, column-by-column access to six record layouts in a partitioned data store. Each
 * schema class passes a fixed number and a partition to its base class, then resolves one IDbField
 * handle per column by name and keeps it in a readonly field. Each paired row class holds no
 * column values itself; its properties read and write through the parent schema's field handles at
 * the row's RecordNumber. Integer and enum columns use the Long accessors, text columns the String
 * accessors, and the key data column the NumList accessor. Enum properties cast to and from Int32
 * on every access.
 */
using System;
using Types;
using Types.Vector;
using Linq = System.Linq.Expressions;

namespace Garteno.DataSchema.Torso
{
/// <summary>
/// Registers under number 162 with the given partition and exposes four integer columns that
/// DSDBM_DMR_SITE_PREFERENCERow reads and writes.
/// </summary>
public class DSDBM_DMR_SITE_PREFERENCE : DataSchemaItem<DSDBM_DMR_SITE_PREFERENCERow>
{
	/// <summary>
	/// Each handle's own name is the lookup key, because the constructor passes nameof of the field
	/// to GetField. Renaming one of these fields in C# therefore changes the column name that is
	/// looked up.
	/// </summary>
	public readonly IDbField DSDBM_DMR_SITE_PREFERENCE_NIC_UID;
	public readonly IDbField DSDBM_DMR_SITE_PREF_FIELD_LENGTH;
	public readonly IDbField DSDBM_DMR_SITE_PREF_PRIORITY;
	public readonly IDbField DSDBM_DMR_SITE_PREF_VALUE;

	/// <summary>
	/// The base constructor runs first with the number and partition, so every GetField call below
	/// is made against an already initialised base. Assigning in the constructor is also the only
	/// place these readonly fields can be set.
	/// </summary>
	public DSDBM_DMR_SITE_PREFERENCE(IDbPartition partition) : base(162, partition)
	{
		DSDBM_DMR_SITE_PREFERENCE_NIC_UID = GetField(nameof(DSDBM_DMR_SITE_PREFERENCE_NIC_UID));
		DSDBM_DMR_SITE_PREF_FIELD_LENGTH = GetField(nameof(DSDBM_DMR_SITE_PREF_FIELD_LENGTH));
		DSDBM_DMR_SITE_PREF_PRIORITY = GetField(nameof(DSDBM_DMR_SITE_PREF_PRIORITY));
		DSDBM_DMR_SITE_PREF_VALUE = GetField(nameof(DSDBM_DMR_SITE_PREF_VALUE));
	}
}

/// <summary>
/// Row view over one record of DSDBM_DMR_SITE_PREFERENCE. Parent supplies the field handles and
/// RecordNumber selects the record, so the same row type can address any record by number.
/// </summary>
public class DSDBM_DMR_SITE_PREFERENCERow : Row<DSDBM_DMR_SITE_PREFERENCE>
{
	/// <summary>
	/// No value is cached here. Each get and set goes through the parent's handle at the current
	/// RecordNumber, so two reads return different values if the record changes between them.
	/// </summary>
	public Int32 DSDBM_DMR_SITE_PREFERENCE_NIC_UID
	{
		get { return Parent.DSDBM_DMR_SITE_PREFERENCE_NIC_UID.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_SITE_PREFERENCE_NIC_UID.set_ValueLongUnsafe(RecordNumber, value); }
	}

	public Int32 DSDBM_DMR_SITE_PREF_FIELD_LENGTH
	{
		get { return Parent.DSDBM_DMR_SITE_PREF_FIELD_LENGTH.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_SITE_PREF_FIELD_LENGTH.set_ValueLongUnsafe(RecordNumber, value); }
	}

	public Int32 DSDBM_DMR_SITE_PREF_PRIORITY
	{
		get { return Parent.DSDBM_DMR_SITE_PREF_PRIORITY.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_SITE_PREF_PRIORITY.set_ValueLongUnsafe(RecordNumber, value); }
	}

	public Int32 DSDBM_DMR_SITE_PREF_VALUE
	{
		get { return Parent.DSDBM_DMR_SITE_PREF_VALUE.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_SITE_PREF_VALUE.set_ValueLongUnsafe(RecordNumber, value); }
	}
}

//--

public class DSDBM_DMR_NETWORK_IDENTITY_CODES : DataSchemaItem<DSDBM_DMR_NETWORK_IDENTITY_CODESRow>
{
	/// <summary>
	/// Seven column handles for the schema registered under number 163. Five hold integers, one an
	/// enum pair (model and control category), and one text; the row class decides the type of
	/// each.
	/// </summary>
	public readonly IDbField DSDBM_DMR_NIC_NETWORK_ID;
	public readonly IDbField DSDBM_DMR_MODEL;
	public readonly IDbField DSDBM_DMR_LA;
	public readonly IDbField DSDBM_DMR_NETWORK_IDENTITY_CODE;
	public readonly IDbField DSDBM_DMR_NETWORK_IDENTITY_CODES_UID;
	public readonly IDbField DSDBM_DMR_CONTROL_CATEGORY;
	public readonly IDbField DSDBM_DMR_NIC_NAV_LABEL;

	/// <summary>
	/// Resolves the handles in the same order they are declared. Each lookup depends only on its
	/// own name, so the order carries no meaning.
	/// </summary>
	public DSDBM_DMR_NETWORK_IDENTITY_CODES(IDbPartition partition) : base(163, partition)
	{
		DSDBM_DMR_NIC_NETWORK_ID = GetField(nameof(DSDBM_DMR_NIC_NETWORK_ID));
		DSDBM_DMR_MODEL = GetField(nameof(DSDBM_DMR_MODEL));
		DSDBM_DMR_LA = GetField(nameof(DSDBM_DMR_LA));
		DSDBM_DMR_NETWORK_IDENTITY_CODE = GetField(nameof(DSDBM_DMR_NETWORK_IDENTITY_CODE));
		DSDBM_DMR_NETWORK_IDENTITY_CODES_UID = GetField(nameof(DSDBM_DMR_NETWORK_IDENTITY_CODES_UID));
		DSDBM_DMR_CONTROL_CATEGORY = GetField(nameof(DSDBM_DMR_CONTROL_CATEGORY));
		DSDBM_DMR_NIC_NAV_LABEL = GetField(nameof(DSDBM_DMR_NIC_NAV_LABEL));
	}
}

/// <summary>
/// Row view for the network identity codes layout. Each property maps one to one onto a handle of
/// the same name in the parent.
/// </summary>
public class DSDBM_DMR_NETWORK_IDENTITY_CODESRow : Row<DSDBM_DMR_NETWORK_IDENTITY_CODES>
{
	public Int32 DSDBM_DMR_NIC_NETWORK_ID
	{
		get { return Parent.DSDBM_DMR_NIC_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_NIC_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
	}

	/// <summary>
	/// The stored integer is cast to dsdbm_dmrNetworkModel_t without any range check. A stored
	/// value such as 99 with no matching member comes back as (dsdbm_dmrNetworkModel_t)99, and the
	/// setter writes the enum's underlying number back unchanged.
	/// </summary>
	public dsdbm_dmrNetworkModel_t DSDBM_DMR_MODEL
	{
		get { return (dsdbm_dmrNetworkModel_t)Parent.DSDBM_DMR_MODEL.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_MODEL.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
	}

	public Int32 DSDBM_DMR_LA
	{
		get { return Parent.DSDBM_DMR_LA.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_LA.set_ValueLongUnsafe(RecordNumber, value); }
	}

	public Int32 DSDBM_DMR_NETWORK_IDENTITY_CODE
	{
		get { return Parent.DSDBM_DMR_NETWORK_IDENTITY_CODE.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_NETWORK_IDENTITY_CODE.set_ValueLongUnsafe(RecordNumber, value); }
	}

	public Int32 DSDBM_DMR_NETWORK_IDENTITY_CODES_UID
	{
		get { return Parent.DSDBM_DMR_NETWORK_IDENTITY_CODES_UID.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_NETWORK_IDENTITY_CODES_UID.set_ValueLongUnsafe(RecordNumber, value); }
	}

	/// <summary>
	/// Same cast pattern as DSDBM_DMR_MODEL, using dsdbm_dmrControlCategory_t. Values round-trip as
	/// plain Int32 through the Long accessors.
	/// </summary>
	public dsdbm_dmrControlCategory_t DSDBM_DMR_CONTROL_CATEGORY
	{
		get { return (dsdbm_dmrControlCategory_t)Parent.DSDBM_DMR_CONTROL_CATEGORY.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_CONTROL_CATEGORY.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
	}

	/// <summary>
	/// The only text column in this layout, so it uses the String accessors instead of the Long
	/// ones used by the other properties.
	/// </summary>
	public String DSDBM_DMR_NIC_NAV_LABEL
	{
		get { return Parent.DSDBM_DMR_NIC_NAV_LABEL.get_ValueStringUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_NIC_NAV_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
	}
}

//--

public class DSDBM_DMR_NETWORK_IDENTITY : DataSchemaItem<DSDBM_DMR_NETWORK_IDENTITYRow>
{
	public readonly IDbField DSDBM_DMR_NETWORK_IDENTITY_NETWORK_ID;
	public readonly IDbField DSDBM_DMR_TX_VOICE_HEADERS;

	/// <summary>
	/// Registers under number 164 with two integer columns.
	/// </summary>
	public DSDBM_DMR_NETWORK_IDENTITY(IDbPartition partition) : base(164, partition)
	{
		DSDBM_DMR_NETWORK_IDENTITY_NETWORK_ID = GetField(nameof(DSDBM_DMR_NETWORK_IDENTITY_NETWORK_ID));
		DSDBM_DMR_TX_VOICE_HEADERS = GetField(nameof(DSDBM_DMR_TX_VOICE_HEADERS));
	}
}

/// <summary>
/// Both properties are plain Int32 pass-throughs to the parent's Long accessors at RecordNumber.
/// </summary>
public class DSDBM_DMR_NETWORK_IDENTITYRow : Row<DSDBM_DMR_NETWORK_IDENTITY>
{
	public Int32 DSDBM_DMR_NETWORK_IDENTITY_NETWORK_ID
	{
		get { return Parent.DSDBM_DMR_NETWORK_IDENTITY_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_NETWORK_IDENTITY_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
	}

	public Int32 DSDBM_DMR_TX_VOICE_HEADERS
	{
		get { return Parent.DSDBM_DMR_TX_VOICE_HEADERS.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_TX_VOICE_HEADERS.set_ValueLongUnsafe(RecordNumber, value); }
	}
}

//--

public class DSDBM_DMR_TRUNKED_CHANNEL_SETTINGS : DataSchemaItem<DSDBM_DMR_TRUNKED_CHANNEL_SETTINGSRow>
{
	public readonly IDbField DSDBM_DMR_NOISE_BLANKER;
	public readonly IDbField DSDBM_DMR_CHANNELS_NETWORK_ID;

	/// <summary>
	/// Registers under number 165 and resolves one enum column and one integer column.
	/// </summary>
	public DSDBM_DMR_TRUNKED_CHANNEL_SETTINGS(IDbPartition partition) : base(165, partition)
	{
		DSDBM_DMR_NOISE_BLANKER = GetField(nameof(DSDBM_DMR_NOISE_BLANKER));
		DSDBM_DMR_CHANNELS_NETWORK_ID = GetField(nameof(DSDBM_DMR_CHANNELS_NETWORK_ID));
	}
}

public class DSDBM_DMR_TRUNKED_CHANNEL_SETTINGSRow : Row<DSDBM_DMR_TRUNKED_CHANNEL_SETTINGS>
{
	/// <summary>
	/// Stored as an integer and cast to dsdbm_enable_t on read. Any integer written through another
	/// path is returned as that enum value even if it names no member.
	/// </summary>
	public dsdbm_enable_t DSDBM_DMR_NOISE_BLANKER
	{
		get { return (dsdbm_enable_t)Parent.DSDBM_DMR_NOISE_BLANKER.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_NOISE_BLANKER.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
	}

	public Int32 DSDBM_DMR_CHANNELS_NETWORK_ID
	{
		get { return Parent.DSDBM_DMR_CHANNELS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_CHANNELS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
	}
}

//--

public class DSDBM_DMR_NETWORK_PARAMS : DataSchemaItem<DSDBM_DMR_NETWORK_PARAMSRow>
{
	/// <summary>
	/// The largest layout in this file, registered under number 166. It holds integer, enum,
	/// numeric-list and text columns, and every one is resolved by name in the constructor.
	/// </summary>
	public readonly IDbField DSDBM_DMR_NETWORK_PARAMS_NETWORK_ID;
	public readonly IDbField DSDBM_DMR_NW;
	public readonly IDbField DSDBM_DMR_ND1;
	public readonly IDbField DSDBM_DMR_ND2;
	public readonly IDbField DSDBM_DMR_NE;
	public readonly IDbField DSDBM_DMR_NR;
	public readonly IDbField DSDBM_DMR_TC;
	public readonly IDbField DSDBM_DMR_TD;
	public readonly IDbField DSDBM_DMR_TJ;
	public readonly IDbField DSDBM_DMR_TT;
	public readonly IDbField DSDBM_DMR_TW;
	public readonly IDbField DSDBM_DMR_STUN_REQUIRES_AUTH;
	public readonly IDbField DSDBM_DMR_STUN_ENABLED;
	public readonly IDbField DSDBM_DMR_AUTH_KEY_STATE;
	/// <summary>
	/// The key data column is read and written as a VLong list rather than a single integer; the
	/// row property uses the NumList accessors for it.
	/// </summary>
	public readonly IDbField DSDBM_DMR_AUTH_KEY_DATA;
	public readonly IDbField DSDBM_DMR_REGISTRATION_TIMEOUT;
	/// <summary>
	/// A separate text column resolved on its own. Nothing in this class links its contents to
	/// DSDBM_DMR_AUTH_KEY_DATA.
	/// </summary>
	public readonly IDbField DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL;

	/// <summary>
	/// Seventeen GetField calls, one per declared handle. Adding a column means declaring the field
	/// and resolving it here, or the readonly field stays null.
	/// </summary>
	public DSDBM_DMR_NETWORK_PARAMS(IDbPartition partition) : base(166, partition)
	{
		DSDBM_DMR_NETWORK_PARAMS_NETWORK_ID = GetField(nameof(DSDBM_DMR_NETWORK_PARAMS_NETWORK_ID));
		DSDBM_DMR_NW = GetField(nameof(DSDBM_DMR_NW));
		DSDBM_DMR_ND1 = GetField(nameof(DSDBM_DMR_ND1));
		DSDBM_DMR_ND2 = GetField(nameof(DSDBM_DMR_ND2));
		DSDBM_DMR_NE = GetField(nameof(DSDBM_DMR_NE));
		DSDBM_DMR_NR = GetField(nameof(DSDBM_DMR_NR));
		DSDBM_DMR_TC = GetField(nameof(DSDBM_DMR_TC));
		DSDBM_DMR_TD = GetField(nameof(DSDBM_DMR_TD));
		DSDBM_DMR_TJ = GetField(nameof(DSDBM_DMR_TJ));
		DSDBM_DMR_TT = GetField(nameof(DSDBM_DMR_TT));
		DSDBM_DMR_TW = GetField(nameof(DSDBM_DMR_TW));
		DSDBM_DMR_STUN_REQUIRES_AUTH = GetField(nameof(DSDBM_DMR_STUN_REQUIRES_AUTH));
		DSDBM_DMR_STUN_ENABLED = GetField(nameof(DSDBM_DMR_STUN_ENABLED));
		DSDBM_DMR_AUTH_KEY_STATE = GetField(nameof(DSDBM_DMR_AUTH_KEY_STATE));
		DSDBM_DMR_AUTH_KEY_DATA = GetField(nameof(DSDBM_DMR_AUTH_KEY_DATA));
		DSDBM_DMR_REGISTRATION_TIMEOUT = GetField(nameof(DSDBM_DMR_REGISTRATION_TIMEOUT));
		DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL = GetField(nameof(DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL));
	}
}

/// <summary>
/// Row view over DSDBM_DMR_NETWORK_PARAMS. Most properties are Int32 pass-throughs; the exceptions
/// are covered where they appear.
/// </summary>
public class DSDBM_DMR_NETWORK_PARAMSRow : Row<DSDBM_DMR_NETWORK_PARAMS>
{
	public Int32 DSDBM_DMR_NETWORK_PARAMS_NETWORK_ID
	{
		get { return Parent.DSDBM_DMR_NETWORK_PARAMS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_NETWORK_PARAMS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
	}

	public Int32 DSDBM_DMR_NW
	{
		get { return Parent.DSDBM_DMR_NW.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_NW.set_ValueLongUnsafe(RecordNumber, value); }
	}

	public Int32 DSDBM_DMR_ND1
	{
		get { return Parent.DSDBM_DMR_ND1.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_ND1.set_ValueLongUnsafe(RecordNumber, value); }
	}

	public Int32 DSDBM_DMR_ND2
	{
		get { return Parent.DSDBM_DMR_ND2.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_ND2.set_ValueLongUnsafe(RecordNumber, value); }
	}

	public Int32 DSDBM_DMR_NE
	{
		get { return Parent.DSDBM_DMR_NE.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_NE.set_ValueLongUnsafe(RecordNumber, value); }
	}

	public Int32 DSDBM_DMR_NR
	{
		get { return Parent.DSDBM_DMR_NR.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_NR.set_ValueLongUnsafe(RecordNumber, value); }
	}

	public Int32 DSDBM_DMR_TC
	{
		get { return Parent.DSDBM_DMR_TC.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_TC.set_ValueLongUnsafe(RecordNumber, value); }
	}

	public Int32 DSDBM_DMR_TD
	{
		get { return Parent.DSDBM_DMR_TD.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_TD.set_ValueLongUnsafe(RecordNumber, value); }
	}

	public Int32 DSDBM_DMR_TJ
	{
		get { return Parent.DSDBM_DMR_TJ.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_TJ.set_ValueLongUnsafe(RecordNumber, value); }
	}

	public Int32 DSDBM_DMR_TT
	{
		get { return Parent.DSDBM_DMR_TT.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_TT.set_ValueLongUnsafe(RecordNumber, value); }
	}

	public Int32 DSDBM_DMR_TW
	{
		get { return Parent.DSDBM_DMR_TW.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_TW.set_ValueLongUnsafe(RecordNumber, value); }
	}

	/// <summary>
	/// Both STUN columns share the dsdbm_enable_t cast pattern and are stored independently; this
	/// class does not make one depend on the other.
	/// </summary>
	public dsdbm_enable_t DSDBM_DMR_STUN_REQUIRES_AUTH
	{
		get { return (dsdbm_enable_t)Parent.DSDBM_DMR_STUN_REQUIRES_AUTH.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_STUN_REQUIRES_AUTH.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
	}

	public dsdbm_enable_t DSDBM_DMR_STUN_ENABLED
	{
		get { return (dsdbm_enable_t)Parent.DSDBM_DMR_STUN_ENABLED.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_STUN_ENABLED.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
	}

	/// <summary>
	/// Key state is stored as an integer and exposed as cpdmcr_cryptoKeyState_t through an
	/// unchecked cast in each direction.
	/// </summary>
	public cpdmcr_cryptoKeyState_t DSDBM_DMR_AUTH_KEY_STATE
	{
		get { return (cpdmcr_cryptoKeyState_t)Parent.DSDBM_DMR_AUTH_KEY_STATE.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_AUTH_KEY_STATE.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
	}

	/// <summary>
	/// Get and set hand a whole VLong to and from the parent's field at this RecordNumber, using
	/// the numeric-list accessors instead of the scalar ones.
	/// </summary>
	public VLong DSDBM_DMR_AUTH_KEY_DATA
	{
		get { return Parent.DSDBM_DMR_AUTH_KEY_DATA.get_ValueNumListUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_AUTH_KEY_DATA.set_ValueNumListUnsafe(RecordNumber, value); }
	}

	/// <summary>
	/// Plain integer column; no unit or bounds are applied in this accessor.
	/// </summary>
	public Int32 DSDBM_DMR_REGISTRATION_TIMEOUT
	{
		get { return Parent.DSDBM_DMR_REGISTRATION_TIMEOUT.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_REGISTRATION_TIMEOUT.set_ValueLongUnsafe(RecordNumber, value); }
	}

	/// <summary>
	/// Text counterpart read through the String accessors. It is a distinct field handle from the
	/// VLong key data above.
	/// </summary>
	public String DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL
	{
		get { return Parent.DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL.get_ValueStringUnsafe(RecordNumber); }
		set { Parent.DSDBM_DMR_AUTH_KEY_DATA_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value); }
	}
}

//--

public class DSDBM_DMR_DATA_PARAMETERS : DataSchemaItem<DSDBM_DMR_DATA_PARAMETERSRow>
{
	/// <summary>
	/// Twenty-eight column handles for the layout registered under number 167, covering GPS
	/// reporting, trunking profile, IP packet data and team location settings.
	/// </summary>
	public readonly IDbField DSDBM_DMR_DATA_PARAMS_NETWORK_ID;
	public readonly IDbField DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE;
	public readonly IDbField DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE;
	public readonly IDbField DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL;
	public readonly IDbField DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST;
	public readonly IDbField DSDBM_GPS_DURING_VOICE_CALL;
	public readonly IDbField DSDBM_GPS_FORMAT;
	public readonly IDbField DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL;
	public readonly IDbField DSDBM_DMR_TRUNKED_TRU_PROFILE_ID;
	public readonly IDbField DSDBM_DMR_TRUNKED_TRU_PROFILE_RECORD;
	public readonly IDbField DSDBM_DMR_IP_PACKET_DATA_SERVICES;
	/// <summary>
	/// The air interface address appears as several separate columns: this one, a string form and
	/// four numbered parts. Each is resolved and stored independently, and nothing here keeps them
	/// consistent with one another.
	/// </summary>
	public readonly IDbField DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS;
	public readonly IDbField DSDBM_DMR_IP_ADDRESSING_TYPE;
	public readonly IDbField DSDBM_DMR_NAT_LIST_SET_ID;
	public readonly IDbField DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT;
	public readonly IDbField DSDBM_DMR_TIME_TO_LIVE;
	public readonly IDbField DSDBM_DMR_QUEUE_SIZE;
	public readonly IDbField DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING;
	public readonly IDbField DSDBM_DMR_LAYER_TWO_TRANSMISSION_CONFIRMED;
	public readonly IDbField DSDBM_DMR_LINK_CONTROL_IDLE_TIMER;
	public readonly IDbField DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA;
	public readonly IDbField DSDBM_EMBEDDED_GPS_FORMAT;
	public readonly IDbField DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT;
	public readonly IDbField DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_STRING;
	public readonly IDbField DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM1;
	public readonly IDbField DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM2;
	public readonly IDbField DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM3;
	public readonly IDbField DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM4;

	/// <summary>
	/// Resolves every declared handle by its nameof name after the base is set up with 167 and the
	/// partition. Each handle must be assigned here because the fields are readonly.
	/// </summary>
	public DSDBM_DMR_DATA_PARAMETERS(IDbPartition partition) : base(167, partition)
	{
		DSDBM_DMR_DATA_PARAMS_NETWORK_ID = GetField(nameof(DSDBM_DMR_DATA_PARAMS_NETWORK_ID));
		DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE = GetField(nameof(DSDBM_GPS_SUPPLEMENTARY_DATA_INDIVIDUAL_VOICE));
		DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE = GetField(nameof(DSDBM_GPS_SUPPLEMENTARY_DATA_GROUP_VOICE));
		DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL = GetField(nameof(DSDBM_GPS_SUPPLEMENTARY_DATA_DISPATCHER_CALL));
		DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST = GetField(nameof(DSDBM_GPS_SUPPLEMENTARY_DATA_SHORT_DATA_POLL_REQUEST));
		DSDBM_GPS_DURING_VOICE_CALL = GetField(nameof(DSDBM_GPS_DURING_VOICE_CALL));
		DSDBM_GPS_FORMAT = GetField(nameof(DSDBM_GPS_FORMAT));
		DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL = GetField(nameof(DSDBM_GPS_SUPPLEMENTARY_DATA_EMERGENCY_CALL));
		DSDBM_DMR_TRUNKED_TRU_PROFILE_ID = GetField(nameof(DSDBM_DMR_TRUNKED_TRU_PROFILE_ID));
		DSDBM_DMR_TRUNKED_TRU_PROFILE_RECORD = GetField(nameof(DSDBM_DMR_TRUNKED_TRU_PROFILE_RECORD));
		DSDBM_DMR_IP_PACKET_DATA_SERVICES = GetField(nameof(DSDBM_DMR_IP_PACKET_DATA_SERVICES));
		DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS = GetField(nameof(DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS));
		DSDBM_DMR_IP_ADDRESSING_TYPE = GetField(nameof(DSDBM_DMR_IP_ADDRESSING_TYPE));
		DSDBM_DMR_NAT_LIST_SET_ID = GetField(nameof(DSDBM_DMR_NAT_LIST_SET_ID));
		DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT = GetField(nameof(DSDBM_DMR_MAXIMUM_TRANSMISSION_UNIT));
		DSDBM_DMR_TIME_TO_LIVE = GetField(nameof(DSDBM_DMR_TIME_TO_LIVE));
		DSDBM_DMR_QUEUE_SIZE = GetField(nameof(DSDBM_DMR_QUEUE_SIZE));
		DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING = GetField(nameof(DSDBM_DMR_PAYLOAD_CHANNEL_ENCODING));
		DSDBM_DMR_LAYER_TWO_TRANSMISSION_CONFIRMED = GetField(nameof(DSDBM_DMR_LAYER_TWO_TRANSMISSION_CONFIRMED));
		DSDBM_DMR_LINK_CONTROL_IDLE_TIMER = GetField(nameof(DSDBM_DMR_LINK_CONTROL_IDLE_TIMER));
		DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA = GetField(nameof(DSDBM_DMR_IP_REQUEST_DUAL_SLOT_DATA));
		DSDBM_EMBEDDED_GPS_FORMAT = GetField(nameof(DSDBM_EMBEDDED_GPS_FORMAT));
		DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT = GetField(nameof(DSDBM_DMR_TEAM_LOCATION_DATA_FORMAT));
		// The string and numbered address columns are looked up exactly like every other column
		// here; their names are the only thing that groups them.
		DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_STRING = GetField(nameof(DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_STRING));
		DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM1 = GetField(nameof(DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM1));
		DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM2 = GetField(nameof(DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM2));
		DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM3 = GetField(nameof(DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM3));
		DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM4 = GetField(nameof(DSDBM_DMR_AIR_INTERFACE_IP_ADDRESS_NUM4));
	}
}
}
