/*
 * Exposes a table that pairs network identity codes with network IDs. The schema object binds the
 * two integer field handles once, and each row reads and writes them for its own RecordNumber.
 */
using System.Collections.Generic;
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUAL : DataSchemaItem<DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUALRow> 
    {
        public readonly IDbField DSDBM_MPT_NETWORK_IDENTITY_CODE;
		public readonly IDbField DSDBM_MPT_NIC_NETWORK_ID;
    
        public DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUAL(IDbPartition partition)
            : base(1145, partition)
        {
            DSDBM_MPT_NETWORK_IDENTITY_CODE = GetField("DSDBM_MPT_NETWORK_IDENTITY_CODE");
			DSDBM_MPT_NIC_NETWORK_ID = GetField("DSDBM_MPT_NIC_NETWORK_ID");
        }
    }

    public class DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUALRow : Row<DSDBM_MPT_NETWORK_IDENTITY_CODES_VIRTUAL> 
    {
        /// <summary> NIC List </summary>
		public int DSDBM_MPT_NETWORK_IDENTITY_CODE 
		{ 
            // The code and its network ID are separate fields with no link enforced here; a row
            // pairs them only because both accessors use the same RecordNumber.
            get { return Parent.DSDBM_MPT_NETWORK_IDENTITY_CODE.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_NETWORK_IDENTITY_CODE.set_ValueLongUnsafe(RecordNumber, value); }
        }
		/// <summary> NIC Network id </summary>
		public int DSDBM_MPT_NIC_NETWORK_ID 
		{ 
            get { return Parent.DSDBM_MPT_NIC_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT_NIC_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }

    }
}
