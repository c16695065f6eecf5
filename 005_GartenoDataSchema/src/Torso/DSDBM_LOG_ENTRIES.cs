/*
 * Declares the log details table, built with 150 and a partition, which resolves nine columns by
 * name: an entity reference, a type, data, and the entry time split into year, month, day, hour,
 * minute and second.
 */
using Types;


namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Diagnostic log details.
	/// </summary>
	public class  DSDBM_LOG_ENTRIES : DataSchemaItem<DSDBM_LOG_ENTRIESRow>
	{
		public readonly IDbField DSDBM_LOG_ENTITY_REFERENCE;
		public readonly IDbField DSDBM_LOG_ENTRY_TYPE;
		public readonly IDbField DSDBM_LOG_ENTRY_DATA;
		/// <summary>
		/// Time is kept as six separate columns, so rebuilding one timestamp means reading all six
		/// fields for the same record.
		/// </summary>
		public readonly IDbField DSDBM_LOG_ENTRY_YEAR;
		public readonly IDbField DSDBM_LOG_ENTRY_MONTH;
		public readonly IDbField DSDBM_LOG_ENTRY_DAY;
		public readonly IDbField DSDBM_LOG_ENTRY_HOUR;
		public readonly IDbField DSDBM_LOG_ENTRY_MINUTE;
		public readonly IDbField DSDBM_LOG_ENTRY_SECOND;

		public DSDBM_LOG_ENTRIES(IDbPartition partition) : base(150, partition)
		{
			DSDBM_LOG_ENTITY_REFERENCE = GetField("DSDBM_LOG_ENTITY_REFERENCE");
			DSDBM_LOG_ENTRY_TYPE = GetField("DSDBM_LOG_ENTRY_TYPE");
			DSDBM_LOG_ENTRY_DATA = GetField("DSDBM_LOG_ENTRY_DATA");
			DSDBM_LOG_ENTRY_YEAR = GetField("DSDBM_LOG_ENTRY_YEAR");
			DSDBM_LOG_ENTRY_MONTH = GetField("DSDBM_LOG_ENTRY_MONTH");
			DSDBM_LOG_ENTRY_DAY = GetField("DSDBM_LOG_ENTRY_DAY");
			DSDBM_LOG_ENTRY_HOUR = GetField("DSDBM_LOG_ENTRY_HOUR");
			DSDBM_LOG_ENTRY_MINUTE = GetField("DSDBM_LOG_ENTRY_MINUTE");
			DSDBM_LOG_ENTRY_SECOND = GetField("DSDBM_LOG_ENTRY_SECOND");
		}
	}
}
