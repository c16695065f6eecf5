/*
 * Maps one table of four settings onto typed C# access. The table class looks up one field handle
 * per column by name from the partition when it is built. The row class turns each column into a
 * property that reads or writes the parent's field at the row's RecordNumber, casting to and from
 * dsdbm_enable_t where the column is a flag.
 */
using Types.Vector;
namespace Garteno.DataSchema.Torso {

	public class DSDBM_OTAP_GLOBAL_SETTINGS : DataSchemaItem<DSDBM_OTAP_GLOBAL_SETTINGSRow> {

		public readonly Types.IDbField DSDBM_TRU_ENABLED;
	
	
		public readonly Types.IDbField DSDBM_TRU_ENTITY_ID;
	
	
		public readonly Types.IDbField DSDBM_TRU_GROUP_ENTITY_ID;
	
	
		public readonly Types.IDbField DSDBM_PERMIT_OTAP_ON_BROWNOUT;
	
	
		/// <summary>
		/// Passes 245 and the partition to the base. Each GetField string, not the member name,
		/// chooses the column, so renaming a member leaves its binding unchanged.
		/// </summary>
		public DSDBM_OTAP_GLOBAL_SETTINGS(Types.IDbPartition partition) : base(245, partition) {
			DSDBM_TRU_ENABLED = GetField("DSDBM_TRU_ENABLED");
			DSDBM_TRU_ENTITY_ID = GetField("DSDBM_TRU_ENTITY_ID");
			DSDBM_TRU_GROUP_ENTITY_ID = GetField("DSDBM_TRU_GROUP_ENTITY_ID");
			DSDBM_PERMIT_OTAP_ON_BROWNOUT = GetField("DSDBM_PERMIT_OTAP_ON_BROWNOUT");
		} // constructor
	}
	
	
	public class DSDBM_OTAP_GLOBAL_SETTINGSRow : Row<DSDBM_OTAP_GLOBAL_SETTINGS> {
	
	
		/// <summary>
		/// The getter casts the stored integer to dsdbm_enable_t, and the setter writes (int)value,
		/// so the column itself holds a plain number.
		/// </summary>
		public dsdbm_enable_t DSDBM_TRU_ENABLED { get { return (dsdbm_enable_t)Parent.DSDBM_TRU_ENABLED.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TRU_ENABLED.set_ValueLongUnsafe(RecordNumber, (int)value); } }
		
		public int DSDBM_TRU_ENTITY_ID { get { return Parent.DSDBM_TRU_ENTITY_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TRU_ENTITY_ID.set_ValueLongUnsafe(RecordNumber, value); } }
		
		public int DSDBM_TRU_GROUP_ENTITY_ID { get { return Parent.DSDBM_TRU_GROUP_ENTITY_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_TRU_GROUP_ENTITY_ID.set_ValueLongUnsafe(RecordNumber, value); } }
		
		public dsdbm_enable_t DSDBM_PERMIT_OTAP_ON_BROWNOUT { get { return (dsdbm_enable_t)Parent.DSDBM_PERMIT_OTAP_ON_BROWNOUT.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_PERMIT_OTAP_ON_BROWNOUT.set_ValueLongUnsafe(RecordNumber, (int)value); } }
	}

} /* End namespace */
