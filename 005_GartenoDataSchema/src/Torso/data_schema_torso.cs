/*
 * Maps named columns of a partitioned table store onto typed C# properties, one schema class and
 * one row class per table. Each DataSchemaItem subclass passes a fixed numeric id and an
 * IDbPartition to its base constructor, then resolves every column it exposes by name through
 * GetField and keeps the handle in a readonly field. The matching Row class stores no values of
 * its own. Its properties go through Parent to those handles and read or write the slot at
 * RecordNumber, converting enum-typed columns to and from int. A row works only once its parent's
 * constructor has resolved the handles, and rows sharing a parent and record number read and write
 * the same stored values.
 */
using Types;
using Types.Vector;
using Garteno;


namespace Garteno.DataSchema.Torso {
/// <summary>
/// Typed view of one record of DSDBM_APCO_TRUNKED_CHANNELIDS. Every property forwards to the
/// parent's column handle of the same name at RecordNumber, so a read always returns the current
/// stored value rather than a snapshot taken when the row was made.
/// </summary>
public class DSDBM_APCO_TRUNKED_CHANNELIDSRow : Row<DSDBM_APCO_TRUNKED_CHANNELIDS> {
	/// <summary>
	/// Integer columns go through the Long accessor pair. The getter returns the accessor's result
	/// as int, and the setter passes the int straight through.
	/// </summary>
	public int DSDBM_APCO_TRUNKED_CHANNELID_MEMBER_LIST_ID {
		get { return Parent.DSDBM_APCO_TRUNKED_CHANNELID_MEMBER_LIST_ID.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_TRUNKED_CHANNELID_MEMBER_LIST_ID.set_ValueLongUnsafe(RecordNumber, value); }
	}


	public int DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER {
		get { return Parent.DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER.set_ValueLongUnsafe(RecordNumber, value); }
	}


	/// <summary>
	/// Floating-point columns use the Double accessor pair instead of the Long one. The C# property
	/// type must match the accessor pair chosen for the column.
	/// </summary>
	public double DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQUENCY {
		get { return Parent.DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQUENCY.get_ValueDoubleUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQUENCY.set_ValueDoubleUnsafe(RecordNumber, value); }
	}


	public int DSDBM_APCO_TRUNKED_CHANNEL_SPACING {
		get { return Parent.DSDBM_APCO_TRUNKED_CHANNEL_SPACING.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_TRUNKED_CHANNEL_SPACING.set_ValueLongUnsafe(RecordNumber, value); }
	}


	public int DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET {
		get { return Parent.DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET.set_ValueLongUnsafe(RecordNumber, value); }
	}


	/// <summary>
	/// Stored as an integer. The setter writes (int)value and the getter casts the stored number
	/// back. C# does not check that the number is a defined cpapcv_trunkedChannelType_t member, so
	/// an out-of-range stored value comes back unchanged.
	/// </summary>
	public cpapcv_trunkedChannelType_t DSDBM_APCO_TRUNKED_CHANNEL_TYPE {
		get { return (cpapcv_trunkedChannelType_t)Parent.DSDBM_APCO_TRUNKED_CHANNEL_TYPE.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_TRUNKED_CHANNEL_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
	}


	public string DSDBM_APCO_TRUNKED_CHANNEL_LABEL {
		get { return Parent.DSDBM_APCO_TRUNKED_CHANNEL_LABEL.get_ValueStringUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_TRUNKED_CHANNEL_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
	}


	/// <summary>
	/// A string column separate from the double base frequency above. Neither setter touches the
	/// other column, so code that changes one and expects the other to agree has to write both.
	/// </summary>
	public string DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI {
		get { return Parent.DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI.get_ValueStringUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value); }
	}


	/// <summary>
	/// Separate from the integer spacing column, with the same independence as the frequency pair:
	/// writing either one leaves the other as it was.
	/// </summary>
	public string DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI {
		get { return Parent.DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI.get_ValueStringUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI.set_ValueStringUnsafe(RecordNumber, value); }
	}


	/// <summary>
	/// Paired with the integer TX offset only by name. No code here converts between the two, so
	/// each must be set on its own.
	/// </summary>
	public string DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI {
		get { return Parent.DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI.get_ValueStringUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI.set_ValueStringUnsafe(RecordNumber, value); }
	}
}
 
 
 
/// <summary>
/// Schema for the trunked control channel table. It passes 232 and the partition to the base, and
/// exposes one handle per column for DSDBM_APCO_TRUNKED_CONTROL_CHANNELSRow to use.
/// </summary>
public class DSDBM_APCO_TRUNKED_CONTROL_CHANNELS : DataSchemaItem<DSDBM_APCO_TRUNKED_CONTROL_CHANNELSRow> {
	public readonly IDbField DSDBM_CC_CHANNEL_LIST_ID;
	public readonly IDbField DSDBM_APCO_TRUNKED_CC_RX_FREQUENCY;
	public readonly IDbField DSDBM_APCO_TRUNKED_CC_TX_FREQUENCY;
	public readonly IDbField DSDBM_APCO_TRUNKED_CC_CHANNEL_TYPE;
	public readonly IDbField DSDBM_APCO_TRUNKED_CC_LABEL_POINTER;
	public readonly IDbField DSDBM_APCO_CC_TX_FREQ_UI;
	public readonly IDbField DSDBM_APCO_CC_RX_FREQ_UI;
	public readonly IDbField DSDBM_APCO_CC_CHANNEL_TYPE_UI;
	public readonly IDbField DSDBM_APCO_CC_VFIELD_LABEL;

