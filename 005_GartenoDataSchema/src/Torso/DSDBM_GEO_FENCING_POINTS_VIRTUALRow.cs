/*
 * Gives typed per-record access to the three fields held by DSDBM_GEO_FENCING_POINTS_VIRTUAL. Each
 * property passes this row's RecordNumber to the matching field on Parent, so the row caches
 * nothing and every get returns the value stored at that moment.
 */
namespace Garteno.DataSchema.Torso
{
    using Types;

    public class DSDBM_GEO_FENCING_POINTS_VIRTUALRow : Row<DSDBM_GEO_FENCING_POINTS_VIRTUAL>
    {
        public int DSDBM_GEO_FENCING_POINT_REGION_ID
        {
            get { return Parent.DSDBM_GEO_FENCING_POINT_REGION_ID.get_ValueLongUnsafe( RecordNumber ); }
            set { Parent.DSDBM_GEO_FENCING_POINT_REGION_ID.set_ValueLongUnsafe( RecordNumber, value ); }
        }

        /// <summary>
        /// Latitude and longitude are handled as strings here, with no numeric conversion in either
        /// direction.
        /// </summary>
        public string DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL
        {
            get { return Parent.DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL.get_ValueStringUnsafe( RecordNumber ); }
            set { Parent.DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL.set_ValueStringUnsafe( RecordNumber, value ); }
        }

        public string DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL
        {
            get { return Parent.DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL.get_ValueStringUnsafe( RecordNumber ); }
            set { Parent.DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL.set_ValueStringUnsafe( RecordNumber, value ); }
        }
    }
}
