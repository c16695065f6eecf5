/*
 * Gives typed, per-record access to the columns of a DSDBM_DATA table. Each property reads or
 * writes one cell: the column with the same name on Parent, at index RecordNumber, both inherited
 * from Row<DSDBM_DATA>. The class declares no fields, so a row object keeps no copy of its values.
 * Every get reads the column and every set writes straight back, so two row objects with the same
 * Parent and RecordNumber see each other's changes at once. Plain integers pass through unchanged,
 * enum settings are cast to int on write and back on read, and string and number-list columns use
 * their own accessor pairs.
 */
using System;
using Types.Vector;
using Garteno.DataSchema.Torso;


namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Every accessor dereferences Parent and indexes by RecordNumber, so both must point at a
	/// valid table and record before any property is touched. Nothing here checks ranges, nulls or
	/// enum membership before a value reaches the column.
	/// </summary>
	public class DSDBM_DATARow:Row<DSDBM_DATA>
	{
		/// <summary>
		/// Enum-backed pattern shared by most properties below: the setter stores (int)value and
		/// the getter casts the stored integer back, so a member written as 1 reads back as that
		/// same member. C# allows casting any integer to an enum, so a stored number with no
		/// matching dsdbm_enable_t member comes back as an unnamed value, not an exception.
		/// </summary>
		public dsdbm_enable_t DSDBM_DATA_OPTIONS_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_OPTIONS_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			// The explicit (int) cast is required because C# has no implicit conversion from an
			// enum to int.
			set { Parent.DSDBM_DATA_OPTIONS_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// Plain integer column: the value passes through unchanged in both directions and is not
		/// range-checked here. A negative or oversized character code is stored exactly as given.
		/// </summary>
		public Int32 DSDBM_DATA_XON_CHARACTER 
		{ 
			get {  return Parent.DSDBM_DATA_XON_CHARACTER.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_XON_CHARACTER.set_ValueLongUnsafe(RecordNumber, value); } 
		}

		/// <summary>
		/// Kept in its own column, separate from DSDBM_DATA_XOFF_HEX further down. Writing this
		/// property does not update that string, and writing that string does not update this one.
		/// </summary>
		public Int32 DSDBM_DATA_XOFF_CHARACTER 
		{ 
			get {  return Parent.DSDBM_DATA_XOFF_CHARACTER.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_XOFF_CHARACTER.set_ValueLongUnsafe(RecordNumber, value); } 
		}

		/// <summary>
		/// Typed as rdclcc_userMode_t rather than dsdbm_enable_t, but stored the same way:
		/// (int)value on write and a cast back on read.
		/// </summary>
		public rdclcc_userMode_t DSDBM_DATA_POWER_UP_STATE 
		{ 
			get {  return (rdclcc_userMode_t)Parent.DSDBM_DATA_POWER_UP_STATE.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_POWER_UP_STATE.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// String column reached through the string accessor pair. This class passes the value,
		/// including null, to the column unchanged, and it never touches DSDBM_DATA_IDENTITY_UI,
		/// which is a separate column.
		/// </summary>
		public string DSDBM_DATA_IDENTITY 
		{ 
			get {  return Parent.DSDBM_DATA_IDENTITY.get_ValueStringUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_IDENTITY.set_ValueStringUnsafe(RecordNumber, value); } 
		}

		/// <summary>
		/// Nothing here converts units, so the number stored is exactly the number read back. For
		/// example, setting 250 yields 250 on the next get.
		/// </summary>
		public Int32 DSDBM_DATA_LEAD_IN_DELAY 
		{ 
			get {  return Parent.DSDBM_DATA_LEAD_IN_DELAY.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_LEAD_IN_DELAY.set_ValueLongUnsafe(RecordNumber, value); } 
		}

		/// <summary>
		/// Stored as the integer value of the dsdbm_enable_t member, like the other flags. Each
		/// flag is an independent column, and setting one never changes another.
		/// </summary>
		public dsdbm_enable_t DSDBM_DATA_IGNORE_SUB_AUDIBLE 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_IGNORE_SUB_AUDIBLE.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_IGNORE_SUB_AUDIBLE.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_SDM_OPTIONS_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_SDM_OPTIONS_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_SDM_OPTIONS_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// The auto-ack delay and the wait-for-ack time below are independent integer columns.
		/// Nothing here enforces any ordering or relation between them.
		/// </summary>
		public Int32 DSDBM_DATA_SDM_AUTO_ACK_DELAY 
		{ 
			get {  return Parent.DSDBM_DATA_SDM_AUTO_ACK_DELAY.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_SDM_AUTO_ACK_DELAY.set_ValueLongUnsafe(RecordNumber, value); } 
		}

		public Int32 DSDBM_DATA_SDM_WAITFOR_ACK_TIME 
		{ 
			get {  return Parent.DSDBM_DATA_SDM_WAITFOR_ACK_TIME.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_SDM_WAITFOR_ACK_TIME.set_ValueLongUnsafe(RecordNumber, value); } 
		}

		/// <summary>
		/// The CM, TM and HSD prefixes each have their own baud-rate and flow-control columns, so
		/// writing one prefix's pair leaves the others as they were.
		/// </summary>
		public hwscom_baudRate_t DSDBM_DATA_CM_BAUD_RATE 
		{ 
			get {  return (hwscom_baudRate_t)Parent.DSDBM_DATA_CM_BAUD_RATE.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_CM_BAUD_RATE.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// Cast through hwscom_flowControl_t in both directions. A stored integer outside that enum
		/// still reads back without error, as an unnamed enum value.
		/// </summary>
		public hwscom_flowControl_t DSDBM_DATA_CM_FLOW_CONTROL 
		{ 
			get {  return (hwscom_flowControl_t)Parent.DSDBM_DATA_CM_FLOW_CONTROL.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_CM_FLOW_CONTROL.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public hwscom_baudRate_t DSDBM_DATA_TM_BAUD_RATE 
		{ 
			get {  return (hwscom_baudRate_t)Parent.DSDBM_DATA_TM_BAUD_RATE.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_TM_BAUD_RATE.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public hwscom_flowControl_t DSDBM_DATA_TM_FLOW_CONTROL 
		{ 
			get {  return (hwscom_flowControl_t)Parent.DSDBM_DATA_TM_FLOW_CONTROL.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_TM_FLOW_CONTROL.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public hwscom_baudRate_t DSDBM_DATA_HSD_BAUD_RATE 
		{ 
			get {  return (hwscom_baudRate_t)Parent.DSDBM_DATA_HSD_BAUD_RATE.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_HSD_BAUD_RATE.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public hwscom_flowControl_t DSDBM_DATA_HSD_FLOW_CONTROL 
		{ 
			get {  return (hwscom_flowControl_t)Parent.DSDBM_DATA_HSD_FLOW_CONTROL.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_HSD_FLOW_CONTROL.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// Typed as dsdbm_portId_t. The same enum types the RAP, radio-logging and DSB port columns
		/// further down, but each is stored in its own column, so two of them can hold the same
		/// port.
		/// </summary>
		public dsdbm_portId_t DSDBM_DATA_CCDI_PORT 
		{ 
			get {  return (dsdbm_portId_t)Parent.DSDBM_DATA_CCDI_PORT.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_CCDI_PORT.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_IGNORE_ESC_SEQ_IN_TMODE 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_IGNORE_ESC_SEQ_IN_TMODE.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_IGNORE_ESC_SEQ_IN_TMODE.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// Separate column from DSDBM_DATA_LEAD_IN_DELAY and from the THSD lead-in and lead-out
		/// delays below. This class keeps no link between any of them.
		/// </summary>
		public Int32 DSDBM_DATA_LEAD_OUT_DELAY 
		{ 
			get {  return Parent.DSDBM_DATA_LEAD_OUT_DELAY.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_LEAD_OUT_DELAY.set_ValueLongUnsafe(RecordNumber, value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_THSD_MODEM_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_THSD_MODEM_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_THSD_MODEM_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_THSD_LAYER2_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_THSD_LAYER2_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_THSD_LAYER2_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_FFSK_TONE_BLANKING 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_FFSK_TONE_BLANKING.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_FFSK_TONE_BLANKING.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_THSD_FORWARD_ERROR_CORRECTION 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_THSD_FORWARD_ERROR_CORRECTION.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_THSD_FORWARD_ERROR_CORRECTION.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// THSD lead-in delay, held apart from the general lead-in delay above. Setting one does
		/// not change the other.
		/// </summary>
		public Int32 DSDBM_DATA_THSD_LEAD_IN_DELAY 
		{ 
			get {  return Parent.DSDBM_DATA_THSD_LEAD_IN_DELAY.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_THSD_LEAD_IN_DELAY.set_ValueLongUnsafe(RecordNumber, value); } 
		}

		public Int32 DSDBM_DATA_THSD_LEAD_OUT_DELAY 
		{ 
			get {  return Parent.DSDBM_DATA_THSD_LEAD_OUT_DELAY.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_THSD_LEAD_OUT_DELAY.set_ValueLongUnsafe(RecordNumber, value); } 
		}

		/// <summary>
		/// The CCDI message flags here and further down are separate columns from
		/// DSDBM_DATA_CCDI_ENABLED. This class does not make them depend on that master flag.
		/// </summary>
		public dsdbm_enable_t DSDBM_DATA_CCDI_PROGRESS_MESSAGES_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_CCDI_PROGRESS_MESSAGES_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_CCDI_PROGRESS_MESSAGES_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_CCDI_SELCALL_OUTPUT_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_CCDI_SELCALL_OUTPUT_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_CCDI_SELCALL_OUTPUT_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_CCDI_SDM_OUTPUT_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_CCDI_SDM_OUTPUT_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_CCDI_SDM_OUTPUT_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_SDM_ENCODE_CALLER_ID_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_SDM_ENCODE_CALLER_ID_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_SDM_ENCODE_CALLER_ID_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_SDM_DECODE_CALLER_ID_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_SDM_DECODE_CALLER_ID_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_SDM_DECODE_CALLER_ID_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_THSD_WIDEBAND_MODEM_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_THSD_WIDEBAND_MODEM_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_THSD_WIDEBAND_MODEM_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_SDM_INDICATOR_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_SDM_INDICATOR_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_SDM_INDICATOR_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_SDM_AUTO_ACK_TX_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_SDM_AUTO_ACK_TX_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_SDM_AUTO_ACK_TX_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_SDM_AUTO_ACK_RX_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_SDM_AUTO_ACK_RX_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_SDM_AUTO_ACK_RX_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// Enable flag for CCDI, stored like the other dsdbm_enable_t columns. It does not switch
		/// off or reset the related CCDI flags when changed.
		/// </summary>
		public dsdbm_enable_t DSDBM_DATA_CCDI_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_CCDI_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_CCDI_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_RAP_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_RAP_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_RAP_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// The RAP port, its baud rate and its link-layer type are three independent columns.
		/// Writing one leaves the other two as they were.
		/// </summary>
		public dsdbm_portId_t DSDBM_RAP_SERIAL_PORT 
		{ 
			get {  return (dsdbm_portId_t)Parent.DSDBM_RAP_SERIAL_PORT.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_RAP_SERIAL_PORT.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public hwscom_baudRate_t DSDBM_RAP_SERIAL_PORT_BAUD_RATE 
		{ 
			get {  return (hwscom_baudRate_t)Parent.DSDBM_RAP_SERIAL_PORT_BAUD_RATE.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_RAP_SERIAL_PORT_BAUD_RATE.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// Uses psmp_linkLayerType_t, a different enum from the dsdbm ones, with the same int
		/// round-trip.
		/// </summary>
		public psmp_linkLayerType_t DSDBM_RAP_LINK_LAYER_TYPE 
		{ 
			get {  return (psmp_linkLayerType_t)Parent.DSDBM_RAP_LINK_LAYER_TYPE.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_RAP_LINK_LAYER_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public Int32 DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY 
		{ 
			get {  return Parent.DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY.set_ValueLongUnsafe(RecordNumber, value); } 
		}

		/// <summary>
		/// Typed as dsdbm_confirm_t and round-tripped through its integer value like the enable
		/// flags.
		/// </summary>
		public dsdbm_confirm_t DSDBM_DATA_APCO_CAI_CCDI_TYPE 
		{ 
			get {  return (dsdbm_confirm_t)Parent.DSDBM_DATA_APCO_CAI_CCDI_TYPE.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_APCO_CAI_CCDI_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// Integer form of the SAP. DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX below is its own string
		/// column, and this setter does not refresh it.
		/// </summary>
		public Int32 DSDBM_DATA_APCO_CAI_CCDI_SAP 
		{ 
			get {  return Parent.DSDBM_DATA_APCO_CAI_CCDI_SAP.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_APCO_CAI_CCDI_SAP.set_ValueLongUnsafe(RecordNumber, value); } 
		}

		/// <summary>
		/// Integer destination address. DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING is a
		/// separate column, so the two can differ unless a caller writes both.
		/// </summary>
		public Int32 DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR 
		{ 
			get {  return Parent.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR.set_ValueLongUnsafe(RecordNumber, value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public Int32 DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS 
		{ 
			get {  return Parent.DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS.set_ValueLongUnsafe(RecordNumber, value); } 
		}

		public Int32 DSDBM_DATA_UART_WRITE_DELAY 
		{ 
			get {  return Parent.DSDBM_DATA_UART_WRITE_DELAY.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_UART_WRITE_DELAY.set_ValueLongUnsafe(RecordNumber, value); } 
		}

		/// <summary>
		/// Typed as cpspda_ffskBaudRate_t, not hwscom_baudRate_t like the serial-port rates. Values
		/// of the two enums cannot be swapped through these typed properties without an explicit
		/// cast.
		/// </summary>
		public cpspda_ffskBaudRate_t DSDBM_DATA_FFSK_BAUD_RATE 
		{ 
			get {  return (cpspda_ffskBaudRate_t)Parent.DSDBM_DATA_FFSK_BAUD_RATE.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_FFSK_BAUD_RATE.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_MAX_INITIAL_FRAME_LENGTH 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_MAX_INITIAL_FRAME_LENGTH.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_MAX_INITIAL_FRAME_LENGTH.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// Logging destination enum. The logging port, baud rate and content flags that follow are
		/// each stored separately and are not cleared here when the destination changes.
		/// </summary>
		public dsdbm_radioLoggingDestination_t DSDBM_RADIO_LOGGING_DESTINATION 
		{ 
			get {  return (dsdbm_radioLoggingDestination_t)Parent.DSDBM_RADIO_LOGGING_DESTINATION.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_RADIO_LOGGING_DESTINATION.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_portId_t DSDBM_RADIO_LOGGING_PORT 
		{ 
			get {  return (dsdbm_portId_t)Parent.DSDBM_RADIO_LOGGING_PORT.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_RADIO_LOGGING_PORT.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public hwscom_baudRate_t DSDBM_RADIO_LOGGING_PORT_BAUD_RATE 
		{ 
			get {  return (hwscom_baudRate_t)Parent.DSDBM_RADIO_LOGGING_PORT_BAUD_RATE.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_RADIO_LOGGING_PORT_BAUD_RATE.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// The radio-logging content flags (quality of service, hardware diagnostics, location, key
		/// presses, initial state) are independent dsdbm_enable_t columns.
		/// </summary>
		public dsdbm_enable_t DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_RADIO_LOGGING_LOCATION 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_RADIO_LOGGING_LOCATION.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_RADIO_LOGGING_LOCATION.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_RADIO_LOGGING_KEY_PRESSES 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_RADIO_LOGGING_KEY_PRESSES.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_RADIO_LOGGING_KEY_PRESSES.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_enable_t DSDBM_RADIO_LOGGING_INITIAL_STATE 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_RADIO_LOGGING_INITIAL_STATE.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_RADIO_LOGGING_INITIAL_STATE.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// Unlike the scalar properties, this column holds a VLong number list. It is read and
		/// written through the NumList accessor pair instead of the Long or String pairs.
		/// </summary>
		public VLong DSDBM_CUSTOM_FILE_1_MD5 
		{ 
			get {  return Parent.DSDBM_CUSTOM_FILE_1_MD5.get_ValueNumListUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_CUSTOM_FILE_1_MD5.set_ValueNumListUnsafe(RecordNumber, value); } 
		}

		/// <summary>
		/// Same form as DSDBM_CUSTOM_FILE_1_MD5, but backed by its own column.
		/// </summary>
		public VLong DSDBM_CUSTOM_FILE_2_MD5 
		{ 
			get {  return Parent.DSDBM_CUSTOM_FILE_2_MD5.get_ValueNumListUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_CUSTOM_FILE_2_MD5.set_ValueNumListUnsafe(RecordNumber, value); } 
		}

		public dsdbm_enable_t DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// The DSB enable flag, port and flow control are three columns. Enabling here does not set
		/// or check the port or flow-control values.
		/// </summary>
		public dsdbm_enable_t DSDBM_DSB_SERIAL_PORT_ENABLED 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DSB_SERIAL_PORT_ENABLED.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DSB_SERIAL_PORT_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public dsdbm_portId_t DSDBM_DSB_SERIAL_PORT 
		{ 
			get {  return (dsdbm_portId_t)Parent.DSDBM_DSB_SERIAL_PORT.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DSB_SERIAL_PORT.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		public hwscom_flowControl_t DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL 
		{ 
			get {  return (hwscom_flowControl_t)Parent.DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// Flag column stored as the integer value of dsdbm_enable_t, handled the same way as the
		/// SDM flags above.
		/// </summary>
		public dsdbm_enable_t DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS 
		{ 
			get {  return (dsdbm_enable_t)Parent.DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS.set_ValueLongUnsafe(RecordNumber, (int)value); } 
		}

		/// <summary>
		/// String column apart from DSDBM_DATA_XON_CHARACTER. This class does no parsing or
		/// formatting between the hex text and the integer, so keeping them aligned is up to the
		/// caller.
		/// </summary>
		public string DSDBM_DATA_XON_HEX 
		{ 
			get {  return Parent.DSDBM_DATA_XON_HEX.get_ValueStringUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_XON_HEX.set_ValueStringUnsafe(RecordNumber, value); } 
		}

		/// <summary>
		/// Same relation to DSDBM_DATA_XOFF_CHARACTER as XON_HEX has to the XON character: separate
		/// storage with no conversion here.
		/// </summary>
		public string DSDBM_DATA_XOFF_HEX 
		{ 
			get {  return Parent.DSDBM_DATA_XOFF_HEX.get_ValueStringUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_XOFF_HEX.set_ValueStringUnsafe(RecordNumber, value); } 
		}

		/// <summary>
		/// Separate string column from DSDBM_DATA_IDENTITY. Setting either leaves the other
		/// unchanged.
		/// </summary>
		public string DSDBM_DATA_IDENTITY_UI 
		{ 
			get {  return Parent.DSDBM_DATA_IDENTITY_UI.get_ValueStringUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_IDENTITY_UI.set_ValueStringUnsafe(RecordNumber, value); } 
		}

		/// <summary>
		/// Held as a raw Int32 rather than a dsdbm_enable_t, so any integer passes through. This
		/// setter does not itself copy the SDM encode caller-ID flag into the decode one.
		/// </summary>
		public Int32 DSDBM_COPY_ENCODE_TO_DECODE 
		{ 
			get {  return Parent.DSDBM_COPY_ENCODE_TO_DECODE.get_ValueLongUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_COPY_ENCODE_TO_DECODE.set_ValueLongUnsafe(RecordNumber, value); } 
		}

		/// <summary>
		/// Hex-string column kept apart from the integer DSDBM_DATA_APCO_CAI_CCDI_SAP. No
		/// conversion between the two happens in this class.
		/// </summary>
		public string DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX 
		{ 
			get {  return Parent.DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX.get_ValueStringUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX.set_ValueStringUnsafe(RecordNumber, value); } 
		}

		/// <summary>
		/// String form of the destination address, stored independently of
		/// DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR. The value, null included, goes to the column
		/// as given.
		/// </summary>
		public string DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING 
		{ 
			get {  return Parent.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING.get_ValueStringUnsafe(RecordNumber) ;  } 
			set { Parent.DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING.set_ValueStringUnsafe(RecordNumber, value); } 
		}
	}

}
