/*
 * Gives each record of the auto-acknowledge burst table typed properties. Each property forwards
 * to the same-named IDbField on Parent, indexed by RecordNumber. The row itself stores no value.
 * Integers go through the long-value accessors typed as int, gap lengths are cast through int, and
 * bursts and the sequence use the string accessors. The layout is the ANI burst layout with the
 * ANI id replaced by an auto-acknowledge id.
 */
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
/// <summary>
/// Parent is the DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS instance, whose constructor assigned every
/// field these properties use.
/// </summary>
public class DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTSRow : Row<DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS>
{
   /// <summary>
   /// The value is passed to the field without validation in both directions.
   /// </summary>
   public int DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID
   {
      get { return Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value); }
   }
   /// <summary>
   /// The string goes to and from the field unchanged. Handling of null or length is up to the
   /// field's string accessor.
   /// </summary>
   public string DSDBM_SELCALL_FREE_FORM_RPT_BURST
   {
      get { return Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.set_ValueStringUnsafe(RecordNumber, value); }
   }
   /// <summary>
   /// The stored integer is cast to pcapps_freeFormGapLength_t without a check that it names a
   /// defined member, and a write stores (int)value. For example, storing 3 and reading it back
   /// gives (pcapps_freeFormGapLength_t)3 whether or not 3 is listed. GAP2 to GAP4 do the same.
   /// </summary>
   public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP1
   {
      get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP1.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_FORM_GAP1.set_ValueLongUnsafe(RecordNumber, (int)value); }
   }
   public string DSDBM_SELCALL_FREE_FORM_BURST1
   {
      get { return Parent.DSDBM_SELCALL_FREE_FORM_BURST1.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_FORM_BURST1.set_ValueStringUnsafe(RecordNumber, value); }
   }
   public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP2
   {
      get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP2.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_FORM_GAP2.set_ValueLongUnsafe(RecordNumber, (int)value); }
   }
   public string DSDBM_SELCALL_FREE_FORM_BURST2
   {
      get { return Parent.DSDBM_SELCALL_FREE_FORM_BURST2.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_FORM_BURST2.set_ValueStringUnsafe(RecordNumber, value); }
   }
   public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP3
   {
      get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP3.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_FORM_GAP3.set_ValueLongUnsafe(RecordNumber, (int)value); }
   }
   public string DSDBM_SELCALL_FREE_FORM_BURST3
   {
      get { return Parent.DSDBM_SELCALL_FREE_FORM_BURST3.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_FORM_BURST3.set_ValueStringUnsafe(RecordNumber, value); }
   }
   public pcapps_freeFormGapLength_t DSDBM_SELCALL_FREE_FORM_GAP4
   {
      get { return (pcapps_freeFormGapLength_t)Parent.DSDBM_SELCALL_FREE_FORM_GAP4.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_FORM_GAP4.set_ValueLongUnsafe(RecordNumber, (int)value); }
   }
   public string DSDBM_SELCALL_FREE_FORM_STATUS_BURST
   {
      get { return Parent.DSDBM_SELCALL_FREE_FORM_STATUS_BURST.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_FORM_STATUS_BURST.set_ValueStringUnsafe(RecordNumber, value); }
   }
   public string DSDBM_SELCALL_FREE_SEQUENCE
   {
      get { return Parent.DSDBM_SELCALL_FREE_SEQUENCE.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_SEQUENCE.set_ValueStringUnsafe(RecordNumber, value); }
   }
   /// <summary>
   /// This is the row's id column, read and written through the long-value accessor like the other
   /// int column.
   /// </summary>
   public int DSDBM_SELCALL_AUTOACK_ID
   {
      get { return Parent.DSDBM_SELCALL_AUTOACK_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_AUTOACK_ID.set_ValueLongUnsafe(RecordNumber, value); }
   }
}
}
