using System;
using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// dsdbm_mcpts_preferredNdd : Table contains the Preferred NDD numbers and also contains a link to dsdbm_features.dsdbm_features_unique_id to indicate the feature being used.
	/// </summary>
	public class DSDBM_MPT_PREFERRED_NDD : DataSchemaItem<DSDBM_MPT_PREFERRED_NDDRow>
	{
		/// <summary>
		/// Each handle is filled once in the constructor from the column of the same name, and is
		/// readonly afterwards.
		/// </summary>
		public readonly IDbField DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH = null;
		public readonly IDbField DSDBM_MPT_PREFERRED_NDD_FIELD_PRIORITY = null;
		public readonly IDbField DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE = null;
		public readonly IDbField DSDBM_MPT_PREF_NDD_NETWORK_ID = null;
		#region constructors
		/// <summary>
		/// The name strings passed to GetField must match the schema columns exactly, because the
		/// handles are looked up by name.
		/// </summary>
		public DSDBM_MPT_PREFERRED_NDD( IDbPartition partition )
		: base( 123, partition )
		{
			DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH = GetField("DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH");
			DSDBM_MPT_PREFERRED_NDD_FIELD_PRIORITY = GetField("DSDBM_MPT_PREFERRED_NDD_FIELD_PRIORITY");
			DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE = GetField("DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE");
			DSDBM_MPT_PREF_NDD_NETWORK_ID = GetField("DSDBM_MPT_PREF_NDD_NETWORK_ID");
		}
		#endregion
	}
	
	/// <summary>
	/// A row reads and writes the parent's record at RecordNumber directly, so changes are visible
	/// at once to every row object for that record.
	/// </summary>
	public class DSDBM_MPT_PREFERRED_NDDRow : Row<DSDBM_MPT_PREFERRED_NDD>
	{
		/// <summary>
		/// Field [FLOAT] DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH {Class: make_text_field_float_number_data}
		/// </summary>
		public Int32 DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH
		{
			// Length and value are separate columns; setting the value does not update the length,
			// so a caller must keep the two in step.
			get { return Parent.DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [FLOAT] DSDBM_MPT_PREFERRED_NDD_FIELD_PRIORITY {Class: make_text_field_float_number_data}
		/// </summary>
		public Int32 DSDBM_MPT_PREFERRED_NDD_FIELD_PRIORITY
		{
			// Priority is stored as a bare Int32; this class keeps no order among rows and checks
			// no duplicates.
			get { return Parent.DSDBM_MPT_PREFERRED_NDD_FIELD_PRIORITY.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_PREFERRED_NDD_FIELD_PRIORITY.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [FLOAT] DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE {Class: make_text_field_float_number_data}
		/// </summary>
		public Int32 DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE
		{
			get { return Parent.DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [FLOAT] DSDBM_MPT_PREF_NDD_NETWORK_ID {Class: make_network_field_dsdbm_mpt_preferredNdd}
		/// </summary>
		public Int32 DSDBM_MPT_PREF_NDD_NETWORK_ID
		{
			// This network id is stored without any check that it exists in another table.
			get { return Parent.DSDBM_MPT_PREF_NDD_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_PREF_NDD_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

	}
}
