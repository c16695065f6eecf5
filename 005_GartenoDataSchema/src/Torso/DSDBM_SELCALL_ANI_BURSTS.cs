/*
 * Describes the columns of table number 1077 for the data schema layer. The constructor hands the
 * number and partition to DataSchemaItem, then resolves each column once by name through GetField.
 * It keeps the resulting IDbField handles in readonly fields, so callers use these handles instead
 * of looking a name up again.
 */
using Types;
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_SELCALL_ANI_BURSTS : DataSchemaItem<DSDBM_SELCALL_ANI_BURSTSRow>
    {
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_SIG_SYSTEM_ID;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_RPT_BURST;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_GAP1;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_BURST1;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_GAP2;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_BURST2;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_GAP3;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_BURST3;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_GAP4;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_STATUS_BURST;
        public readonly IDbField DSDBM_SELCALL_FREE_SEQUENCE;
        public readonly IDbField DSDBM_SELCALL_ANI_ID;


        /// <summary>
        /// The base constructor runs before this body, so every GetField call below works against a
        /// base already given the table number and partition. Readonly fields can be assigned only
        /// here, so the handles stay fixed for the life of the object.
        /// </summary>
        public DSDBM_SELCALL_ANI_BURSTS(IDbPartition partition) : base(1077, partition)
        {

            // Each lookup string is spelled exactly like the field it fills. Renaming a field
            // without its string, or the reverse, would leave the name and the column out of step.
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
            DSDBM_SELCALL_ANI_ID = GetField("DSDBM_SELCALL_ANI_ID");
        }


    }
}