	/// <summary>
	/// The base constructor runs before this body, so the readonly handles are still null during
	/// it. Each GetField string must match the stored column name exactly, because renaming a C#
	/// field does not change the name that is looked up.
	/// </summary>
	public DSDBM_APCO_TRUNKED_CONTROL_CHANNELS(IDbPartition partition) : base(232, partition) {
		DSDBM_CC_CHANNEL_LIST_ID = GetField("DSDBM_CC_CHANNEL_LIST_ID");
		DSDBM_APCO_TRUNKED_CC_RX_FREQUENCY = GetField("DSDBM_APCO_TRUNKED_CC_RX_FREQUENCY");
		DSDBM_APCO_TRUNKED_CC_TX_FREQUENCY = GetField("DSDBM_APCO_TRUNKED_CC_TX_FREQUENCY");
		DSDBM_APCO_TRUNKED_CC_CHANNEL_TYPE = GetField("DSDBM_APCO_TRUNKED_CC_CHANNEL_TYPE");
		DSDBM_APCO_TRUNKED_CC_LABEL_POINTER = GetField("DSDBM_APCO_TRUNKED_CC_LABEL_POINTER");
		DSDBM_APCO_CC_TX_FREQ_UI = GetField("DSDBM_APCO_CC_TX_FREQ_UI");
		DSDBM_APCO_CC_RX_FREQ_UI = GetField("DSDBM_APCO_CC_RX_FREQ_UI");
		DSDBM_APCO_CC_CHANNEL_TYPE_UI = GetField("DSDBM_APCO_CC_CHANNEL_TYPE_UI");
		DSDBM_APCO_CC_VFIELD_LABEL = GetField("DSDBM_APCO_CC_VFIELD_LABEL");
	}
}


/// <summary>
/// Row accessors for the control channel table. They follow the same pattern as the trunked channel
/// ID row: every property reads or writes the parent's column at RecordNumber.
/// </summary>
public class DSDBM_APCO_TRUNKED_CONTROL_CHANNELSRow : Row<DSDBM_APCO_TRUNKED_CONTROL_CHANNELS> {
	public int DSDBM_CC_CHANNEL_LIST_ID {
		get { return Parent.DSDBM_CC_CHANNEL_LIST_ID.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_CC_CHANNEL_LIST_ID.set_ValueLongUnsafe(RecordNumber, value); }
	}


	/// <summary>
	/// The RX and TX frequencies are independent double columns. Nothing here relates one to the
	/// other or to the string _UI copies further down.
	/// </summary>
	public double DSDBM_APCO_TRUNKED_CC_RX_FREQUENCY {
		get { return Parent.DSDBM_APCO_TRUNKED_CC_RX_FREQUENCY.get_ValueDoubleUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_TRUNKED_CC_RX_FREQUENCY.set_ValueDoubleUnsafe(RecordNumber, value); }
	}


	public double DSDBM_APCO_TRUNKED_CC_TX_FREQUENCY {
		get { return Parent.DSDBM_APCO_TRUNKED_CC_TX_FREQUENCY.get_ValueDoubleUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_TRUNKED_CC_TX_FREQUENCY.set_ValueDoubleUnsafe(RecordNumber, value); }
	}


