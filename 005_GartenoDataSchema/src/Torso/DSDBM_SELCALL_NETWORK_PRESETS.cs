/*
 * Describes the columns of table number 1075, built the same way as the other schema classes. The
 * base constructor receives the number and partition, then each of the fourteen columns is
 * resolved by name with GetField and held as a readonly IDbField. DSDBM_SELCALL_NETWORK_PRESETSRow
 * reads and writes every value through these handles via its Parent, so each row property needs a
 * matching field here.
 */
using Types;
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_SELCALL_NETWORK_PRESETS : DataSchemaItem<DSDBM_SELCALL_NETWORK_PRESETSRow>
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
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR;
        public readonly IDbField DSDBM_SELCALL_FREE_FORM_LABEL;
        public readonly IDbField DSDBM_SELCALL_FREE_SEQUENCE;
        public readonly IDbField DSDBM_SELCALL_NETWORK_PRESET_CALL_ID;


        /// <summary>
        /// Base construction with the table number comes before the GetField calls. The readonly
        /// handles can be set only in this constructor.
        /// </summary>
        public DSDBM_SELCALL_NETWORK_PRESETS(IDbPartition partition) : base(1075, partition)
        {

            // Every lookup string matches its field name letter for letter, so a rename must
            // change both.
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
            // ACTIVATE_MONITOR and LABEL are columns this table has beyond those of
            // DSDBM_SELCALL_ANI_BURSTS. NETWORK_PRESET_CALL_ID takes the place of that table's
            // ANI_ID.
            DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR = GetField("DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR");
            DSDBM_SELCALL_FREE_FORM_LABEL = GetField("DSDBM_SELCALL_FREE_FORM_LABEL");
            DSDBM_SELCALL_FREE_SEQUENCE = GetField("DSDBM_SELCALL_FREE_SEQUENCE");
            DSDBM_SELCALL_NETWORK_PRESET_CALL_ID = GetField("DSDBM_SELCALL_NETWORK_PRESET_CALL_ID");
        }


    }
}
