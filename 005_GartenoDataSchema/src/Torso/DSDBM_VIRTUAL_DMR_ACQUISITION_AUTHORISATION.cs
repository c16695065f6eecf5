/*
 * Binds the three fields behind DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATIONRow by name when
 * constructed, and hands the base the fixed number 2002 with the partition; the readonly fields
 * cannot be rebound afterwards.
 */
namespace Garteno.DataSchema.Torso
{
    using Types;

    public class DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATION : DataSchemaItem<DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATIONRow>
    {
        public readonly IDbField DSDBM_DMR_ACQ_AUTH_NIC_UID;
        public readonly IDbField DSDBM_DMR_ACQ_AUTH_TYPE;
        public readonly IDbField DSDBM_DMR_ACQ_AUTH_CODE;

        public DSDBM_VIRTUAL_DMR_ACQUISITION_AUTHORISATION( IDbPartition partition ) : base( 2002, partition )
        {
            DSDBM_DMR_ACQ_AUTH_NIC_UID = GetField( "DSDBM_DMR_ACQ_AUTH_NIC_UID" );
            DSDBM_DMR_ACQ_AUTH_TYPE = GetField( "DSDBM_DMR_ACQ_AUTH_TYPE" );
            DSDBM_DMR_ACQ_AUTH_CODE = GetField( "DSDBM_DMR_ACQ_AUTH_CODE" );
        }
    }
}
