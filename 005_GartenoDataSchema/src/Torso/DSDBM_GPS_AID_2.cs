/*
 * Binds a table holding two numeric lists of GPS aiding data and exposes both per record. The
 * constructor looks up each handle by name once. Row properties then pass the row's RecordNumber
 * to that shared handle on every get and set.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_GPS_AID_2:DataSchemaItem<DSDBM_GPS_AID_2Row>
    {
        public readonly Types.IDbField DSDBM_GPS_AID_ALMANAC;
        public readonly Types.IDbField DSDBM_GPS_AID_EPHEMERIS;
        
        public DSDBM_GPS_AID_2(Types.IDbPartition partition):base(84, partition)
        {
            DSDBM_GPS_AID_ALMANAC = GetField("DSDBM_GPS_AID_ALMANAC");
            DSDBM_GPS_AID_EPHEMERIS = GetField("DSDBM_GPS_AID_EPHEMERIS");
        }
    }
    public class DSDBM_GPS_AID_2Row:Row<DSDBM_GPS_AID_2>
    {

        public Types.Vector.VLong DSDBM_GPS_AID_ALMANAC
        {
            get { return Parent.DSDBM_GPS_AID_ALMANAC.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_GPS_AID_ALMANAC.set_ValueNumListUnsafe(RecordNumber, value); }
        }
        
        /// <summary>
        /// Almanac and ephemeris are separate fields; writing one leaves the other as it was.
        /// </summary>
        public Types.Vector.VLong DSDBM_GPS_AID_EPHEMERIS
        {
            get { return Parent.DSDBM_GPS_AID_EPHEMERIS.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_GPS_AID_EPHEMERIS.set_ValueNumListUnsafe(RecordNumber, value); }
        }
        
    }
}
