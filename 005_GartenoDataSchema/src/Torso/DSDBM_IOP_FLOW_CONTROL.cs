/*
 * Binds schema table 1109 to a table object and a row view. The view's two properties read and
 * write the columns IOPCTS and IOPRTS at RecordNumber as pcapps_iopcts_t and pcapps_ioprts_t
 * values, cast to and from int.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_IOP_FLOW_CONTROL : DataSchemaItem<DSDBM_IOP_FLOW_CONTROLRow>
	{
		public readonly IDbField DSDBM_IOPCTS;
		public readonly IDbField DSDBM_IOPRTS;
		public DSDBM_IOP_FLOW_CONTROL(IDbPartition partition) : base(1109, partition)
		{
			DSDBM_IOPCTS = GetField("IOPCTS");
			DSDBM_IOPRTS = GetField("IOPRTS");
		}
	}
	
	public class DSDBM_IOP_FLOW_CONTROLRow : Row<DSDBM_IOP_FLOW_CONTROL>
	{
		public pcapps_iopcts_t DSDBM_IOPCTS { get => (pcapps_iopcts_t)Parent.DSDBM_IOPCTS.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_IOPCTS.set_ValueLongUnsafe(RecordNumber, (int)value); }
		public pcapps_ioprts_t DSDBM_IOPRTS { get => (pcapps_ioprts_t)Parent.DSDBM_IOPRTS.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_IOPRTS.set_ValueLongUnsafe(RecordNumber, (int)value); }
	}
}
