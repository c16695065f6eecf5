/*
 * Maps seven fields of one schema item to typed C# properties: two dsdbm_enable_t values, three
 * ints named for latitude, longitude and altitude, and two strings. DSDBM_DEFAULT_GPS looks up
 * each field by name once and keeps it as a readonly IDbField handle. DSDBM_DEFAULT_GPSRow then
 * reads and writes one record by passing its RecordNumber to those handles on Parent, caching
 * nothing in the row.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_DEFAULT_GPS : DataSchemaItem<DSDBM_DEFAULT_GPSRow>
    {
        public readonly IDbField DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION;
        public readonly IDbField DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION;
        public readonly IDbField DSDBM_DEFAULT_GPS_LATITUDE;
        public readonly IDbField DSDBM_DEFAULT_GPS_LONGITUDE;
        public readonly IDbField DSDBM_DEFAULT_GPS_ALTITUDE;
        public readonly IDbField DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL;
        public readonly IDbField DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL;

        /// <summary>
        /// The value 107 is passed unchanged to the base constructor along with the partition. That
        /// base constructor finishes before this body runs, so every GetField call below happens
        /// after the base has both.
        /// </summary>
        public DSDBM_DEFAULT_GPS(IDbPartition partition)
            : base(107, partition)
        {
            // Each string is the lookup key and is spelled the same as the member it fills.
            // Renaming a member does not change its key, so the member and the key must be edited
            // together to stay matched.
            DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION = GetField("DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION");
            DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION = GetField("DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION");
            DSDBM_DEFAULT_GPS_LATITUDE = GetField("DSDBM_DEFAULT_GPS_LATITUDE");
            DSDBM_DEFAULT_GPS_LONGITUDE = GetField("DSDBM_DEFAULT_GPS_LONGITUDE");
            DSDBM_DEFAULT_GPS_ALTITUDE = GetField("DSDBM_DEFAULT_GPS_ALTITUDE");
            DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL = GetField("DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL");
            DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL = GetField("DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL");
        }
    }
    public class DSDBM_DEFAULT_GPSRow : Garteno.DataSchema.Row<DSDBM_DEFAULT_GPS>
    {
        /// <summary>
        /// The stored number is cast to dsdbm_enable_t without any check. A stored 5 with no
        /// matching member comes back as (dsdbm_enable_t)5 rather than failing, and the setter
        /// stores the enum's int value.
        /// </summary>
        public dsdbm_enable_t DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        public dsdbm_enable_t DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION
        {
            get { return (dsdbm_enable_t)Parent.DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION.set_ValueLongUnsafe(RecordNumber, (int)value); }
        }
        /// <summary>
        /// These are plain ints, and no scaling or unit conversion happens between the stored value
        /// and the property.
        /// </summary>
        public int DSDBM_DEFAULT_GPS_LATITUDE
        {
            get { return Parent.DSDBM_DEFAULT_GPS_LATITUDE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DEFAULT_GPS_LATITUDE.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_DEFAULT_GPS_LONGITUDE
        {
            get { return Parent.DSDBM_DEFAULT_GPS_LONGITUDE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DEFAULT_GPS_LONGITUDE.set_ValueLongUnsafe(RecordNumber, value); }
        }
        public int DSDBM_DEFAULT_GPS_ALTITUDE
        {
            get { return Parent.DSDBM_DEFAULT_GPS_ALTITUDE.get_ValueLongUnsafe(RecordNumber); }
            set { Parent.DSDBM_DEFAULT_GPS_ALTITUDE.set_ValueLongUnsafe(RecordNumber, value); }
        }
        /// <summary>
        /// The two _VIRTUAL fields are separate string fields. Setting one does not update the int
        /// LATITUDE or LONGITUDE, and nothing here keeps them in step.
        /// </summary>
        public string DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL
        {
            get { return Parent.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value); }
        }
        public string DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL
        {
            get { return Parent.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL.get_ValueStringUnsafe(RecordNumber); }
            set { Parent.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL.set_ValueStringUnsafe(RecordNumber, value); }
        }
    }
}
