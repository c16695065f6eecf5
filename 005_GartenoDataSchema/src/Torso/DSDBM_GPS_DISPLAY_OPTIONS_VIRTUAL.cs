/*
 * Exposes one column of a schema item as a typed enum property on each row: the row reads the
 * stored integer at its RecordNumber and casts it to uichwm_gpsScroll_t, and it writes the enum
 * back as int.
 */
using Types;

namespace Garteno.DataSchema.Torso {
  public class DSDBM_GPS_DISPLAY_OPTIONS_VIRTUAL : DataSchemaItem<DSDBM_GPS_DISPLAY_OPTIONS_VIRTUALRow> {
    public readonly IDbField DSDBM_GPS_DISPLAY_OPTION;

    public DSDBM_GPS_DISPLAY_OPTIONS_VIRTUAL(IDbPartition partition)
      : base(1070, partition) {
      this.DSDBM_GPS_DISPLAY_OPTION = this.GetField("DSDBM_GPS_DISPLAY_OPTION");
    }
  }
  public class DSDBM_GPS_DISPLAY_OPTIONS_VIRTUALRow : Row<DSDBM_GPS_DISPLAY_OPTIONS_VIRTUAL> {
    public uichwm_gpsScroll_t DSDBM_GPS_DISPLAY_OPTION {
      get { return (uichwm_gpsScroll_t)this.Parent.DSDBM_GPS_DISPLAY_OPTION.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_GPS_DISPLAY_OPTION.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
    }
  }
}
