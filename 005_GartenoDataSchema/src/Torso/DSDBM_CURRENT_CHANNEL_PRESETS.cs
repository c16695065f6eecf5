/*
 * Binds thirteen named columns of one schema item to readonly IDbField handles when the item is
 * constructed over a partition. Callers then read and write through these handles rather than by
 * name. The number passed to the base constructor and the partition go straight to DataSchemaItem.
 * Every name lookup happens once, in the constructor.
 */
using Types;

namespace Garteno.DataSchema.Torso {
  public class DSDBM_CURRENT_CHANNEL_PRESETS : DataSchemaItem<DSDBM_CURRENT_CHANNEL_PRESETSRow> {
    public readonly IDbField DSDBM_REPEATER_BURST;
    public readonly IDbField DSDBM_REPEATER_BURST_SEQ;
    public readonly IDbField DSDBM_TXCALL_BURST;
    public readonly IDbField DSDBM_TXCALL_BURST_SEQ;
    public readonly IDbField DSDBM_CALLER_IDBURST;
    public readonly IDbField DSDBM_CALLER_IDBURST_SEQ;
    public readonly IDbField DSDBM_STATUS_BURST;
    public readonly IDbField DSDBM_STATUS_BURST_SEQ;
    public readonly IDbField DSDBM_PRESET_CALL_LABEL;
    public readonly IDbField DSDBM_PRESET_CALL_CHANNEL_REF;
    public readonly IDbField DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE;
    public readonly IDbField DSDBM_SELCALL_CHANNEL_CALL_ID;
    public readonly IDbField DSDBM_PRESET_CALL_ZONE_REF;

    public DSDBM_CURRENT_CHANNEL_PRESETS(IDbPartition partition)
      : base(1074, partition) {
      // The first eight lookup strings are shorter than their field names, for example
      // RepeaterBurst for DSDBM_REPEATER_BURST. Only the string decides which column is bound, so
      // renaming a C# field leaves its binding unchanged.
      DSDBM_REPEATER_BURST = this.GetField("RepeaterBurst");
      DSDBM_REPEATER_BURST_SEQ = this.GetField("RepeaterBurstSeq");
      DSDBM_TXCALL_BURST = this.GetField("TXCallBurst");
      DSDBM_TXCALL_BURST_SEQ = this.GetField("TXCallBurstSeq");
      DSDBM_CALLER_IDBURST = this.GetField("CallerIDBurst");
      DSDBM_CALLER_IDBURST_SEQ = this.GetField("CallerIDBurstSeq");
      this.DSDBM_STATUS_BURST = this.GetField("StatusBurst");
      DSDBM_STATUS_BURST_SEQ = this.GetField("StatusBurstSeq");
      DSDBM_PRESET_CALL_LABEL = this.GetField("DSDBM_PRESET_CALL_LABEL");
      DSDBM_PRESET_CALL_CHANNEL_REF = this.GetField("DSDBM_PRESET_CALL_CHANNEL_REF");
      DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE = this.GetField("DSDBM_SELCALL_FIXED_FORMAT_SEQ_TYPE");
      DSDBM_SELCALL_CHANNEL_CALL_ID = this.GetField("DSDBM_SELCALL_CHANNEL_CALL_ID");
      DSDBM_PRESET_CALL_ZONE_REF = this.GetField("DSDBM_PRESET_CALL_ZONE_REF");
    }
  }
}
