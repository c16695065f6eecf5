/*
 * Binds a two-field table of GPS aiding data and exposes it per record: one double and one numeric
 * list. Row properties read and write the table's handles at the row's RecordNumber, so a row
 * object holds no values of its own.
 */
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_GPS_AID_1:DataSchemaItem<DSDBM_GPS_AID_1Row>
    {
        public readonly Types.IDbField DSDBM_GPS_AID_MAGIC;
        public readonly Types.IDbField DSDBM_GPS_AID_HUI;
        
        public DSDBM_GPS_AID_1(Types.IDbPartition partition):base(83, partition)
        {
            DSDBM_GPS_AID_MAGIC = GetField("DSDBM_GPS_AID_MAGIC");
            DSDBM_GPS_AID_HUI = GetField("DSDBM_GPS_AID_HUI");
        }
    }
    public class DSDBM_GPS_AID_1Row:Row<DSDBM_GPS_AID_1>
    {
        
        public double DSDBM_GPS_AID_MAGIC
        {
            get { return Parent.DSDBM_GPS_AID_MAGIC.get_ValueDoubleUnsafe(RecordNumber); }
            set { Parent.DSDBM_GPS_AID_MAGIC.set_ValueDoubleUnsafe(RecordNumber, value); }
        }
        
        public Types.Vector.VLong DSDBM_GPS_AID_HUI
        {
            // The list goes through the NumList accessors rather than the Long ones that the other
            // tables use for single integers.
            get { return Parent.DSDBM_GPS_AID_HUI.get_ValueNumListUnsafe(RecordNumber); }
            set { Parent.DSDBM_GPS_AID_HUI.set_ValueNumListUnsafe(RecordNumber, value); }
        }
        
    }
}
