/*
 * Wraps the diagnostic log table, created with 149 and a partition, and gives each row typed
 * access to two counters and two last-entry values. Counts use the double accessor and last-entry
 * values the integer one, so each property keeps its column's storage type.
 */
using Types;


namespace Garteno.DataSchema.Torso
{
	/// <summary>
	/// Diagnostic log.
	/// </summary>
	public class  DSDBM_LOG : DataSchemaItem<DSDBM_LOGRow>
	{
		public readonly IDbField DSDBM_LOG_ENTRY_COUNT;
		public readonly IDbField DSDBM_LAST_LOG_ENTRY;
		public readonly IDbField DSDBM_LOG_ENTITIES_COUNT;
		public readonly IDbField DSDBM_LAST_ENTITIES_ENTRY;

		public DSDBM_LOG(IDbPartition partition) : base(149, partition)
		{
			DSDBM_LOG_ENTRY_COUNT = GetField("DSDBM_LOG_ENTRY_COUNT");
			DSDBM_LAST_LOG_ENTRY = GetField("DSDBM_LAST_LOG_ENTRY");
			DSDBM_LOG_ENTITIES_COUNT = GetField("DSDBM_LOG_ENTITIES_COUNT");
			DSDBM_LAST_ENTITIES_ENTRY = GetField("DSDBM_LAST_ENTITIES_ENTRY");
		}
	}

	public class  DSDBM_LOGRow : Row<DSDBM_LOG>
	{

		/// <summary>
		/// Stored as a double, so a caller that needs an integer count must convert it itself.
		/// </summary>
		public double DSDBM_LOG_ENTRY_COUNT {
			get {
				return Parent.DSDBM_LOG_ENTRY_COUNT.get_ValueDoubleUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_LOG_ENTRY_COUNT.set_ValueDoubleUnsafe(RecordNumber, value);
			}
		}

		/// <summary>
		/// Read from the parent field at RecordNumber on each get; the row keeps no copy of the
		/// value.
		/// </summary>
		public int DSDBM_LAST_LOG_ENTRY {
			get {
				return Parent.DSDBM_LAST_LOG_ENTRY.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_LAST_LOG_ENTRY.set_ValueLongUnsafe(RecordNumber, value);
			}
		}

		public double DSDBM_LOG_ENTITIES_COUNT {
			get {
				return Parent.DSDBM_LOG_ENTITIES_COUNT.get_ValueDoubleUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_LOG_ENTITIES_COUNT.set_ValueDoubleUnsafe(RecordNumber, value);
			}
		}

		public int DSDBM_LAST_ENTITIES_ENTRY {
			get {
				return Parent.DSDBM_LAST_ENTITIES_ENTRY.get_ValueLongUnsafe(RecordNumber);
			}
			set {
				Parent.DSDBM_LAST_ENTITIES_ENTRY.set_ValueLongUnsafe(RecordNumber, value);
			}
		}
	}
}
