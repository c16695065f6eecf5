/*
 * Resolves seven named fields of a partition once, in the constructor, for use by
 * DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODESRow, which reaches them through Parent.
 */
namespace Garteno.DataSchema.Torso
{
    using Types;

    public class DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES : DataSchemaItem<DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODESRow>
    {
        public readonly IDbField DSDBM_DMR_NIC_NETWORK_ID;
        public readonly IDbField DSDBM_DMR_NIC_NAV_LABEL;
        public readonly IDbField DSDBM_DMR_MODEL;
        public readonly IDbField DSDBM_DMR_LA;
        public readonly IDbField DSDBM_DMR_NETWORK_IDENTITY_CODE;
        public readonly IDbField DSDBM_DMR_NETWORK_IDENTITY_CODES_UID;
        public readonly IDbField DSDBM_DMR_CONTROL_CATEGORY;

        /// <summary>
        /// The fixed number 2001 and the partition go to the base constructor, which runs before
        /// this body, so GetField is called only after base construction. The compiler does not
        /// check these name strings, so a misspelt one is not caught at compile time.
        /// </summary>
        public DSDBM_VIRTUAL_DMR_NETWORK_IDENTITY_CODES( IDbPartition partition ) : base( 2001, partition )
        {
            DSDBM_DMR_NIC_NETWORK_ID = GetField( "DSDBM_DMR_NIC_NETWORK_ID" );
            DSDBM_DMR_NIC_NAV_LABEL = GetField( "DSDBM_DMR_NIC_NAV_LABEL" );
            DSDBM_DMR_MODEL = GetField( "DSDBM_DMR_MODEL" );
            DSDBM_DMR_LA = GetField( "DSDBM_DMR_LA" );
            DSDBM_DMR_NETWORK_IDENTITY_CODE = GetField( "DSDBM_DMR_NETWORK_IDENTITY_CODE" );
            DSDBM_DMR_NETWORK_IDENTITY_CODES_UID = GetField( "DSDBM_DMR_NETWORK_IDENTITY_CODES_UID" );
            DSDBM_DMR_CONTROL_CATEGORY = GetField( "DSDBM_DMR_CONTROL_CATEGORY" );
        }
    }
}
