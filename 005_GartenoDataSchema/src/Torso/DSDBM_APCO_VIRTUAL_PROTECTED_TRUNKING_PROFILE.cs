/*
 * Provides typed access to the records of the schema item built with the number 1330 in a
 * partition, each record made of four integer columns. The table class resolves the four column
 * handles by name once at construction. The row class exposes them as Int32 properties that read
 * and write the record at its RecordNumber through its Parent.
 */
using System;
using Types;



namespace Garteno.DataSchema.Torso {


	public class DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKING_PROFILE : DataSchemaItem<DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKING_PROFILERow> {
		public readonly  IDbField DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKED_PROFILE_ID;
		public readonly  IDbField DSDBM_APCO_VIRTUAL_PROTECTED_TALKGROUP_LIST_ID;
		public readonly  IDbField DSDBM_APCO_VIRTUAL_PROTECTED_CALL_LIST_ID;
		public readonly  IDbField DSDBM_APCO_VIRTUAL_PROTECTED_SITE_LIST_ID;

		/// <summary>
		/// Base construction with the number and partition comes first, so the name lookups below
		/// run against an item that already knows its partition.
		/// </summary>
		public DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKING_PROFILE(IDbPartition partition) : base(1330, partition) {
			DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKED_PROFILE_ID = GetField("DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKED_PROFILE_ID");
			DSDBM_APCO_VIRTUAL_PROTECTED_TALKGROUP_LIST_ID = GetField("DSDBM_APCO_VIRTUAL_PROTECTED_TALKGROUP_LIST_ID");
			DSDBM_APCO_VIRTUAL_PROTECTED_CALL_LIST_ID = GetField("DSDBM_APCO_VIRTUAL_PROTECTED_CALL_LIST_ID");
			DSDBM_APCO_VIRTUAL_PROTECTED_SITE_LIST_ID = GetField("DSDBM_APCO_VIRTUAL_PROTECTED_SITE_LIST_ID");
		}

	}



	/// <summary>
	/// All four properties follow one pattern: the row keeps no values of its own and passes its
	/// RecordNumber to the matching handle on Parent for each get and set.
	/// </summary>
	public class DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKING_PROFILERow : Row<DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKING_PROFILE> {
		public Int32 DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKED_PROFILE_ID {
			get { return Parent.DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKED_PROFILE_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_VIRTUAL_PROTECTED_TRUNKED_PROFILE_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_APCO_VIRTUAL_PROTECTED_TALKGROUP_LIST_ID {
			get { return Parent.DSDBM_APCO_VIRTUAL_PROTECTED_TALKGROUP_LIST_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_VIRTUAL_PROTECTED_TALKGROUP_LIST_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_APCO_VIRTUAL_PROTECTED_CALL_LIST_ID {
			get { return Parent.DSDBM_APCO_VIRTUAL_PROTECTED_CALL_LIST_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_VIRTUAL_PROTECTED_CALL_LIST_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

		public Int32 DSDBM_APCO_VIRTUAL_PROTECTED_SITE_LIST_ID {
			get { return Parent.DSDBM_APCO_VIRTUAL_PROTECTED_SITE_LIST_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_APCO_VIRTUAL_PROTECTED_SITE_LIST_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

	}


}
