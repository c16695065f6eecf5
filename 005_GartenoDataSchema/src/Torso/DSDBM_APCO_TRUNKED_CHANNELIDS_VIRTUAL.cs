/*
 * Provides typed access to the records of the schema item built with the number 1331 in a given
 * partition. The table class looks up one IDbField handle per column by name when it is
 * constructed. The row class turns a record number into properties that read and write through
 * those handles on its Parent. Integer and enum columns go through the long accessors and text
 * columns through the string accessors, so a row works only once its Parent table has been built.
 */
using System;
using Types;



namespace Garteno.DataSchema.Torso {


	/// <summary>
	/// The column handles are readonly, so they are resolved once in the constructor and shared by
	/// every row that points back at this table.
	/// </summary>
	public class DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL : DataSchemaItem<DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUALRow> {
		public readonly  IDbField DSDBM_APCO_TRUNKED_CHANNELID_MEMBER_LIST_ID;
		public readonly  IDbField DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER;
		public readonly  IDbField DSDBM_APCO_TRUNKED_CHANNEL_LABEL;
		public readonly  IDbField DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI;
		public readonly  IDbField DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI;
		public readonly  IDbField DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI;
		public readonly  IDbField DSDBM_APCO_TRUNKED_CHANNEL_TYPE;

		/// <summary>
		/// The base constructor takes the number and partition before any GetField call runs, so
		/// every name lookup below runs against an item that already has its partition. Each string
		/// passed to GetField is the same text as the field it fills.
		/// </summary>
		public DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL(IDbPartition partition) : base(1331, partition) {
			DSDBM_APCO_TRUNKED_CHANNELID_MEMBER_LIST_ID = GetField("DSDBM_APCO_TRUNKED_CHANNELID_MEMBER_LIST_ID");
			DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER = GetField("DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER");
			DSDBM_APCO_TRUNKED_CHANNEL_LABEL = GetField("DSDBM_APCO_TRUNKED_CHANNEL_LABEL");
			DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI = GetField("DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI");
			DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI = GetField("DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI");
			DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI = GetField("DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI");
			DSDBM_APCO_TRUNKED_CHANNEL_TYPE = GetField("DSDBM_APCO_TRUNKED_CHANNEL_TYPE");
		}

	}



	/// <summary>
	/// The row keeps no copy of any value, so every get and set goes straight to the matching
	/// handle on Parent at this row's RecordNumber.
	/// </summary>
	public class DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUALRow : Row<DSDBM_APCO_TRUNKED_CHANNELIDS_VIRTUAL> {
		public Int32 DSDBM_APCO_TRUNKED_CHANNELID_MEMBER_LIST_ID {
			get { return Parent.DSDBM_APCO_TRUNKED_CHANNELID_MEMBER_LIST_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_TRUNKED_CHANNELID_MEMBER_LIST_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER {
			get { return Parent.DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_TRUNKED_CHANNEL_IDENTIFIER.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public String DSDBM_APCO_TRUNKED_CHANNEL_LABEL {
			get { return Parent.DSDBM_APCO_TRUNKED_CHANNEL_LABEL.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_TRUNKED_CHANNEL_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
		}

		public String DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI {
			get { return Parent.DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_TRUNKED_CHANNEL_BASE_FREQ_UI.set_ValueStringUnsafe(RecordNumber, value); }
		}

		public String DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI {
			get { return Parent.DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_TRUNKED_CHANNEL_SPACING_UI.set_ValueStringUnsafe(RecordNumber, value); }
		}

		public String DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI {
			get { return Parent.DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_TRUNKED_CHANNEL_TX_OFFSET_UI.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The column is stored as an integer. The getter casts it to cpapcv_trunkedChannelType_t
		/// without checking that it names a defined member, and the setter stores the enum's int
		/// value.
		/// </summary>
		public cpapcv_trunkedChannelType_t DSDBM_APCO_TRUNKED_CHANNEL_TYPE {
			get { return (cpapcv_trunkedChannelType_t) Parent.DSDBM_APCO_TRUNKED_CHANNEL_TYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_TRUNKED_CHANNEL_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

	}


}