	/// <summary>
	/// Shares the enum type with DSDBM_APCO_CC_CHANNEL_TYPE_UI, but the two are separate columns
	/// and each setter writes only its own.
	/// </summary>
	public pscvcc_controlChannelType_t DSDBM_APCO_TRUNKED_CC_CHANNEL_TYPE {
		get { return (pscvcc_controlChannelType_t)Parent.DSDBM_APCO_TRUNKED_CC_CHANNEL_TYPE.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_TRUNKED_CC_CHANNEL_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
	}


	/// <summary>
	/// An integer column. This row does not follow it to DSDBM_APCO_CC_VFIELD_LABEL or to any other
	/// table, so a caller that needs the text must resolve it.
	/// </summary>
	public int DSDBM_APCO_TRUNKED_CC_LABEL_POINTER {
		get { return Parent.DSDBM_APCO_TRUNKED_CC_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_TRUNKED_CC_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value); }
	}


	public string DSDBM_APCO_CC_TX_FREQ_UI {
		get { return Parent.DSDBM_APCO_CC_TX_FREQ_UI.get_ValueStringUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_CC_TX_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value); }
	}


	public string DSDBM_APCO_CC_RX_FREQ_UI {
		get { return Parent.DSDBM_APCO_CC_RX_FREQ_UI.get_ValueStringUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_CC_RX_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value); }
	}


	/// <summary>
	/// Unlike the other _UI members, which are strings, this one is stored as an integer and cast
	/// to pscvcc_controlChannelType_t, with no check that the value is defined.
	/// </summary>
	public pscvcc_controlChannelType_t DSDBM_APCO_CC_CHANNEL_TYPE_UI {
		get { return (pscvcc_controlChannelType_t)Parent.DSDBM_APCO_CC_CHANNEL_TYPE_UI.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_CC_CHANNEL_TYPE_UI.set_ValueLongUnsafe(RecordNumber, (int)value); }
	}


	public string DSDBM_APCO_CC_VFIELD_LABEL {
		get { return Parent.DSDBM_APCO_CC_VFIELD_LABEL.get_ValueStringUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_CC_VFIELD_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
	}
}
 
 
 
/// <summary>
/// Schema for KMF profile records. It passes 233 to the base and resolves the columns that the row
/// class below reads: OTAR levels, timers, flags, the KMF address as a list, and four separate
/// address parts.
/// </summary>
public class DSDBM_APCO_KMF_PROFILES : DataSchemaItem<DSDBM_APCO_KMF_PROFILESRow> {
	public readonly IDbField DSDBM_APCO_KMF_PROFILE_ID;
	public readonly IDbField DSDBM_APCO_OTAR_RX_SECURITY_LEVEL;
	public readonly IDbField DSDBM_APCO_OTAR_TX_SECURITY_LEVEL;
	public readonly IDbField DSDBM_APCO_OTAR_KIND3_RSP_TIMER;
	public readonly IDbField DSDBM_APCO_OTAR_DLI;
	public readonly IDbField DSDBM_APCO_OTAR_KMF_IP_ADDRESS;
	public readonly IDbField DSDBM_APCO_OTAR_KMF_UDP_PORT;
	public readonly IDbField DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT;
	public readonly IDbField DSDBM_APCO_OTAR_KMF_REGISTRATION;
	public readonly IDbField DSDBM_APCO_OTAR_KMF_DEREGISTRATION;
	public readonly IDbField DSDBM_APCO_OTAR_KIND3_RETRY_COUNT;
	public readonly IDbField DSDBM_APCO_OTAR_INACTIVITY_TIMER;
	public readonly IDbField DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1;
	public readonly IDbField DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM2;
	public readonly IDbField DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM3;
	public readonly IDbField DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM4;
	public readonly IDbField DSDBM_KMF_PROFILE_IDTRACKER;

