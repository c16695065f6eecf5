/*
 * Binds five columns of a schema item, a profile id, a label and three tone settings, to IDbField
 * handles and exposes them per row as typed properties. The constructor performs every name lookup
 * once. Each row property forwards to its handle at the row's RecordNumber. The label uses the
 * string accessors, and the tone columns use the integer accessors with enum casts.
 */
using Types;

namespace Garteno.DataSchema.Torso {
  public class DSDBM_T99_ENCODE_VIRTUAL : DataSchemaItem<DSDBM_T99_ENCODE_VIRTUALRow> {
    public readonly IDbField DSDBM_T99_ENCODE_PROFILE_ID;
    public readonly IDbField DSDBM_T99_ENCODE_LABEL;
    public readonly IDbField DSDBM_T99_ENCODE_TONE_TYPE;
    public readonly IDbField DSDBM_T99_ENCODE_FIRST_TONE;
    public readonly IDbField DSDBM_T99_ENCODE_SECOND_TONE;

    public DSDBM_T99_ENCODE_VIRTUAL(IDbPartition partition)
      : base(1047, partition) {
      this.DSDBM_T99_ENCODE_PROFILE_ID = this.GetField("DSDBM_T99_ENCODE_PROFILE_ID");
      this.DSDBM_T99_ENCODE_LABEL = this.GetField("DSDBM_T99_ENCODE_LABEL");
      this.DSDBM_T99_ENCODE_TONE_TYPE = this.GetField("DSDBM_T99_ENCODE_TONE_TYPE");
      this.DSDBM_T99_ENCODE_FIRST_TONE = this.GetField("DSDBM_T99_ENCODE_FIRST_TONE");
      this.DSDBM_T99_ENCODE_SECOND_TONE = this.GetField("DSDBM_T99_ENCODE_SECOND_TONE");
    }
  }
  public class DSDBM_T99_ENCODE_VIRTUALRow : Row<DSDBM_T99_ENCODE_VIRTUAL> {
    public int DSDBM_T99_ENCODE_PROFILE_ID {
      get { return this.Parent.DSDBM_T99_ENCODE_PROFILE_ID.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_T99_ENCODE_PROFILE_ID.set_ValueLongUnsafe(this.RecordNumber, value); }
    }
    public string DSDBM_T99_ENCODE_LABEL {
      // The label is the one column here read and written through the string accessors; the others
      // go through the long-valued ones.
      get { return this.Parent.DSDBM_T99_ENCODE_LABEL.get_ValueStringUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_T99_ENCODE_LABEL.set_ValueStringUnsafe(this.RecordNumber, value); }
    }
    public iotypn_t99EncodeToneType_t DSDBM_T99_ENCODE_TONE_TYPE {
      get { return (iotypn_t99EncodeToneType_t)this.Parent.DSDBM_T99_ENCODE_TONE_TYPE.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_T99_ENCODE_TONE_TYPE.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
    }
    /// <summary>
    /// Both tone slots share iotypn_t99DigitalToneIds_t but are separate columns, so the second
    /// tone can be set independently of the first. Casts from the stored integer are unchecked.
    /// </summary>
    public iotypn_t99DigitalToneIds_t DSDBM_T99_ENCODE_FIRST_TONE {
      get { return (iotypn_t99DigitalToneIds_t)this.Parent.DSDBM_T99_ENCODE_FIRST_TONE.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_T99_ENCODE_FIRST_TONE.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
    }
    public iotypn_t99DigitalToneIds_t DSDBM_T99_ENCODE_SECOND_TONE {
      get { return (iotypn_t99DigitalToneIds_t)this.Parent.DSDBM_T99_ENCODE_SECOND_TONE.get_ValueLongUnsafe(this.RecordNumber); }
      set { this.Parent.DSDBM_T99_ENCODE_SECOND_TONE.set_ValueLongUnsafe(this.RecordNumber, (int)value); }
    }
  }
}
