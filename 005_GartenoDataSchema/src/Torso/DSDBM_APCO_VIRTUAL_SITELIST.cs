/*
 * Provides typed access to the records of the schema item built with the number 1313 in a
 * partition, mixing integer, text and enum columns. The table class resolves its eight column
 * handles by name once when it is built. The row class maps each handle to a property keyed by
 * RecordNumber. The integer columns and the text columns ending in _HEX are separate fields, so
 * writing one through this row leaves the other as it was.
 */
using System;
using Types;



namespace Garteno.DataSchema.Torso {


	public class DSDBM_APCO_VIRTUAL_SITELIST : DataSchemaItem<DSDBM_APCO_VIRTUAL_SITELISTRow> {
		public readonly  IDbField DSDBM_SITEID_APCO_TRUNKED_WACN_ID;
		public readonly  IDbField DSDBM_SITEID_APCO_TRUNKED_SYS_ID;
		public readonly  IDbField DSDBM_APCO_VIRTUAL_SITE_ID;
		public readonly  IDbField DSDBM_APCO_VIRTUAL_SITE_ID_HEX;
		public readonly  IDbField DSDBM_APCO_VIRTUAL_SITEID_LABEL;
		public readonly  IDbField DSDBM_APCO_RFSS_ID;
		public readonly  IDbField DSDBM_APCO_VIRTUAL_RFSS_ID_HEX;
		public readonly  IDbField DSDBM_APCO_VIRTUAL_SITE_PREFERENCES;

		/// <summary>
		/// The handles cannot be reassigned after this constructor, so all rows of the table share
		/// these eight lookups, made once per table instance after the base constructor has taken
		/// the number and partition.
		/// </summary>
		public DSDBM_APCO_VIRTUAL_SITELIST(IDbPartition partition) : base(1313, partition) {
			DSDBM_SITEID_APCO_TRUNKED_WACN_ID = GetField("DSDBM_SITEID_APCO_TRUNKED_WACN_ID");
			DSDBM_SITEID_APCO_TRUNKED_SYS_ID = GetField("DSDBM_SITEID_APCO_TRUNKED_SYS_ID");
			DSDBM_APCO_VIRTUAL_SITE_ID = GetField("DSDBM_APCO_VIRTUAL_SITE_ID");
			DSDBM_APCO_VIRTUAL_SITE_ID_HEX = GetField("DSDBM_APCO_VIRTUAL_SITE_ID_HEX");
			DSDBM_APCO_VIRTUAL_SITEID_LABEL = GetField("DSDBM_APCO_VIRTUAL_SITEID_LABEL");
			DSDBM_APCO_RFSS_ID = GetField("DSDBM_APCO_RFSS_ID");
			DSDBM_APCO_VIRTUAL_RFSS_ID_HEX = GetField("DSDBM_APCO_VIRTUAL_RFSS_ID_HEX");
			DSDBM_APCO_VIRTUAL_SITE_PREFERENCES = GetField("DSDBM_APCO_VIRTUAL_SITE_PREFERENCES");
		}

	}



	public class DSDBM_APCO_VIRTUAL_SITELISTRow : Row<DSDBM_APCO_VIRTUAL_SITELIST> {
		public Int32 DSDBM_SITEID_APCO_TRUNKED_WACN_ID {
			get { return Parent.DSDBM_SITEID_APCO_TRUNKED_WACN_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_SITEID_APCO_TRUNKED_WACN_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_SITEID_APCO_TRUNKED_SYS_ID {
			get { return Parent.DSDBM_SITEID_APCO_TRUNKED_SYS_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_SITEID_APCO_TRUNKED_SYS_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// This is a plain Int32 column. DSDBM_APCO_VIRTUAL_SITE_ID_HEX is a separate text column,
		/// and this setter leaves it unchanged.
		/// </summary>
		public Int32 DSDBM_APCO_VIRTUAL_SITE_ID {
			get { return Parent.DSDBM_APCO_VIRTUAL_SITE_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_VIRTUAL_SITE_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public String DSDBM_APCO_VIRTUAL_SITE_ID_HEX {
			get { return Parent.DSDBM_APCO_VIRTUAL_SITE_ID_HEX.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_VIRTUAL_SITE_ID_HEX.set_ValueStringUnsafe(RecordNumber, value); }
		}

		public String DSDBM_APCO_VIRTUAL_SITEID_LABEL {
			get { return Parent.DSDBM_APCO_VIRTUAL_SITEID_LABEL.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_VIRTUAL_SITEID_LABEL.set_ValueStringUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_APCO_RFSS_ID {
			get { return Parent.DSDBM_APCO_RFSS_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_RFSS_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public String DSDBM_APCO_VIRTUAL_RFSS_ID_HEX {
			get { return Parent.DSDBM_APCO_VIRTUAL_RFSS_ID_HEX.get_ValueStringUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_VIRTUAL_RFSS_ID_HEX.set_ValueStringUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// The column is kept as an integer. Reading casts it to dsdbm_sitePreferences_t without
		/// checking for a defined member, and writing stores the enum's int value.
		/// </summary>
		public dsdbm_sitePreferences_t DSDBM_APCO_VIRTUAL_SITE_PREFERENCES {
			get { return (dsdbm_sitePreferences_t) Parent.DSDBM_APCO_VIRTUAL_SITE_PREFERENCES.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_VIRTUAL_SITE_PREFERENCES.set_ValueLongUnsafe(RecordNumber, (int)value); }
		}

	}


}