	/// <summary>
	/// Fields are resolved in declaration order. An entry whose name does not match a stored column
	/// yields whatever GetField returns for a missing name, and any row property using that handle
	/// then depends on that result.
	/// </summary>
	public DSDBM_APCO_KMF_PROFILES(IDbPartition partition) : base(233, partition) {
		DSDBM_APCO_KMF_PROFILE_ID = GetField("DSDBM_APCO_KMF_PROFILE_ID");
		DSDBM_APCO_OTAR_RX_SECURITY_LEVEL = GetField("DSDBM_APCO_OTAR_RX_SECURITY_LEVEL");
		DSDBM_APCO_OTAR_TX_SECURITY_LEVEL = GetField("DSDBM_APCO_OTAR_TX_SECURITY_LEVEL");
		DSDBM_APCO_OTAR_KIND3_RSP_TIMER = GetField("DSDBM_APCO_OTAR_KIND3_RSP_TIMER");
		DSDBM_APCO_OTAR_DLI = GetField("DSDBM_APCO_OTAR_DLI");
		DSDBM_APCO_OTAR_KMF_IP_ADDRESS = GetField("DSDBM_APCO_OTAR_KMF_IP_ADDRESS");
		DSDBM_APCO_OTAR_KMF_UDP_PORT = GetField("DSDBM_APCO_OTAR_KMF_UDP_PORT");
		DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT = GetField("DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT");
		DSDBM_APCO_OTAR_KMF_REGISTRATION = GetField("DSDBM_APCO_OTAR_KMF_REGISTRATION");
		DSDBM_APCO_OTAR_KMF_DEREGISTRATION = GetField("DSDBM_APCO_OTAR_KMF_DEREGISTRATION");
		DSDBM_APCO_OTAR_KIND3_RETRY_COUNT = GetField("DSDBM_APCO_OTAR_KIND3_RETRY_COUNT");
		DSDBM_APCO_OTAR_INACTIVITY_TIMER = GetField("DSDBM_APCO_OTAR_INACTIVITY_TIMER");
		DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1 = GetField("DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1");
		DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM2 = GetField("DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM2");
		DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM3 = GetField("DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM3");
		DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM4 = GetField("DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM4");
		// The lookup string here differs from the member name. The store column is found by
		// "KMFProfileIDID", so a search for the member's name will not find this binding.
		DSDBM_KMF_PROFILE_IDTRACKER = GetField("KMFProfileIDID");
	}
}


/// <summary>
/// Row accessors for KMF profiles. Enum-typed columns are cast to and from int in the same way as
/// the trunked channel type.
/// </summary>
public class DSDBM_APCO_KMF_PROFILESRow : Row<DSDBM_APCO_KMF_PROFILES> {
	public int DSDBM_APCO_KMF_PROFILE_ID {
		get { return Parent.DSDBM_APCO_KMF_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_KMF_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }
	}


	/// <summary>
	/// The RX and TX security levels share the dsdbm_otarSecurityLevel_t enum but are stored in
	/// separate columns, and are read and written independently.
	/// </summary>
	public dsdbm_otarSecurityLevel_t DSDBM_APCO_OTAR_RX_SECURITY_LEVEL {
		get { return (dsdbm_otarSecurityLevel_t)Parent.DSDBM_APCO_OTAR_RX_SECURITY_LEVEL.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_OTAR_RX_SECURITY_LEVEL.set_ValueLongUnsafe(RecordNumber, (int)value); }
	}


	public dsdbm_otarSecurityLevel_t DSDBM_APCO_OTAR_TX_SECURITY_LEVEL {
		get { return (dsdbm_otarSecurityLevel_t)Parent.DSDBM_APCO_OTAR_TX_SECURITY_LEVEL.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_OTAR_TX_SECURITY_LEVEL.set_ValueLongUnsafe(RecordNumber, (int)value); }
	}


	public int DSDBM_APCO_OTAR_KIND3_RSP_TIMER {
		get { return Parent.DSDBM_APCO_OTAR_KIND3_RSP_TIMER.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_OTAR_KIND3_RSP_TIMER.set_ValueLongUnsafe(RecordNumber, value); }
	}


	/// <summary>
	/// dsdbm_enable_t flags are stored as integers, like the other enum columns. Casting back does
	/// not check that the value is a defined member.
	/// </summary>
	public dsdbm_enable_t DSDBM_APCO_OTAR_DLI {
		get { return (dsdbm_enable_t)Parent.DSDBM_APCO_OTAR_DLI.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_OTAR_DLI.set_ValueLongUnsafe(RecordNumber, (int)value); }
	}


	/// <summary>
	/// The address is read and written as a VLong through the NumList accessors, the only
	/// list-valued column in this file. Setting it does not update the four NUM columns below, and
	/// setting those does not rebuild this list.
	/// </summary>
	public VLong DSDBM_APCO_OTAR_KMF_IP_ADDRESS {
		get { return Parent.DSDBM_APCO_OTAR_KMF_IP_ADDRESS.get_ValueNumListUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_OTAR_KMF_IP_ADDRESS.set_ValueNumListUnsafe(RecordNumber, value); }
	}


