/*
 * Maps one enum-valued GPS display setting onto a database partition: the constructor resolves its
 * field handle by name once, and each row reads or writes that field at its RecordNumber through
 * the parent.
 */
using Types;
using Types.Vector;

namespace Garteno.DataSchema.Head
{
    public class DSDBM_GPS_DISPLAY_OPTIONS : DataSchemaItem<DSDBM_GPS_DISPLAY_OPTIONSRow>
    {
        public readonly IDbField DSDBM_GPS_DISPLAY_OPTION;

        public DSDBM_GPS_DISPLAY_OPTIONS(IDbPartition partition)
            : base(70, partition)
        {
            DSDBM_GPS_DISPLAY_OPTION = GetField("DSDBM_GPS_DISPLAY_OPTION");
        }
    }

    public class DSDBM_GPS_DISPLAY_OPTIONSRow : Row<DSDBM_GPS_DISPLAY_OPTIONS>
    {
        /// <summary>
        /// The enum is cast to int on write and back on read, so only its underlying number is
        /// stored.
        /// </summary>
        public uichwm_gpsScroll_t DSDBM_GPS_DISPLAY_OPTION { get => (uichwm_gpsScroll_t)Parent.DSDBM_GPS_DISPLAY_OPTION.get_ValueLongUnsafe(RecordNumber); set => Parent.DSDBM_GPS_DISPLAY_OPTION.set_ValueLongUnsafe(RecordNumber, (int)value); }
    }
}
