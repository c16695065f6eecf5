/*
 * Provides typed access to the records of the schema item built with the number 1327 in a
 * partition. Construction resolves eight column handles by name, and each row reads and writes
 * them at its RecordNumber through Parent. The entry type is stored as an integer but exposed as
 * dsdbm_fleetType_t, the same enum the five digit lookup rows use for their fleet type. The three
 * _VIRTUAL columns and the ANN lead and ANN id columns are Int32, while the ANN prefix and ANN
 * fleet columns are text.
 */
using System;
using Types;



namespace Garteno.DataSchema.Torso {


	public class DSDBM_MPT_DMR_CONVERSION : DataSchemaItem<DSDBM_MPT_DMR_CONVERSIONRow> {
		public readonly  IDbField DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE;
		public readonly  IDbField DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL;
		public readonly  IDbField DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL;
		public readonly  IDbField DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL;
		public readonly  IDbField DSDBM_MPT1327_CONVERSION_ANN_LEAD;
		public readonly  IDbField DSDBM_MPT1327_CONVERSION_ANN_PREFIX;
		public readonly  IDbField DSDBM_MPT1327_CONVERSION_ANN_FLEET;
		public readonly  IDbField DSDBM_MPT1327_CONVERSION_ANN_UIID;

		/// <summary>
		/// Base construction with the number and partition runs first. The lookups below then fill
		/// the readonly handles that every row of this table reads through.
		/// </summary>
		public DSDBM_MPT_DMR_CONVERSION(IDbPartition partition) : base(1327, partition) {
			DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE = GetField("DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE");
			DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL = GetField("DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL");
			DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL = GetField("DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL");
			DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL = GetField("DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL");
			DSDBM_MPT1327_CONVERSION_ANN_LEAD = GetField("DSDBM_MPT1327_CONVERSION_ANN_LEAD");
			DSDBM_MPT1327_CONVERSION_ANN_PREFIX = GetField("DSDBM_MPT1327_CONVERSION_ANN_PREFIX");
			DSDBM_MPT1327_CONVERSION_ANN_FLEET = GetField("DSDBM_MPT1327_CONVERSION_ANN_FLEET");
			DSDBM_MPT1327_CONVERSION_ANN_UIID = GetField("DSDBM_MPT1327_CONVERSION_ANN_UIID");
		}

	}



	public class DSDBM_MPT_DMR_CONVERSIONRow : Row<DSDBM_MPT_DMR_CONVERSION> {
		/// <summary>
		/// The getter casts the stored integer to dsdbm_fleetType_t with no check for a defined
		/// member, and the setter writes the enum's int value back.
		/// </summary>
		public dsdbm_fleetType_t DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE {
			get { return (dsdbm_fleetType_t) Parent.DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_DMR_CONVERSION_ENTRY_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

		/// <summary>
		/// This integer column is kept apart from the text column
		/// DSDBM_MPT1327_CONVERSION_ANN_PREFIX, and the two are read and written independently.
		/// </summary>
		public Int32 DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL {
			get { return Parent.DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_DMR_CONVERSION_FLEET_PREFIX_VIRTUAL.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL {
			get { return Parent.DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_DMR_CONVERSION_FLEET_VIRTUAL.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL {
			get { return Parent.DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_DMR_CONVERSION_NUMBER_VIRTUAL.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_MPT1327_CONVERSION_ANN_LEAD {
			get { return Parent.DSDBM_MPT1327_CONVERSION_ANN_LEAD.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT1327_CONVERSION_ANN_LEAD.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// This text column is read and written through the string accessors, unlike the integer
		/// _VIRTUAL columns above.
		/// </summary>
		public String DSDBM_MPT1327_CONVERSION_ANN_PREFIX {
			get { return Parent.DSDBM_MPT1327_CONVERSION_ANN_PREFIX.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT1327_CONVERSION_ANN_PREFIX.set_ValueStringUnsafe(RecordNumber, value); }
		}

		public String DSDBM_MPT1327_CONVERSION_ANN_FLEET {
			get { return Parent.DSDBM_MPT1327_CONVERSION_ANN_FLEET.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT1327_CONVERSION_ANN_FLEET.set_ValueStringUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_MPT1327_CONVERSION_ANN_UIID {
			get { return Parent.DSDBM_MPT1327_CONVERSION_ANN_UIID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT1327_CONVERSION_ANN_UIID.set_ValueLongUnsafe(RecordNumber, value); }
		}

	}


}
