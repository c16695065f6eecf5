/*
 * Defines the schema table behind DSDBM_MPT_ANN_FLEET_STRUCTURERow. It looks up five named fields
 * once, when the object is constructed, and keeps them as readonly handles. The row class then
 * reads and writes each record through Parent using those handles.
 */
namespace Garteno.DataSchema.Torso
{
    using Garteno.DataSchema;

    public class DSDBM_MPT_ANN_FLEET_STRUCTURE : DataSchemaItem<DSDBM_MPT_ANN_FLEET_STRUCTURERow>
    {
        public readonly Types.IDbField DSDBM_MPT_ANN_PREFIX_START;
        public readonly Types.IDbField DSDBM_MPT_ANN_PREFIX_STOP;
        public readonly Types.IDbField DSDBM_MPT_ANN_FPP;
        public readonly Types.IDbField DSDBM_MPT_ANN_MEP;
        public readonly Types.IDbField DSDBM_MPT_ANN_FLEET_NETWORK_ID;

        /// <summary>
        /// The base constructor receives 116 and the partition before the body runs. The base is
        /// therefore set up before any GetField lookup.
        /// </summary>
        public DSDBM_MPT_ANN_FLEET_STRUCTURE(Types.IDbPartition partition)
            : base(116, partition)
        {
            DSDBM_MPT_ANN_PREFIX_START = GetField("DSDBM_MPT_ANN_PREFIX_START");
            DSDBM_MPT_ANN_PREFIX_STOP = GetField("DSDBM_MPT_ANN_PREFIX_STOP");
            DSDBM_MPT_ANN_FPP = GetField("DSDBM_MPT_ANN_FPP");
            DSDBM_MPT_ANN_MEP = GetField("DSDBM_MPT_ANN_MEP");
            DSDBM_MPT_ANN_FLEET_NETWORK_ID = GetField("DSDBM_MPT_ANN_FLEET_NETWORK_ID");
        }
    }
}