	/// <summary>
	/// Both UDP ports are plain integer columns. Nothing here checks their range before writing.
	/// </summary>
	public int DSDBM_APCO_OTAR_KMF_UDP_PORT {
		get { return Parent.DSDBM_APCO_OTAR_KMF_UDP_PORT.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_OTAR_KMF_UDP_PORT.set_ValueLongUnsafe(RecordNumber, value); }
	}


	public int DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT {
		get { return Parent.DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT.set_ValueLongUnsafe(RecordNumber, value); }
	}


	public dsdbm_enable_t DSDBM_APCO_OTAR_KMF_REGISTRATION {
		get { return (dsdbm_enable_t)Parent.DSDBM_APCO_OTAR_KMF_REGISTRATION.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_OTAR_KMF_REGISTRATION.set_ValueLongUnsafe(RecordNumber, (int)value); }
	}


	public dsdbm_enable_t DSDBM_APCO_OTAR_KMF_DEREGISTRATION {
		get { return (dsdbm_enable_t)Parent.DSDBM_APCO_OTAR_KMF_DEREGISTRATION.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_OTAR_KMF_DEREGISTRATION.set_ValueLongUnsafe(RecordNumber, (int)value); }
	}


	public int DSDBM_APCO_OTAR_KIND3_RETRY_COUNT {
		get { return Parent.DSDBM_APCO_OTAR_KIND3_RETRY_COUNT.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_OTAR_KIND3_RETRY_COUNT.set_ValueLongUnsafe(RecordNumber, value); }
	}


	public int DSDBM_APCO_OTAR_INACTIVITY_TIMER {
		get { return Parent.DSDBM_APCO_OTAR_INACTIVITY_TIMER.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_APCO_OTAR_INACTIVITY_TIMER.set_ValueLongUnsafe(RecordNumber, value); }
	}


	/// <summary>
	/// The four NUM columns are individual integers, each with its own getter and setter. Keeping
	/// them consistent with the VLong address above is left to the caller.
	/// </summary>
	public int DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1 {
		get { return Parent.DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1.set_ValueLongUnsafe(RecordNumber, value); }
	}


	public int DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM2 {
		get { return Parent.DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM2.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM2.set_ValueLongUnsafe(RecordNumber, value); }
	}


	public int DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM3 {
		get { return Parent.DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM3.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM3.set_ValueLongUnsafe(RecordNumber, value); }
	}


	public int DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM4 {
		get { return Parent.DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM4.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM4.set_ValueLongUnsafe(RecordNumber, value); }
	}


	/// <summary>
	/// Reads and writes the column resolved from "KMFProfileIDID" in the constructor, not a column
	/// named after this property.
	/// </summary>
	public int DSDBM_KMF_PROFILE_IDTRACKER {
		get { return Parent.DSDBM_KMF_PROFILE_IDTRACKER.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_KMF_PROFILE_IDTRACKER.set_ValueLongUnsafe(RecordNumber, value); }
	}
}
 
 
 
/// <summary>
/// Schema for phone call list sets, passed 234. It resolves an id, a label pointer and a label
/// column for DSDBM_PHONE_CALLLIST_SETRow.
/// </summary>
public class DSDBM_PHONE_CALLLIST_SET : DataSchemaItem<DSDBM_PHONE_CALLLIST_SETRow> {
	public readonly IDbField DSDBM_PHONE_CALLLIST_SET_ID;
	public readonly IDbField DSDBM_PHONE_CALLLIST_SET_LABEL_POINTER;
	public readonly IDbField DSDBM_PHONE_CALLLIST_SET_LABEL;

