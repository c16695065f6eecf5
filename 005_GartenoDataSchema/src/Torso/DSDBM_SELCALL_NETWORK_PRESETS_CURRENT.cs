/*
 * Describes table number 1076, whose column set uses the same fourteen names as
 * DSDBM_SELCALL_NETWORK_PRESETS. The constructor passes the number and partition to
 * DataSchemaItem, then resolves every column by name with GetField into a readonly IDbField. This
 * class holds its own handles, so its row type reads and writes through the handles resolved here,
 * not those of the other class. A column added to one of the two classes is not added to the
 * other.
 */
using Types;
namespace Garteno.DataSchema.Torso
{
    public class DSDBM_SELCALL_NETWORK_PRESETS_CURRENT : DataSchemaItem<DSDBM_SELCALL_NETWORK_PRESETS_CURRENTRow>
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
        /// The base constructor, given the table number, runs before any GetField call. Readonly
        /// fields can be assigned only here, so the handles stay fixed for the life of the object.
        /// </summary>
        public DSDBM_SELCALL_NETWORK_PRESETS_CURRENT(IDbPartition partition) : base(1076, partition)
        {

            // Lookup strings match field names letter for letter, so renaming a column means
            // changing both.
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
            DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR = GetField("DSDBM_SELCALL_FREE_FORM_ACTIVATE_MONITOR");
            DSDBM_SELCALL_FREE_FORM_LABEL = GetField("DSDBM_SELCALL_FREE_FORM_LABEL");
            DSDBM_SELCALL_FREE_SEQUENCE = GetField("DSDBM_SELCALL_FREE_SEQUENCE");
            DSDBM_SELCALL_NETWORK_PRESET_CALL_ID = GetField("DSDBM_SELCALL_NETWORK_PRESET_CALL_ID");
        }


    }
}
