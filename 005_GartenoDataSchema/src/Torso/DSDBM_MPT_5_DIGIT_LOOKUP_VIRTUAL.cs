/*
 * Provides typed access to the records of the schema item built with the number 1328 in a
 * partition. The table class looks up eight column handles by name once at construction. The row
 * class reads and writes them at its RecordNumber through Parent: it casts the fleet-type column
 * to dsdbm_fleetType_t, handles the access string as text, and treats the rest as Int32. Several
 * values come in pairs, such as the highest number and the _UI high number, or the prefix and the
 * _UI prefix, and each member of a pair has its own column.
 */
using System;
using Types;



namespace Garteno.DataSchema.Torso {


	public class DSDBM_MPT_5_DIGIT_LOOKUP_VIRTUAL : DataSchemaItem<DSDBM_MPT_5_DIGIT_LOOKUP_VIRTUALRow> {
		public readonly  IDbField DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX;
		public readonly  IDbField DSDBM_MPT_5_DIGIT_LOOKUP_FLEET;
		public readonly  IDbField DSDBM_MPT_5_DIGIT_LOOKUP_FLEET_TYPE;
		public readonly  IDbField DSDBM_MPT_5_DIGIT_LOOKUP_HIGHEST_NUMBER;
		public readonly  IDbField DSDBM_MPT_5D_HIGH_NUM_UI;
		public readonly  IDbField DSDBM_MPT_5_DIGIT_LOOKUP_ACCESS_STRING;
		public readonly  IDbField DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX_UI;
		public readonly  IDbField DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID;

		/// <summary>
		/// The handles are filled in after the base constructor has taken the number and partition.
		/// Because they are readonly, they stay fixed for the life of the table instance.
		/// </summary>
		public DSDBM_MPT_5_DIGIT_LOOKUP_VIRTUAL(IDbPartition partition) : base(1328, partition) {
			DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX = GetField("DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX");
			DSDBM_MPT_5_DIGIT_LOOKUP_FLEET = GetField("DSDBM_MPT_5_DIGIT_LOOKUP_FLEET");
			DSDBM_MPT_5_DIGIT_LOOKUP_FLEET_TYPE = GetField("DSDBM_MPT_5_DIGIT_LOOKUP_FLEET_TYPE");
			DSDBM_MPT_5_DIGIT_LOOKUP_HIGHEST_NUMBER = GetField("DSDBM_MPT_5_DIGIT_LOOKUP_HIGHEST_NUMBER");
			DSDBM_MPT_5D_HIGH_NUM_UI = GetField("DSDBM_MPT_5D_HIGH_NUM_UI");
			DSDBM_MPT_5_DIGIT_LOOKUP_ACCESS_STRING = GetField("DSDBM_MPT_5_DIGIT_LOOKUP_ACCESS_STRING");
			DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX_UI = GetField("DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX_UI");
			DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID = GetField("DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID");
		}

	}



	/// <summary>
	/// The row holds only its RecordNumber and Parent, and each property passes through to a single
	/// column handle.
	/// </summary>
	public class DSDBM_MPT_5_DIGIT_LOOKUP_VIRTUALRow : Row<DSDBM_MPT_5_DIGIT_LOOKUP_VIRTUAL> {
		public Int32 DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX {
			get { return Parent.DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_MPT_5_DIGIT_LOOKUP_FLEET {
			get { return Parent.DSDBM_MPT_5_DIGIT_LOOKUP_FLEET.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_5_DIGIT_LOOKUP_FLEET.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The column is stored as an integer. The getter casts it to dsdbm_fleetType_t without
		/// checking that it is a defined member, and the setter writes the enum's int value.
		/// </summary>
		public dsdbm_fleetType_t DSDBM_MPT_5_DIGIT_LOOKUP_FLEET_TYPE {
			get { return (dsdbm_fleetType_t) Parent.DSDBM_MPT_5_DIGIT_LOOKUP_FLEET_TYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_5_DIGIT_LOOKUP_FLEET_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		public Int32 DSDBM_MPT_5_DIGIT_LOOKUP_HIGHEST_NUMBER {
			get { return Parent.DSDBM_MPT_5_DIGIT_LOOKUP_HIGHEST_NUMBER.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_5_DIGIT_LOOKUP_HIGHEST_NUMBER.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// This is a separate column from DSDBM_MPT_5_DIGIT_LOOKUP_HIGHEST_NUMBER, so setting one
		/// through this row leaves the other as it was.
		/// </summary>
		public Int32 DSDBM_MPT_5D_HIGH_NUM_UI {
			get { return Parent.DSDBM_MPT_5D_HIGH_NUM_UI.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_5D_HIGH_NUM_UI.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public String DSDBM_MPT_5_DIGIT_LOOKUP_ACCESS_STRING {
			get { return Parent.DSDBM_MPT_5_DIGIT_LOOKUP_ACCESS_STRING.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_5_DIGIT_LOOKUP_ACCESS_STRING.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// This is kept apart from DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX in its own column, and the two
		/// are read and written independently.
		/// </summary>
		public Int32 DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX_UI {
			get { return Parent.DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX_UI.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_5_DIGIT_LOOKUP_PREFIX_UI.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID {
			get { return Parent.DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_5_DIGIT_LOOKUP_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

	}


}
