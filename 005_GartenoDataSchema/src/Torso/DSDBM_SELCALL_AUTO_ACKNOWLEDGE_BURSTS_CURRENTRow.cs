/*
 * Gives each record of the current auto-acknowledge burst table typed properties. Every get and
 * set calls the matching IDbField on Parent at RecordNumber again, so nothing is cached. Integer
 * columns use the long-value accessors typed as int. Gap lengths and the update-channels flag are
 * enums cast through int, and burst and sequence text uses the string accessors. The layout
 * matches the auto-acknowledge row, with the update-channels flag added before the id.
 */
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
/// <summary>
/// Parent is the DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT instance, and RecordNumber picks
/// which record each accessor touches.
/// </summary>
public class DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENTRow : Row<DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT>
{
   /// <summary>
   /// This property adds no range check of its own before the value reaches the field.
   /// </summary>
   public int DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID
   {
      get { return Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value); }
   }
   /// <summary>
   /// The text is forwarded as given. Any null handling or length limit belongs to the field's
   /// string accessor.
   /// </summary>
   public string DSDBM_SELCALL_FREE_FORM_RPT_BURST
   {
      get { return Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.set_ValueStringUnsafe(RecordNumber, value); }
   }
   /// <summary>
   /// This uses the same enum round trip as the other gap columns. A read casts the stored integer
   /// with no check for a defined member, and a write stores (int)value, so a stored 12 comes back
   /// as (pcapps_freeFormGapLength_t)12. GAP2 to GAP4 work alike.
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
   /// The flag is stored as its integer value. Writing (dsdbm_enable_t)5 stores 5, and reading
   /// gives (dsdbm_enable_t)5 even if 5 matches no member.
   /// </summary>
   public dsdbm_enable_t DSDBM_PCA_UPDATE_CHANNELS_FLAG
   {
      get { return (dsdbm_enable_t)Parent.DSDBM_PCA_UPDATE_CHANNELS_FLAG.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_PCA_UPDATE_CHANNELS_FLAG.set_ValueLongUnsafe(RecordNumber, (int)value); }
   }
   /// <summary>
   /// This id column is mapped like the signal-system id, through the long-value accessor typed as
   /// int.
   /// </summary>
   public int DSDBM_SELCALL_AUTOACK_ID
   {
      get { return Parent.DSDBM_SELCALL_AUTOACK_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_AUTOACK_ID.set_ValueLongUnsafe(RecordNumber, value); }
   }
}
}
