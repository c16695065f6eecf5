/*
 * Models fleet number ranges for a network. The constructor binds nine field handles, and each row
 * reads and writes one record's values through its Parent using RecordNumber. The network ID, the
 * prefix range and the individual range are integers, while the group and broadcast group ranges
 * are kept as text.
 */
using System;
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE : DataSchemaItem<DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURERow> 
    {
        /// <summary>
        /// Most fields come in low and high pairs. Each pair is two independent columns, so a range
        /// is only as consistent as the values written to both ends.
        /// </summary>
        public readonly IDbField DSDBM_MPT1327_FLEET_NETWORK_ID;
		public readonly IDbField DSDBM_MPT1327_PREFIX_START;
		public readonly IDbField DSDBM_MPT1327_PREFIX_STOP;
		public readonly IDbField DSDBM_MPT1327_IND_LOW;
		public readonly IDbField DSDBM_MPT1327_IND_HIGH;
		public readonly IDbField DSDBM_VIRTUAL_MPT1327_GRP_LOW;
		public readonly IDbField DSDBM_VIRTUAL_MPT1327_GRP_HIGH;
		public readonly IDbField DSDBM_VIRTUAL_MPT1327_BC_GRP_LOW;
		public readonly IDbField DSDBM_VIRTUAL_MPT1327_BC_GRP_HIGH;
    
        /// <summary>
        /// Each GetField string repeats the name of the field it fills. Keep them identical when
        /// renaming, because the string is the only thing passed to GetField.
        /// </summary>
        public DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE(IDbPartition partition)
            : base(1157, partition)
        {
            DSDBM_MPT1327_FLEET_NETWORK_ID = GetField("DSDBM_MPT1327_FLEET_NETWORK_ID");
			DSDBM_MPT1327_PREFIX_START = GetField("DSDBM_MPT1327_PREFIX_START");
			DSDBM_MPT1327_PREFIX_STOP = GetField("DSDBM_MPT1327_PREFIX_STOP");
			DSDBM_MPT1327_IND_LOW = GetField("DSDBM_MPT1327_IND_LOW");
			DSDBM_MPT1327_IND_HIGH = GetField("DSDBM_MPT1327_IND_HIGH");
			DSDBM_VIRTUAL_MPT1327_GRP_LOW = GetField("DSDBM_VIRTUAL_MPT1327_GRP_LOW");
			DSDBM_VIRTUAL_MPT1327_GRP_HIGH = GetField("DSDBM_VIRTUAL_MPT1327_GRP_HIGH");
			DSDBM_VIRTUAL_MPT1327_BC_GRP_LOW = GetField("DSDBM_VIRTUAL_MPT1327_BC_GRP_LOW");
			DSDBM_VIRTUAL_MPT1327_BC_GRP_HIGH = GetField("DSDBM_VIRTUAL_MPT1327_BC_GRP_HIGH");
        }
    }

    public class DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURERow : Row<DSDBM_VIRTUAL_MPT1327_FLEET_STRUCTURE> 
    {
        /// <summary> The fleet network ID </summary>
		public int DSDBM_MPT1327_FLEET_NETWORK_ID 
		{ 
            get { return Parent.DSDBM_MPT1327_FLEET_NETWORK_ID.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT1327_FLEET_NETWORK_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
		/// <summary> Prefix Range Start </summary>
		public int DSDBM_MPT1327_PREFIX_START 
		{ 
            // Start and stop are independent integers. No ordering between them is checked here,
            // so a start above the stop reaches the field unchanged.
            get { return Parent.DSDBM_MPT1327_PREFIX_START.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT1327_PREFIX_START.set_ValueLongUnsafe(RecordNumber, value); }
        }
		/// <summary> Prefix Range End </summary>
		public int DSDBM_MPT1327_PREFIX_STOP 
		{ 
            get { return Parent.DSDBM_MPT1327_PREFIX_STOP.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT1327_PREFIX_STOP.set_ValueLongUnsafe(RecordNumber, value); }
        }
		/// <summary> Ind Range Low  </summary>
		public int DSDBM_MPT1327_IND_LOW 
		{ 
            // Individual ranges are integers like the prefixes, unlike the group ranges below,
            // which are text.
            get { return Parent.DSDBM_MPT1327_IND_LOW.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT1327_IND_LOW.set_ValueLongUnsafe(RecordNumber, value); }
        }
		/// <summary> Ind Range High </summary>
		public int DSDBM_MPT1327_IND_HIGH 
		{ 
            get { return Parent.DSDBM_MPT1327_IND_HIGH.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_MPT1327_IND_HIGH.set_ValueLongUnsafe(RecordNumber, value); }
        }
		/// <summary> Group Range Low </summary>
		public string DSDBM_VIRTUAL_MPT1327_GRP_LOW 
		{ 
            // Group bounds are strings, so this code does no numeric check. Comparing two such
            // bounds as strings goes by characters; for example, "9" sorts after "10".
            get { return Parent.DSDBM_VIRTUAL_MPT1327_GRP_LOW.get_ValueStringUnsafe(RecordNumber); } 
            set { Parent.DSDBM_VIRTUAL_MPT1327_GRP_LOW.set_ValueStringUnsafe(RecordNumber, value); }
        }
		/// <summary> Group Range High </summary>
		public string DSDBM_VIRTUAL_MPT1327_GRP_HIGH 
		{ 
            get { return Parent.DSDBM_VIRTUAL_MPT1327_GRP_HIGH.get_ValueStringUnsafe(RecordNumber); } 
            set { Parent.DSDBM_VIRTUAL_MPT1327_GRP_HIGH.set_ValueStringUnsafe(RecordNumber, value); }
        }
		/// <summary> Broadcast Group Range Low </summary>
		public string DSDBM_VIRTUAL_MPT1327_BC_GRP_LOW 
		{ 
            // Broadcast group bounds use the same text storage as the group bounds but are a
            // separate pair. Nothing here checks that they stay clear of the ordinary group range.
            get { return Parent.DSDBM_VIRTUAL_MPT1327_BC_GRP_LOW.get_ValueStringUnsafe(RecordNumber); } 
            set { Parent.DSDBM_VIRTUAL_MPT1327_BC_GRP_LOW.set_ValueStringUnsafe(RecordNumber, value); }
        }
		/// <summary> Broadcast Group Range High </summary>
		public string DSDBM_VIRTUAL_MPT1327_BC_GRP_HIGH 
		{ 
            get { return Parent.DSDBM_VIRTUAL_MPT1327_BC_GRP_HIGH.get_ValueStringUnsafe(RecordNumber); } 
            set { Parent.DSDBM_VIRTUAL_MPT1327_BC_GRP_HIGH.set_ValueStringUnsafe(RecordNumber, value); }
        }

    }
}
