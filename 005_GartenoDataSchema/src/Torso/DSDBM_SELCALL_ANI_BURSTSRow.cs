/*
 * Gives each record of the ANI burst table typed properties. Every getter and setter calls the
 * parent table's matching IDbField with this row's RecordNumber, and nothing is cached in the row.
 * Whole-number columns use the long-value accessors but appear here as int. Enum columns are cast
 * to and from int around those same accessors. Text columns use the string accessors. The columns
 * follow a fixed layout: a repeat burst, four gaps and three bursts between them, then a status
 * burst, a sequence and an ANI id.
 */
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
/// <summary>
/// Parent is typed as DSDBM_SELCALL_ANI_BURSTS, so each property reaches its column through that
/// class's readonly IDbField members. RecordNumber picks the record inside them.
/// </summary>
public class DSDBM_SELCALL_ANI_BURSTSRow : Row<DSDBM_SELCALL_ANI_BURSTS>
{
   /// <summary>
   /// The setter passes value to the field unchanged, with no range check. Any limit on the number
   /// is left to the field.
   /// </summary>
   public int DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID
   {
      get { return Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value); }
   }
   /// <summary>
   /// Strings pass through unchanged in both directions. What happens with null or over-long text
   /// depends on the field's string accessor, not on this property.
   /// </summary>
   public string DSDBM_SELCALL_FREE_FORM_RPT_BURST
   {
      get { return Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.set_ValueStringUnsafe(RecordNumber, value); }
   }
   /// <summary>
   /// A read casts the stored integer to pcapps_freeFormGapLength_t, and a write casts back with
   /// (int). A C# enum cast does not check for a defined member, so an unlisted stored number, say
   /// 99, comes back as (pcapps_freeFormGapLength_t)99. GAP2 to GAP4 work the same way.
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
   /// This is mapped like the signal-system id. This row type has no update-channels flag, unlike
   /// the CURRENT row type.
   /// </summary>
   public int DSDBM_SELCALL_ANI_ID
   {
      get { return Parent.DSDBM_SELCALL_ANI_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_ANI_ID.set_ValueLongUnsafe(RecordNumber, value); }
   }
}
}
