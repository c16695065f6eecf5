/*
 * Describes the current ANI burst table as a DataSchemaItem. The constructor first hands an item
 * number and a partition to the base class. It then resolves each of the thirteen columns by name
 * and stores each one in a readonly IDbField. DSDBM_SELCALL_ANI_BURSTS_CURRENTRow reads and writes
 * through those members by record number. Row properties therefore rely on this constructor having
 * assigned every field.
 */
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
/// <summary>
/// The generic argument ties this table to its row type, whose Parent property is this class.
/// </summary>
public class DSDBM_SELCALL_ANI_BURSTS_CURRENT : DataSchemaItem<DSDBM_SELCALL_ANI_BURSTS_CURRENTRow>
{
   public readonly Types.IDbField DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID;
   public readonly Types.IDbField DSDBM_SELCALL_FREE_FORM_RPT_BURST;
   public readonly Types.IDbField DSDBM_SELCALL_FREE_FORM_GAP1;
   public readonly Types.IDbField DSDBM_SELCALL_FREE_FORM_BURST1;
   public readonly Types.IDbField DSDBM_SELCALL_FREE_FORM_GAP2;
   public readonly Types.IDbField DSDBM_SELCALL_FREE_FORM_BURST2;
   public readonly Types.IDbField DSDBM_SELCALL_FREE_FORM_GAP3;
   public readonly Types.IDbField DSDBM_SELCALL_FREE_FORM_BURST3;
   public readonly Types.IDbField DSDBM_SELCALL_FREE_FORM_GAP4;
   public readonly Types.IDbField DSDBM_SELCALL_FREE_FORM_STATUS_BURST;
   public readonly Types.IDbField DSDBM_SELCALL_FREE_SEQUENCE;
   /// <summary>
   /// This column is not in the ANI burst row layout without CURRENT. The row exposes it as
   /// dsdbm_enable_t.
   /// </summary>
   public readonly Types.IDbField DSDBM_PCA_UPDATE_CHANNELS_FLAG;
   public readonly Types.IDbField DSDBM_SELCALL_ANI_ID;

   /// <summary>
   /// 1078 is passed to the base class unchanged, along with the partition. The auto-acknowledge
   /// tables pass 1079 and 1080.
   /// </summary>
   public DSDBM_SELCALL_ANI_BURSTS_CURRENT(Types.IDbPartition partition) : base(1078, partition)
   {
      // GetField is keyed by the string literal. Renaming a member without changing its string
      // still looks up the same column.
      DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID = GetField("DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID");
      DSDBM_SELCALL_FREE_FORM_RPT_BURST = GetField("DSDBM_SELCALL_FREE_FORM_RPT_BURST");
      DSDBM_SELCALL_FREE_FORM_GAP1 = GetField("DSDBM_SELCALL_FREE_FORM_GAP1");
      DSDBM_SELCALL_FREE_FORM_BURST1 = GetField("DSDBM_SELCALL_FREE_FORM_BURST1");
      DSDBM_SELCALL_FREE_FORM_GAP2 = GetField("DSDBM_SELCALL_FREE_FORM_GAP2");
      DSDBM_SELCALL_FREE_FORM_BURST2 = GetField("DSDBM_SELCALL_FREE_FORM_BURST2");
      DSDBM_SELCALL_FREE_FORM_GAP3 = GetField("DSDBM_SELCALL_FREE_FORM_GAP3");
      DSDBM_SELCALL_FREE_FORM_BURST3 = GetField("DSDBM_SELCALL_FREE_FORM_BURST3");
      DSDBM_SELCALL_FREE_FORM_GAP4 = GetField("DSDBM_SELCALL_FREE_FORM_GAP4");
      DSDBM_SELCALL_FREE_FORM_STATUS_BURST = GetField("DSDBM_SELCALL_FREE_FORM_STATUS_BURST");
      DSDBM_SELCALL_FREE_SEQUENCE = GetField("DSDBM_SELCALL_FREE_SEQUENCE");
      DSDBM_PCA_UPDATE_CHANNELS_FLAG = GetField("DSDBM_PCA_UPDATE_CHANNELS_FLAG");
      DSDBM_SELCALL_ANI_ID = GetField("DSDBM_SELCALL_ANI_ID");
   }

}
}
