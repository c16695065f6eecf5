/*
 * Describes a table of points with three integer columns and two string columns. The constructor
 * fetches all five field handles by name and keeps them in readonly fields. Each row property
 * passes RecordNumber to the matching handle, so a row object carries no values and every read
 * shows what storage holds at that moment.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_GEO_FENCING_POINTS : DataSchemaItem<DSDBM_GEO_FENCING_POINTSRow>
    {           
        public readonly Types.IDbField DSDBM_GEO_FENCING_POINT_LATITUDE;       
        public readonly Types.IDbField DSDBM_GEO_FENCING_POINT_LONGITUDE;       
        public readonly Types.IDbField DSDBM_GEO_FENCING_POINT_REGION_ID;       
        public readonly Types.IDbField DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL;       
        public readonly Types.IDbField DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL;
        /// <summary>
        /// GetField is keyed by the quoted strings. Renaming a C# member leaves the lookup as it
        /// is, but changing a string changes which field is bound.
        /// </summary>
        public DSDBM_GEO_FENCING_POINTS(Types.IDbPartition partition) : base(98, partition)
        {
            DSDBM_GEO_FENCING_POINT_LATITUDE = GetField("DSDBM_GEO_FENCING_POINT_LATITUDE");       
            DSDBM_GEO_FENCING_POINT_LONGITUDE = GetField("DSDBM_GEO_FENCING_POINT_LONGITUDE");       
            DSDBM_GEO_FENCING_POINT_REGION_ID = GetField("DSDBM_GEO_FENCING_POINT_REGION_ID");       
            DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL = GetField("DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL");       
            DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL = GetField("DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL");
        }
    }

    public class DSDBM_GEO_FENCING_POINTSRow : Row<DSDBM_GEO_FENCING_POINTS>
    {
        /// <summary>
        /// Latitude, longitude and region id are exposed as int through the long-value accessor.
        /// The two string properties below are separate fields, so setting an int here does nothing
        /// to them.
        /// </summary>
        public int DSDBM_GEO_FENCING_POINT_LATITUDE
        {
            get { return Parent.DSDBM_GEO_FENCING_POINT_LATITUDE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEO_FENCING_POINT_LATITUDE.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_GEO_FENCING_POINT_LONGITUDE
        {
            get { return Parent.DSDBM_GEO_FENCING_POINT_LONGITUDE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEO_FENCING_POINT_LONGITUDE.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_GEO_FENCING_POINT_REGION_ID
        {
            get { return Parent.DSDBM_GEO_FENCING_POINT_REGION_ID.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEO_FENCING_POINT_REGION_ID.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// This is read and written through the string accessor, independently of the integer
        /// latitude above; keeping the two consistent is up to the caller.
        /// </summary>
        public string DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL
        {
            get { return Parent.DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value); }
        }
        public string DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL
        {
            get { return Parent.DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value); }
        }
    }
}
