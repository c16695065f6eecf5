/*
 * Provides typed access to the records of the schema item built with the number 1329 in a
 * partition, with two Int32 columns and one text label. The table resolves the three column
 * handles by name once at construction. Each row reads and writes them at its RecordNumber through
 * Parent.
 */
using System;
using Types;



namespace Garteno.DataSchema.Torso {


	public class DSDBM_SCAN_GROUP_LABELS : DataSchemaItem<DSDBM_SCAN_GROUP_LABELSRow> {
		public readonly  IDbField DSDBM_MPT_GROUP_SCAN_VALUE;
		public readonly  IDbField DSDBM_SCAN_GROUP_LABEL;
		public readonly  IDbField DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID;

		public DSDBM_SCAN_GROUP_LABELS(IDbPartition partition) : base(1329, partition) {
			DSDBM_MPT_GROUP_SCAN_VALUE = GetField("DSDBM_MPT_GROUP_SCAN_VALUE");
			DSDBM_SCAN_GROUP_LABEL = GetField("DSDBM_SCAN_GROUP_LABEL");
			DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID = GetField("DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID");
		}

	}



	/// <summary>
	/// The row stores no values; every get and set passes RecordNumber to the matching handle on
	/// Parent.
	/// </summary>
	public class DSDBM_SCAN_GROUP_LABELSRow : Row<DSDBM_SCAN_GROUP_LABELS> {
		public Int32 DSDBM_MPT_GROUP_SCAN_VALUE {
			get { return Parent.DSDBM_MPT_GROUP_SCAN_VALUE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_GROUP_SCAN_VALUE.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public String DSDBM_SCAN_GROUP_LABEL {
			get { return Parent.DSDBM_SCAN_GROUP_LABEL.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_SCAN_GROUP_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID {
			get { return Parent.DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_GROUP_SCAN_LABELS_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

	}


}
