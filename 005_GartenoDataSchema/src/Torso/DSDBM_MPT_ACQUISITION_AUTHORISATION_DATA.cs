/*
 * Gives typed access to the records of one schema table. The table class looks up three field
 * handles by name, once, in its constructor. Each row object then reads and writes its own record
 * by passing RecordNumber to those handles on its Parent table. Row properties only work after
 * that constructor has run, because they dereference the handles it assigns.
 */
using System;
using Types;

namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// dsdbm_mptAcquisitionAuthorisationData : Table contains specific data for defining the Acquisition Authorisation data in the radio 
	/// </summary>
	public class DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA : DataSchemaItem<DSDBM_MPT_ACQUISITION_AUTHORISATION_DATARow>
	{
		/// <summary>
		/// The handles are readonly, so they can only be assigned in the constructor. The null
		/// initializer is overwritten there before any row property uses the handle.
		/// </summary>
		public readonly IDbField DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE = null;
		public readonly IDbField DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE = null;
		public readonly IDbField DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID = null;
		#region constructors
		public DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA( IDbPartition partition )
		: base( 122, partition )
		{
			DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE = GetField("DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE");
			DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE = GetField("DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE");
			DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID = GetField("DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID");
		}
		#endregion
	}
	
	public class DSDBM_MPT_ACQUISITION_AUTHORISATION_DATARow : Row<DSDBM_MPT_ACQUISITION_AUTHORISATION_DATA>
	{
		/// <summary>
		/// Field [POINTER] DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE {Class: make_text_field_popup_of_enumerated_lookup_number_data}
		/// </summary>
		public dsdbm_acquisitionAuthorisationType_t DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE
		{
			// The cast does no range check. A stored integer that matches no member of the enum
			// still comes back as an enum holding that number. The setter stores the enum's
			// underlying integer.
			get { return (dsdbm_acquisitionAuthorisationType_t)Parent.DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE.set_ValueLongUnsafe(RecordNumber, (Int32)value); }
		}

		/// <summary>
		/// Field [POINTER] DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE {Class: make_text_field_class_number_data}
		/// </summary>
		public Int32 DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE
		{
			// Code and network id pass straight through as Int32, with no conversion or validation
			// in either direction.
			get { return Parent.DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE.set_ValueLongUnsafe(RecordNumber, value); }
		}

		/// <summary>
		/// Field [POINTER] DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID {Class: make_network_field_MPT_acquisititionAuthorisationData}
		/// </summary>
		public Int32 DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID
		{
			get { return Parent.DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); }
			set { Parent.DSDBM_MPT_ACQUISITION_AUTHORISATION_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
		}

	}
}