	public DSDBM_PHONE_CALLLIST_SET(IDbPartition partition) : base(234, partition) {
		DSDBM_PHONE_CALLLIST_SET_ID = GetField("DSDBM_PHONE_CALLLIST_SET_ID");
		DSDBM_PHONE_CALLLIST_SET_LABEL_POINTER = GetField("DSDBM_PHONE_CALLLIST_SET_LABEL_POINTER");
		DSDBM_PHONE_CALLLIST_SET_LABEL = GetField("DSDBM_PHONE_CALLLIST_SET_LABEL");
	}
}


/// <summary>
/// Row accessors for call list sets. The label pointer and the label string are separate columns,
/// and writing one leaves the other unchanged.
/// </summary>
public class DSDBM_PHONE_CALLLIST_SETRow : Row<DSDBM_PHONE_CALLLIST_SET> {
	public int DSDBM_PHONE_CALLLIST_SET_ID {
		get { return Parent.DSDBM_PHONE_CALLLIST_SET_ID.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_PHONE_CALLLIST_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
	}


	public int DSDBM_PHONE_CALLLIST_SET_LABEL_POINTER {
		get { return Parent.DSDBM_PHONE_CALLLIST_SET_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_PHONE_CALLLIST_SET_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value); }
	}


	public string DSDBM_PHONE_CALLLIST_SET_LABEL {
		get { return Parent.DSDBM_PHONE_CALLLIST_SET_LABEL.get_ValueStringUnsafe(RecordNumber); }
		set { Parent.DSDBM_PHONE_CALLLIST_SET_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
	}
}
 
 
 
/// <summary>
/// Schema for individual phone call strings, passed 235. Each record carries its own id and a
/// member set id alongside the dial string and label columns.
/// </summary>
public class DSDBM_PHONE_CALL : DataSchemaItem<DSDBM_PHONE_CALLRow> {
	public readonly IDbField DSDBM_PHONE_CALL_STRING;
	public readonly IDbField DSDBM_PHONE_CALL_STRING_ID;
	public readonly IDbField DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID;
	public readonly IDbField DSDBM_PHONE_CALL_STRING_LABEL_POINTER;
	public readonly IDbField DSDBM_PHONE_CALL_STRING_LABEL;

	public DSDBM_PHONE_CALL(IDbPartition partition) : base(235, partition) {
		DSDBM_PHONE_CALL_STRING = GetField("DSDBM_PHONE_CALL_STRING");
		DSDBM_PHONE_CALL_STRING_ID = GetField("DSDBM_PHONE_CALL_STRING_ID");
		DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID = GetField("DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID");
		DSDBM_PHONE_CALL_STRING_LABEL_POINTER = GetField("DSDBM_PHONE_CALL_STRING_LABEL_POINTER");
		DSDBM_PHONE_CALL_STRING_LABEL = GetField("DSDBM_PHONE_CALL_STRING_LABEL");
	}
}


/// <summary>
/// Row accessors for phone call strings. Each property touches only its own column at RecordNumber.
/// </summary>
public class DSDBM_PHONE_CALLRow : Row<DSDBM_PHONE_CALL> {
	public string DSDBM_PHONE_CALL_STRING {
		get { return Parent.DSDBM_PHONE_CALL_STRING.get_ValueStringUnsafe(RecordNumber); }
		set { Parent.DSDBM_PHONE_CALL_STRING.set_ValueStringUnsafe(RecordNumber, value); }
	}


	public int DSDBM_PHONE_CALL_STRING_ID {
		get { return Parent.DSDBM_PHONE_CALL_STRING_ID.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_PHONE_CALL_STRING_ID.set_ValueLongUnsafe(RecordNumber, value); }
	}


	/// <summary>
	/// An integer column holding the member set id. This row does not check it against any
	/// DSDBM_PHONE_CALLLIST_SET_ID value, so a dangling id is stored without complaint.
	/// </summary>
	public int DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID {
		get { return Parent.DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_PHONE_CALL_STRING_MEMBER_SET_ID.set_ValueLongUnsafe(RecordNumber, value); }
	}


	/// <summary>
	/// Like the other label pointers in this file, it is kept as a plain integer and is not
	/// resolved to DSDBM_PHONE_CALL_STRING_LABEL here.
	/// </summary>
	public int DSDBM_PHONE_CALL_STRING_LABEL_POINTER {
		get { return Parent.DSDBM_PHONE_CALL_STRING_LABEL_POINTER.get_ValueLongUnsafe(RecordNumber); }
		set { Parent.DSDBM_PHONE_CALL_STRING_LABEL_POINTER.set_ValueLongUnsafe(RecordNumber, value); }
	}


	public string DSDBM_PHONE_CALL_STRING_LABEL {
		get { return Parent.DSDBM_PHONE_CALL_STRING_LABEL.get_ValueStringUnsafe(RecordNumber); }
		set { Parent.DSDBM_PHONE_CALL_STRING_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
	}
}
 
 
 
}
