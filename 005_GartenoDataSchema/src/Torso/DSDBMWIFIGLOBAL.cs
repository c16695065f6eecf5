/*
 * Binds a table of four Wi-Fi settings to typed C# access. The table class looks up each column's
 * field handle by name from the partition once at construction. The row class exposes three
 * integer columns and one dsdbm_enable_t flag, each read and written at the row's RecordNumber.
 */
using Types.Vector;
namespace Garteno.DataSchema.Torso {

	public class DSDBM_WIFI_GLOBAL : DataSchemaItem<DSDBM_WIFI_GLOBALRow> {

		public readonly Types.IDbField DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT;
	
	
		public readonly Types.IDbField DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL;
	
	
		public readonly Types.IDbField DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING;
	
	
		public readonly Types.IDbField DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP;
	
	
		/// <summary>
		/// Passes 249 and the partition to the base. The strings given to GetField, not the member
		/// names, decide which columns are bound.
		/// </summary>
		public DSDBM_WIFI_GLOBAL(Types.IDbPartition partition) : base(249, partition) {
			DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT = GetField("DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT");
			DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL = GetField("DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL");
			DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING = GetField("DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING");
			DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP = GetField("DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP");
		} // constructor
	}
	
	
	/// <summary>
	/// Row properties forward every get and set to the parent's field at RecordNumber, so the value
	/// is never held in the row object itself.
	/// </summary>
	public class DSDBM_WIFI_GLOBALRow : Row<DSDBM_WIFI_GLOBAL> {
	
	
		public int DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT { get { return Parent.DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_WIFI_GLOBAL_CONNECTION_TIMEOUT.set_ValueLongUnsafe(RecordNumber, value); } }
		
		public int DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL { get { return Parent.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL.set_ValueLongUnsafe(RecordNumber, value); } }
		
		public int DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING { get { return Parent.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING.set_ValueLongUnsafe(RecordNumber, value); } }
		
		/// <summary>
		/// The stored integer is cast to dsdbm_enable_t on read, and the setter stores (int)value.
		/// </summary>
		public dsdbm_enable_t DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP { get { return (dsdbm_enable_t)Parent.DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_WIFI_GLOBAL_ACTIVATE_ON_STARTUP.set_ValueLongUnsafe(RecordNumber, (int)value); } }
	}

} /* End namespace */
