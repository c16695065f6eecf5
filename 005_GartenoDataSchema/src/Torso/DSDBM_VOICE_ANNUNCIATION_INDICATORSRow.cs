/*
 * Gives typed access to one record of a voice annunciation indicator table. Each property reads or
 * writes the parent's same-named field at the row's RecordNumber. The stored integers are cast to
 * one of four types on read: dsdbm_enable_t for the three flags, or the indicator ID, type and
 * priority types. On write, each value is converted back with (int).
 */
using Types.Vector;
namespace Garteno.DataSchema.Torso {

/// <summary>
/// Row objects reach their data only through Parent and RecordNumber, so each property here needs a
/// matching field on the parent table.
/// </summary>
public class DSDBM_VOICE_ANNUNCIATION_INDICATORSRow : Row<DSDBM_VOICE_ANNUNCIATION_INDICATORS> {

  public dsdbm_enable_t DSDBM_VOICE_ANNUNCIATION_INDICATORS_REPEAT_FLAG { get { return (dsdbm_enable_t)Parent.DSDBM_VOICE_ANNUNCIATION_INDICATORS_REPEAT_FLAG.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_VOICE_ANNUNCIATION_INDICATORS_REPEAT_FLAG.set_ValueLongUnsafe(RecordNumber, (int)value); } }
  
  /// <summary>
  /// The stored number is cast to uicmau_voiceAnnunciationIndicatorId_t, and the setter writes the
  /// (int) of the given ID.
  /// </summary>
  public uicmau_voiceAnnunciationIndicatorId_t DSDBM_VOICE_ANNUNCIATION_INDICATORS_ID { get { return (uicmau_voiceAnnunciationIndicatorId_t)Parent.DSDBM_VOICE_ANNUNCIATION_INDICATORS_ID.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_VOICE_ANNUNCIATION_INDICATORS_ID.set_ValueLongUnsafe(RecordNumber, (int)value); } }
  
  public dsdbm_enable_t DSDBM_VOICE_ANNUNCIATION_INDICATOR_ENABLED_IN_QUIET_MODE { get { return (dsdbm_enable_t)Parent.DSDBM_VOICE_ANNUNCIATION_INDICATOR_ENABLED_IN_QUIET_MODE.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_VOICE_ANNUNCIATION_INDICATOR_ENABLED_IN_QUIET_MODE.set_ValueLongUnsafe(RecordNumber, (int)value); } }
  
  public dsdbm_enable_t DSDBM_VOICE_ANNUNCIATION_INDICATOR_ENABLED_IN_SILENT_MODE { get { return (dsdbm_enable_t)Parent.DSDBM_VOICE_ANNUNCIATION_INDICATOR_ENABLED_IN_SILENT_MODE.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_VOICE_ANNUNCIATION_INDICATOR_ENABLED_IN_SILENT_MODE.set_ValueLongUnsafe(RecordNumber, (int)value); } }
  
  public uicmau_indicatorType_t DSDBM_VOICE_ANNUNCIATION_INDICATOR_TYPE { get { return (uicmau_indicatorType_t)Parent.DSDBM_VOICE_ANNUNCIATION_INDICATOR_TYPE.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_VOICE_ANNUNCIATION_INDICATOR_TYPE.set_ValueLongUnsafe(RecordNumber, (int)value); } }
  
  /// <summary>
  /// The priority is stored as an integer and converted with a plain cast in both directions, so
  /// ordering by priority depends only on those stored numbers.
  /// </summary>
  public uicmau_indicatorPriority_t DSDBM_VOICE_ANNUNCIATION_INDICATOR_PRIORITY { get { return (uicmau_indicatorPriority_t)Parent.DSDBM_VOICE_ANNUNCIATION_INDICATOR_PRIORITY.get_ValueLongUnsafe(RecordNumber); } set { Parent.DSDBM_VOICE_ANNUNCIATION_INDICATOR_PRIORITY.set_ValueLongUnsafe(RecordNumber, (int)value); } }
}

} /* End namespace */
