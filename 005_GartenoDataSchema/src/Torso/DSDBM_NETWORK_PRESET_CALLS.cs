/*
 * Defines schema table 1121. The constructor passes 1121 and the partition to the base, then
 * resolves handles by column name for four burst ID columns, the call string and the label.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
	public class DSDBM_NETWORK_PRESET_CALLS : DataSchemaItem<DSDBM_NETWORK_PRESET_CALLSRow>
	{
		public readonly IDbField DSDBM_1121_BURST_1ID;
		public readonly IDbField DSDBM_1121_BURST_2ID;
		public readonly IDbField DSDBM_1121_BURST_3ID;
		public readonly IDbField DSDBM_1121_BURST_4ID;
		public readonly IDbField DSDBM_1121_CALL_STRING;
		public readonly IDbField DSDBM_1121_LABEL;
		public DSDBM_NETWORK_PRESET_CALLS(IDbPartition partition) : base(1121, partition)
		{
			DSDBM_1121_BURST_1ID = GetField("Burst1ID");
			DSDBM_1121_BURST_2ID = GetField("Burst2ID");
			DSDBM_1121_BURST_3ID = GetField("Burst3ID");
			DSDBM_1121_BURST_4ID = GetField("Burst4ID");
			DSDBM_1121_CALL_STRING = GetField("CallString");
			DSDBM_1121_LABEL = GetField("Label");
		}
	}
}
