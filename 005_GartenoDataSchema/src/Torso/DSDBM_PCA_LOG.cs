/*
 * Gives typed access to log records holding a timestamp, an entry type, an entity and data. The
 * constructor binds four field handles, and each row forwards its record number to them. Only the
 * entry type is not text: it is stored as an integer and converted to and from an enum at the row.
 */
using System;
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_PCA_LOG : DataSchemaItem<DSDBM_PCA_LOGRow> 
    {
        public readonly IDbField DSDBM_LOG_TIMESTAMP;
		public readonly IDbField DSDBM_LOG_TYPE;
		public readonly IDbField DSDBM_LOG_ENTITY;
		public readonly IDbField DSDBM_LOG_DATA;
    
        public DSDBM_PCA_LOG(IDbPartition partition)
            : base(1149, partition)
        {
            DSDBM_LOG_TIMESTAMP = GetField("DSDBM_LOG_TIMESTAMP");
			DSDBM_LOG_TYPE = GetField("DSDBM_LOG_TYPE");
			DSDBM_LOG_ENTITY = GetField("DSDBM_LOG_ENTITY");
			DSDBM_LOG_DATA = GetField("DSDBM_LOG_DATA");
        }
    }

    public class DSDBM_PCA_LOGRow : Row<DSDBM_PCA_LOG> 
    {
        /// <summary> Timestamp </summary>
		public string DSDBM_LOG_TIMESTAMP 
		{ 
            // The timestamp is stored as text, so these accessors neither parse nor validate a
            // date format.
            get { return Parent.DSDBM_LOG_TIMESTAMP.get_ValueStringUnsafe(RecordNumber); } 
            set { Parent.DSDBM_LOG_TIMESTAMP.set_ValueStringUnsafe(RecordNumber, value); }
        }
		/// <summary> Log Entry Type </summary>
		public syopsy_logEntry_t DSDBM_LOG_TYPE 
		{ 
            // An enum cast from int never fails, so a stored number that names no member of the
            // enum is still returned as that enum type.
            get { return (syopsy_logEntry_t) Parent.DSDBM_LOG_TYPE.get_ValueLongUnsafe(RecordNumber); } 
            set { Parent.DSDBM_LOG_TYPE.set_ValueLongUnsafe(RecordNumber, (int) value); }
        }
		/// <summary> Entity </summary>
		public string DSDBM_LOG_ENTITY 
		{ 
            get { return Parent.DSDBM_LOG_ENTITY.get_ValueStringUnsafe(RecordNumber); } 
            set { Parent.DSDBM_LOG_ENTITY.set_ValueStringUnsafe(RecordNumber, value); }
        }
		/// <summary> Data </summary>
		public string DSDBM_LOG_DATA 
		{ 
            get { return Parent.DSDBM_LOG_DATA.get_ValueStringUnsafe(RecordNumber); } 
            set { Parent.DSDBM_LOG_DATA.set_ValueStringUnsafe(RecordNumber, value); }
        }

    }
}
