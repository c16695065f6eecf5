/*
 * Gives each record of the current ANI burst table typed properties. Every accessor goes to the
 * parent's matching IDbField at this row's RecordNumber, so each read or write reaches storage
 * with no copy held in the row. Whole-number columns use the long-value accessors but are typed
 * int. Enum columns cast through int, and text columns use the string accessors. The columns match
 * the ANI burst row, plus an update-channels flag before the ANI id.
 */
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
/// <summary>
/// Parent is the DSDBM_SELCALL_ANI_BURSTS_CURRENT instance. Its constructor has already filled the
/// fields these properties call.
/// </summary>
public class DSDBM_SELCALL_ANI_BURSTS_CURRENTRow : Row<DSDBM_SELCALL_ANI_BURSTS_CURRENT>
{
   /// <summary>
   /// The setter hands value to the field as it is. Neither side of this property checks ranges.
   /// </summary>
   public int DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID
   {
      get { return Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID.set_ValueLongUnsafe(RecordNumber, value); }
   }
   /// <summary>
   /// No trimming, padding or null check is done here. The field's string accessor alone decides
   /// how the text is stored.
   /// </summary>
   public string DSDBM_SELCALL_FREE_FORM_RPT_BURST
   {
      get { return Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.get_ValueStringUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_FREE_FORM_RPT_BURST.set_ValueStringUnsafe(RecordNumber, value); }
   }
   /// <summary>
   /// A read casts the stored integer to pcapps_freeFormGapLength_t with no check for a defined
   /// member, so a stored 42 that matches no member still comes back as that value. A write stores
   /// (int)value. GAP2 to GAP4 repeat this.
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
   /// The enum is converted through int both ways. Setting (dsdbm_enable_t)7 stores 7, and reading
   /// it back gives (dsdbm_enable_t)7 even if 7 names no member.
   /// </summary>
   public dsdbm_enable_t DSDBM_PCA_UPDATE_CHANNELS_FLAG
   {
      get { return (dsdbm_enable_t)Parent.DSDBM_PCA_UPDATE_CHANNELS_FLAG.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_PCA_UPDATE_CHANNELS_FLAG.set_ValueLongUnsafe(RecordNumber, (int)value); }
   }
   /// <summary>
   /// This is an int column, so the long-value accessor is used here as for the signal-system id.
   /// </summary>
   public int DSDBM_SELCALL_ANI_ID
   {
      get { return Parent.DSDBM_SELCALL_ANI_ID.get_ValueLongUnsafe(RecordNumber); }
      set { Parent.DSDBM_SELCALL_ANI_ID.set_ValueLongUnsafe(RecordNumber, value); }
   }
}
}
