/*
 * Declares the column layout of one settings record type, whose rows are exposed as DSDBM_DATARow.
 * Building it over a partition resolves seventy-two field handles by stored name and keeps them in
 * readonly fields, so callers use a handle rather than a name string. The stored names come in two
 * styles: short mixed-case names such as DataXon, and names spelled the same as the field, as with
 * DSDBM_DATA_CCDI_ENABLED.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Fields are grouped by prefix: general data options, then RAP, APCO CAI CCDI, radio logging,
	/// custom file checksums and DSB serial port settings. The hex and UI variants near the end are
	/// separate columns, bound on their own rather than derived from the fields they resemble.
	/// </summary>
	public class DSDBM_DATA : DataSchemaItem<DSDBM_DATARow>
	{
		public readonly IDbField DSDBM_DATA_OPTIONS_ENABLED;
		public readonly IDbField DSDBM_DATA_XON_CHARACTER;
		public readonly IDbField DSDBM_DATA_XOFF_CHARACTER;
		public readonly IDbField DSDBM_DATA_POWER_UP_STATE;
		public readonly IDbField DSDBM_DATA_IDENTITY;
		public readonly IDbField DSDBM_DATA_LEAD_IN_DELAY;
		public readonly IDbField DSDBM_DATA_IGNORE_SUB_AUDIBLE;
		public readonly IDbField DSDBM_DATA_SDM_OPTIONS_ENABLED;
		public readonly IDbField DSDBM_DATA_SDM_AUTO_ACK_DELAY;
		public readonly IDbField DSDBM_DATA_SDM_WAITFOR_ACK_TIME;
		/// <summary>
		/// Baud rate and flow control come in separate pairs for CM, TM and HSD. Each pair is bound
		/// to its own stored columns, so writing one mode's rate does not touch the others.
		/// </summary>
		public readonly IDbField DSDBM_DATA_CM_BAUD_RATE;
		public readonly IDbField DSDBM_DATA_CM_FLOW_CONTROL;
		public readonly IDbField DSDBM_DATA_TM_BAUD_RATE;
		public readonly IDbField DSDBM_DATA_TM_FLOW_CONTROL;
		public readonly IDbField DSDBM_DATA_HSD_BAUD_RATE;
		public readonly IDbField DSDBM_DATA_HSD_FLOW_CONTROL;
		public readonly IDbField DSDBM_DATA_CCDI_PORT;
		public readonly IDbField DSDBM_DATA_IGNORE_ESC_SEQ_IN_TMODE;
		public readonly IDbField DSDBM_DATA_LEAD_OUT_DELAY;
		/// <summary>
		/// THSD settings are spread across the block: the modem and layer 2 switches here, FEC and
		/// delays just below, the wideband switch later, and the codeword count near the end. Each
		/// group uses a different stored naming style.
		/// </summary>
		public readonly IDbField DSDBM_DATA_THSD_MODEM_ENABLED;
		public readonly IDbField DSDBM_DATA_THSD_LAYER2_ENABLED;
		public readonly IDbField DSDBM_DATA_FFSK_TONE_BLANKING;
		public readonly IDbField DSDBM_DATA_THSD_FORWARD_ERROR_CORRECTION;
		public readonly IDbField DSDBM_DATA_THSD_LEAD_IN_DELAY;
		public readonly IDbField DSDBM_DATA_THSD_LEAD_OUT_DELAY;
		public readonly IDbField DSDBM_DATA_CCDI_PROGRESS_MESSAGES_ENABLED;
		public readonly IDbField DSDBM_DATA_CCDI_SELCALL_OUTPUT_ENABLED;
		public readonly IDbField DSDBM_DATA_CCDI_SDM_OUTPUT_ENABLED;
		public readonly IDbField DSDBM_DATA_SDM_ENCODE_CALLER_ID_ENABLED;
		public readonly IDbField DSDBM_DATA_SDM_DECODE_CALLER_ID_ENABLED;
		public readonly IDbField DSDBM_DATA_THSD_WIDEBAND_MODEM_ENABLED;
		public readonly IDbField DSDBM_DATA_SDM_INDICATOR_ENABLED;
		public readonly IDbField DSDBM_DATA_SDM_AUTO_ACK_TX_ENABLED;
		public readonly IDbField DSDBM_DATA_SDM_AUTO_ACK_RX_ENABLED;
		public readonly IDbField DSDBM_DATA_CCDI_ENABLED;
		public readonly IDbField DSDBM_DATA_RAP_ENABLED;
		/// <summary>
		/// The RAP port settings drop the DATA part of the prefix in both the field names and the
		/// stored names.
		/// </summary>
		public readonly IDbField DSDBM_RAP_SERIAL_PORT;
		public readonly IDbField DSDBM_RAP_SERIAL_PORT_BAUD_RATE;
		public readonly IDbField DSDBM_RAP_LINK_LAYER_TYPE;
		public readonly IDbField DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY;
		public readonly IDbField DSDBM_DATA_APCO_CAI_CCDI_TYPE;
		public readonly IDbField DSDBM_DATA_APCO_CAI_CCDI_SAP;
		public readonly IDbField DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR;
		public readonly IDbField DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED;
		public readonly IDbField DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS;
		public readonly IDbField DSDBM_DATA_UART_WRITE_DELAY;
		public readonly IDbField DSDBM_DATA_FFSK_BAUD_RATE;
		public readonly IDbField DSDBM_DATA_MAX_INITIAL_FRAME_LENGTH;
		public readonly IDbField DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED;
		public readonly IDbField DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED;
		public readonly IDbField DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE;
		/// <summary>
		/// Eight logging settings share the DSDBM_RADIO_LOGGING prefix, and each is bound to a
		/// stored column of exactly the same name.
		/// </summary>
		public readonly IDbField DSDBM_RADIO_LOGGING_DESTINATION;
		public readonly IDbField DSDBM_RADIO_LOGGING_PORT;
		public readonly IDbField DSDBM_RADIO_LOGGING_PORT_BAUD_RATE;
		public readonly IDbField DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE;
		public readonly IDbField DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS;
		public readonly IDbField DSDBM_RADIO_LOGGING_LOCATION;
		public readonly IDbField DSDBM_RADIO_LOGGING_KEY_PRESSES;
		public readonly IDbField DSDBM_RADIO_LOGGING_INITIAL_STATE;
		/// <summary>
		/// There are two checksum columns, one per custom file; this class only binds them and
		/// computes nothing.
		/// </summary>
		public readonly IDbField DSDBM_CUSTOM_FILE_1_MD5;
		public readonly IDbField DSDBM_CUSTOM_FILE_2_MD5;
		public readonly IDbField DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT;
		public readonly IDbField DSDBM_DSB_SERIAL_PORT_ENABLED;
		public readonly IDbField DSDBM_DSB_SERIAL_PORT;
		public readonly IDbField DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL;
		public readonly IDbField DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS;
		/// <summary>
		/// DataXonHex and DataXoffHex are their own stored columns beside DataXon and DataXoff.
		/// Nothing here keeps a character and its hex form in step, so any syncing has to happen in
		/// the code that uses them.
		/// </summary>
		public readonly IDbField DSDBM_DATA_XON_HEX;
		public readonly IDbField DSDBM_DATA_XOFF_HEX;
		/// <summary>
		/// DataIdentityUI is likewise bound separately from DataIdentity.
		/// </summary>
		public readonly IDbField DSDBM_DATA_IDENTITY_UI;
		public readonly IDbField DSDBM_COPY_ENCODE_TO_DECODE;
		/// <summary>
		/// The SAP and the destination address each have a second column, a hex form and a string
		/// form, bound by their full names like the originals.
		/// </summary>
		public readonly IDbField DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX;
		public readonly IDbField DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING;


		/// <summary>
		/// The base constructor runs with 9 and the partition before any GetField call, so the base
		/// is set up when the lookups run. Because the handles are readonly, this constructor is
		/// the only place they can be assigned, and a handle declared without an assignment stays
		/// null.
		/// </summary>
		public DSDBM_DATA(IDbPartition partition) : base(9, partition)
		{
			// The first thirty stored names use short mixed-case forms that do not match the field
			// names. To find a field's column in storage, use the string passed here, not the
			// field name.
			DSDBM_DATA_OPTIONS_ENABLED = GetField("DataOptionsEnabled");
			DSDBM_DATA_XON_CHARACTER = GetField("DataXon");
			DSDBM_DATA_XOFF_CHARACTER = GetField("DataXoff");
			DSDBM_DATA_POWER_UP_STATE = GetField("DataPowerupState");
			DSDBM_DATA_IDENTITY = GetField("DataIdentity");
			DSDBM_DATA_LEAD_IN_DELAY = GetField("DataLeadInDelay");
			DSDBM_DATA_IGNORE_SUB_AUDIBLE = GetField("DataIgnoreSubAud");
			DSDBM_DATA_SDM_OPTIONS_ENABLED = GetField("DataSDMOptionsEnabled");
			DSDBM_DATA_SDM_AUTO_ACK_DELAY = GetField("DataSDMAutoAckDelay");
			DSDBM_DATA_SDM_WAITFOR_ACK_TIME = GetField("DataSDMWaitForAck");
			DSDBM_DATA_CM_BAUD_RATE = GetField("DataCMBaudRate");
			DSDBM_DATA_CM_FLOW_CONTROL = GetField("DataCMFlowControl");
			DSDBM_DATA_TM_BAUD_RATE = GetField("DataTMBaudRate");
			DSDBM_DATA_TM_FLOW_CONTROL = GetField("DataTMFlowControl");
			DSDBM_DATA_HSD_BAUD_RATE = GetField("DataHSDBaudRate");
			DSDBM_DATA_HSD_FLOW_CONTROL = GetField("DataHSDFlowControl");
			DSDBM_DATA_CCDI_PORT = GetField("DataCCDIPort");
			DSDBM_DATA_IGNORE_ESC_SEQ_IN_TMODE = GetField("DataIgnoreEsc");
			DSDBM_DATA_LEAD_OUT_DELAY = GetField("DataLeadOutDelay");
			DSDBM_DATA_THSD_MODEM_ENABLED = GetField("DataTHSDModemEnabled");
			DSDBM_DATA_THSD_LAYER2_ENABLED = GetField("DataTHSDLayer2Enabled");
			// DSDBM_DATA_FFSK_TONE_BLANKING is bound to the column named MuteOnFFSKReceiving.
			DSDBM_DATA_FFSK_TONE_BLANKING = GetField("MuteOnFFSKReceiving");
			DSDBM_DATA_THSD_FORWARD_ERROR_CORRECTION = GetField("THSDForwardErrorCorrection");
			DSDBM_DATA_THSD_LEAD_IN_DELAY = GetField("THSDLeadInDelay");
			DSDBM_DATA_THSD_LEAD_OUT_DELAY = GetField("THSDLeadOutDelay");
			DSDBM_DATA_CCDI_PROGRESS_MESSAGES_ENABLED = GetField("CCDIProgressMessageEnabled");
			DSDBM_DATA_CCDI_SELCALL_OUTPUT_ENABLED = GetField("CCDISelcallOutputEnabled");
			DSDBM_DATA_CCDI_SDM_OUTPUT_ENABLED = GetField("CCDISDMOutputEnabled");
			DSDBM_DATA_SDM_ENCODE_CALLER_ID_ENABLED = GetField("SDMEncodeCallerIDEnabled");
			DSDBM_DATA_SDM_DECODE_CALLER_ID_ENABLED = GetField("SDMDecodeCallerIDEnabled");
			// The stored name "GartenoWidebandModem" does not follow the property name
			// DSDBM_DATA_THSD_WIDEBAND_MODEM_ENABLED.
			DSDBM_DATA_THSD_WIDEBAND_MODEM_ENABLED = GetField("GartenoWidebandModem");
			// These three SDM indicator and auto-ack handles are bound to columns with a Text
			// prefix rather than a DataSDM one.
			DSDBM_DATA_SDM_INDICATOR_ENABLED = GetField("TextSDMIndicator");
			DSDBM_DATA_SDM_AUTO_ACK_TX_ENABLED = GetField("TextSDMAutoAckTransmission");
			DSDBM_DATA_SDM_AUTO_ACK_RX_ENABLED = GetField("TextSDMAutoAckReception");
			// From here to the hex lines, each stored name is identical to its field name, so
			// renaming one of these fields needs its string left as it is.
			DSDBM_DATA_CCDI_ENABLED = GetField("DSDBM_DATA_CCDI_ENABLED");
			DSDBM_DATA_RAP_ENABLED = GetField("DSDBM_DATA_RAP_ENABLED");
			DSDBM_RAP_SERIAL_PORT = GetField("DSDBM_RAP_SERIAL_PORT");
			DSDBM_RAP_SERIAL_PORT_BAUD_RATE = GetField("DSDBM_RAP_SERIAL_PORT_BAUD_RATE");
			DSDBM_RAP_LINK_LAYER_TYPE = GetField("DSDBM_RAP_LINK_LAYER_TYPE");
			DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY = GetField("DSDBM_DATA_APCO_CAI_CCDI_LEAD_IN_DELAY");
			DSDBM_DATA_APCO_CAI_CCDI_TYPE = GetField("DSDBM_DATA_APCO_CAI_CCDI_TYPE");
			DSDBM_DATA_APCO_CAI_CCDI_SAP = GetField("DSDBM_DATA_APCO_CAI_CCDI_SAP");
			DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR = GetField("DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR");
			DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED = GetField("DSDBM_DATA_CCDI_SDM_TEXT_ONLY_ENABLED");
			DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS = GetField("DSDBM_DATA_THSD_NUMBER_OF_FEC_CODEWORDS");
			DSDBM_DATA_UART_WRITE_DELAY = GetField("DSDBM_DATA_UART_WRITE_DELAY");
			DSDBM_DATA_FFSK_BAUD_RATE = GetField("DSDBM_DATA_FFSK_BAUD_RATE");
			DSDBM_DATA_MAX_INITIAL_FRAME_LENGTH = GetField("DSDBM_DATA_MAX_INITIAL_FRAME_LENGTH");
			DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED = GetField("DSDBM_DATA_CCDI_CHANNEL_PROGRESS_MESSAGES_ENABLED");
			DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED = GetField("DSDBM_DATA_CCDI_KEYACTION_PROGRESS_MESSAGES_ENABLED");
			DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE = GetField("DSDBM_DATA_CCDI_APPEND_LF_TO_MESSAGE");
			DSDBM_RADIO_LOGGING_DESTINATION = GetField("DSDBM_RADIO_LOGGING_DESTINATION");
			DSDBM_RADIO_LOGGING_PORT = GetField("DSDBM_RADIO_LOGGING_PORT");
			DSDBM_RADIO_LOGGING_PORT_BAUD_RATE = GetField("DSDBM_RADIO_LOGGING_PORT_BAUD_RATE");
			DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE = GetField("DSDBM_RADIO_LOGGING_QUALITY_OF_SERVICE");
			DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS = GetField("DSDBM_RADIO_LOGGING_HARDWARE_DIAGNOSTICS");
			DSDBM_RADIO_LOGGING_LOCATION = GetField("DSDBM_RADIO_LOGGING_LOCATION");
			DSDBM_RADIO_LOGGING_KEY_PRESSES = GetField("DSDBM_RADIO_LOGGING_KEY_PRESSES");
			DSDBM_RADIO_LOGGING_INITIAL_STATE = GetField("DSDBM_RADIO_LOGGING_INITIAL_STATE");
			DSDBM_CUSTOM_FILE_1_MD5 = GetField("DSDBM_CUSTOM_FILE_1_MD5");
			DSDBM_CUSTOM_FILE_2_MD5 = GetField("DSDBM_CUSTOM_FILE_2_MD5");
			DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT = GetField("DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT");
			DSDBM_DSB_SERIAL_PORT_ENABLED = GetField("DSDBM_DSB_SERIAL_PORT_ENABLED");
			DSDBM_DSB_SERIAL_PORT = GetField("DSDBM_DSB_SERIAL_PORT");
			DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL = GetField("DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL");
			DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS = GetField("DSDBM_DATA_SDM_INCLUDE_EXTENDED_ADDRESS");
			// The stored names return to the short mixed-case style for these three columns.
			DSDBM_DATA_XON_HEX = GetField("DataXonHex");
			DSDBM_DATA_XOFF_HEX = GetField("DataXoffHex");
			DSDBM_DATA_IDENTITY_UI = GetField("DataIdentityUI");
			DSDBM_COPY_ENCODE_TO_DECODE = GetField("DSDBM_COPY_ENCODE_TO_DECODE");
			DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX = GetField("DSDBM_DATA_APCO_CAI_CCDI_SAP_HEX");
			// This is the last binding. Any new column needs both a readonly declaration above and
			// a GetField call in this constructor.
			DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING = GetField("DSDBM_DATA_APCO_CAI_CCDI_DESTINATION_ADDR_STRING");
		}
	}
	
}
