
namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Table of the entity names that log entries are attributed to, bound to schema item number
    /// 151 in the given partition.
    /// </summary>
    public class DSDBM_LOG_ENTITIES : DataSchemaItem<DSDBM_LOG_ENTITIESRow>
    {
        /// <summary>
        ///  The name of the entity that has caused the log entry to be created
        /// </summary>
        public readonly Types.IDbField DSDBM_LOG_ENTITY;

        /// <summary>
        /// The field is looked up by name once at construction, so the string must match the schema
        /// field name exactly.
        /// </summary>
        public DSDBM_LOG_ENTITIES(Types.IDbPartition partition) 
            : base(151, partition)
        {
            DSDBM_LOG_ENTITY = GetField("DSDBM_LOG_ENTITY");
        }
    }

    public class DSDBM_LOG_ENTITIESRow : Row<DSDBM_LOG_ENTITIES>
    {
        public string DSDBM_LOG_ENTITY
        {
            get{ return Parent.DSDBM_LOG_ENTITY.get_ValueStringUnsafe(RecordNumber); }
            set{ Parent.DSDBM_LOG_ENTITY.set_ValueStringUnsafe(RecordNumber, value); }
        }
    }
}
