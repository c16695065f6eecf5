/*
 * Binds the four fields read by DSDBM_VIRTUAL_DMR_SITE_PREFERENCERow, looking each up by its exact
 * name after the base has been given the fixed number 2003 and the partition.
 */
namespace Garteno.DataSchema.Torso
{
    using Types;

    public class DSDBM_VIRTUAL_DMR_SITE_PREFERENCE : DataSchemaItem<DSDBM_VIRTUAL_DMR_SITE_PREFERENCERow>
    {
        public readonly IDbField DSDBM_DMR_SITE_PREFERENCE_NIC_UID;
        public readonly IDbField DSDBM_DMR_SITE_PREF_FIELD_LENGTH;
        public readonly IDbField DSDBM_DMR_SITE_PREF_PRIORITY;
        public readonly IDbField DSDBM_DMR_SITE_PREF_VALUE;

        /// <summary>
        /// The row class reaches these public readonly fields by name, so renaming one here breaks
        /// the matching Row property.
        /// </summary>
        public DSDBM_VIRTUAL_DMR_SITE_PREFERENCE( IDbPartition partition ) : base( 2003, partition )
        {
            DSDBM_DMR_SITE_PREFERENCE_NIC_UID = GetField( "DSDBM_DMR_SITE_PREFERENCE_NIC_UID" );
            DSDBM_DMR_SITE_PREF_FIELD_LENGTH = GetField( "DSDBM_DMR_SITE_PREF_FIELD_LENGTH" );
            DSDBM_DMR_SITE_PREF_PRIORITY = GetField( "DSDBM_DMR_SITE_PREF_PRIORITY" );
            DSDBM_DMR_SITE_PREF_VALUE = GetField( "DSDBM_DMR_SITE_PREF_VALUE" );
        }
    }
}
