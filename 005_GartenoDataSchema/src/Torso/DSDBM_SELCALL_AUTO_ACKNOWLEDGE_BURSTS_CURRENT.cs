/*
 * Describes the current auto-acknowledge burst table as a DataSchemaItem. The constructor gives
 * the base an item number and the partition. It then resolves thirteen columns by name into
 * readonly IDbField members. DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENTRow reaches every column
 * through these members.
 */
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
public class DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT : DataSchemaItem<DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENTRow>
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
   /// This flag is in both CURRENT tables but in neither table without CURRENT. The row type
   /// presents it as dsdbm_enable_t.
   /// </summary>
   public readonly Types.IDbField DSDBM_PCA_UPDATE_CHANNELS_FLAG;
   public readonly Types.IDbField DSDBM_SELCALL_AUTOACK_ID;

   /// <summary>
   /// 1080 is handed to the base class unchanged. The other tables here pass 1078 and 1079, so each
   /// class gives a different number.
   /// </summary>
   public DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS_CURRENT(Types.IDbPartition partition) : base(1080, partition)
   {
      // GetField uses the literal, not the C# member name. If a literal is edited, the member gets
      // a different column even though its name stays the same.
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
      DSDBM_SELCALL_AUTOACK_ID = GetField("DSDBM_SELCALL_AUTOACK_ID");
   }

}
}
