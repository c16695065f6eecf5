/*
 * Describes the auto-acknowledge burst table as a DataSchemaItem. The constructor gives the base
 * an item number and the partition. It then looks up twelve columns by name into readonly IDbField
 * members. DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTSRow uses those members for every property it has.
 */
using Garteno.DataSchema.Torso;

namespace Garteno.DataSchema.Torso
{
public class DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS : DataSchemaItem<DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTSRow>
{
   /// <summary>
   /// The members are readonly, so they can be assigned only in the constructor below. After that,
   /// each one refers to the same field object for the life of the table.
   /// </summary>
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
   /// This is the key column of this layout, where the ANI tables have DSDBM_SELCALL_ANI_ID. There
   /// is no update-channels flag here.
   /// </summary>
   public readonly Types.IDbField DSDBM_SELCALL_AUTOACK_ID;

   /// <summary>
   /// 1079 goes to the base class as given, together with the partition.
   /// </summary>
   public DSDBM_SELCALL_AUTO_ACKNOWLEDGE_BURSTS(Types.IDbPartition partition) : base(1079, partition)
   {
      // Each string literal equals its member's name. Only the literal is used for the lookup.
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
      DSDBM_SELCALL_AUTOACK_ID = GetField("DSDBM_SELCALL_AUTOACK_ID");
   }

}
}
