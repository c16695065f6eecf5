/*
 * Looks up three database fields by name once, when the item is constructed, and keeps them in
 * readonly fields that DSDBM_GEO_FENCING_POINTS_VIRTUALRow reads and writes through Parent.
 */
namespace Garteno.DataSchema.Torso
{
    using Types;

    public class DSDBM_GEO_FENCING_POINTS_VIRTUAL : DataSchemaItem<DSDBM_GEO_FENCING_POINTS_VIRTUALRow>
    {
        public readonly IDbField DSDBM_GEO_FENCING_POINT_REGION_ID;
        public readonly IDbField DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL;
        public readonly IDbField DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL;

        /// <summary>
        /// The base receives the fixed number 1980 together with the partition, and each GetField
        /// string must match the stored field name exactly.
        /// </summary>
        public DSDBM_GEO_FENCING_POINTS_VIRTUAL( IDbPartition partition ) : base( 1980, partition )
        {
            DSDBM_GEO_FENCING_POINT_REGION_ID = GetField( "DSDBM_GEO_FENCING_POINT_REGION_ID" );
            DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL = GetField( "DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL" );
            DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL = GetField( "DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL" );
        }
    }
}
