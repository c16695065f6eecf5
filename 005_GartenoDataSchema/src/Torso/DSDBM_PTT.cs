/*
 * Binds the 56 fields of one data-schema item to readonly IDbField handles, so other code can
 * address them without repeating key strings. The fields form four numbered groups of fourteen,
 * and each group repeats the same settings with the suffix 1 to 4. The constructor passes the
 * constant 1096 and the partition to DataSchemaItem, then resolves every handle once with GetField
 * by its key string. After construction the handles cannot be reassigned.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Stores no values itself, only the handles and the constructor that fills them.
    /// </summary>
    public class DSDBM_PTT : DataSchemaItem<DSDBM_PTTRow>
    {
        /// <summary>
        /// Group 1 runs from here through DSDBM_MPT_SINGLE_PRESS_PTT_CALL1. Groups 2, 3 and 4
        /// repeat the same fourteen settings in the same order, which keeps each group lined up
        /// with its block of GetField calls in the constructor.
        /// </summary>
        public readonly IDbField DSDBM_PTTMONITOR_1;
        public readonly IDbField DSDBM_DEKEY_AFTER_PTTMONITOR_1;
        public readonly IDbField DSDBM_PTTPRESS_CALL_SETUP_1;
        public readonly IDbField DSDBM_DEKEY_AFTER_PTTCALL_SETUP_1;
        public readonly IDbField DSDBM_PTTINHIBITED_BY_EMERGENCY_1;
        public readonly IDbField DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_1;
        public readonly IDbField DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_1;
        public readonly IDbField DSDBM_PTTSTATE_IS_REFLECTED_1;
        public readonly IDbField DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_1;
        public readonly IDbField DSDBM_PTTTRANSMISSION_TYPE_1;
        public readonly IDbField DSDBM_PTTPRIORITY_1;
        public readonly IDbField DSDBM_MIC_SELECT_1;
        /// <summary>
        /// The last two handles of every group end in the bare digit with no underscore, unlike the
        /// twelve above them, so code that refers to them must use these names exactly as written.
        /// </summary>
        public readonly IDbField DSDBM_PTT_IMPOLITE_ON_2_CLICKS1;
        public readonly IDbField DSDBM_MPT_SINGLE_PRESS_PTT_CALL1;
        /// <summary>
        /// Group 2 holds the same fourteen settings as group 1, in the same order, with suffix 2.
        /// </summary>
        public readonly IDbField DSDBM_PTTMONITOR_2;
        public readonly IDbField DSDBM_DEKEY_AFTER_PTTMONITOR_2;
        public readonly IDbField DSDBM_PTTPRESS_CALL_SETUP_2;
        public readonly IDbField DSDBM_DEKEY_AFTER_PTTCALL_SETUP_2;
        public readonly IDbField DSDBM_PTTINHIBITED_BY_EMERGENCY_2;
        public readonly IDbField DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_2;
        public readonly IDbField DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_2;
        public readonly IDbField DSDBM_PTTSTATE_IS_REFLECTED_2;
        public readonly IDbField DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_2;
        public readonly IDbField DSDBM_PTTTRANSMISSION_TYPE_2;
        public readonly IDbField DSDBM_PTTPRIORITY_2;
        public readonly IDbField DSDBM_MIC_SELECT_2;
        public readonly IDbField DSDBM_PTT_IMPOLITE_ON_2_CLICKS2;
        public readonly IDbField DSDBM_MPT_SINGLE_PRESS_PTT_CALL2;
        /// <summary>
        /// Group 3 holds the same fourteen settings, with suffix 3.
        /// </summary>
        public readonly IDbField DSDBM_PTTMONITOR_3;
        public readonly IDbField DSDBM_DEKEY_AFTER_PTTMONITOR_3;
        public readonly IDbField DSDBM_PTTPRESS_CALL_SETUP_3;
        public readonly IDbField DSDBM_DEKEY_AFTER_PTTCALL_SETUP_3;
        public readonly IDbField DSDBM_PTTINHIBITED_BY_EMERGENCY_3;
        public readonly IDbField DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_3;
        public readonly IDbField DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_3;
        public readonly IDbField DSDBM_PTTSTATE_IS_REFLECTED_3;
        public readonly IDbField DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_3;
        public readonly IDbField DSDBM_PTTTRANSMISSION_TYPE_3;
        public readonly IDbField DSDBM_PTTPRIORITY_3;
        public readonly IDbField DSDBM_MIC_SELECT_3;
        public readonly IDbField DSDBM_PTT_IMPOLITE_ON_2_CLICKS3;
        public readonly IDbField DSDBM_MPT_SINGLE_PRESS_PTT_CALL3;
        /// <summary>
        /// Group 4 holds the same fourteen settings, with suffix 4, and ends the list.
        /// </summary>
        public readonly IDbField DSDBM_PTTMONITOR_4;
        public readonly IDbField DSDBM_DEKEY_AFTER_PTTMONITOR_4;
        public readonly IDbField DSDBM_PTTPRESS_CALL_SETUP_4;
        public readonly IDbField DSDBM_DEKEY_AFTER_PTTCALL_SETUP_4;
        public readonly IDbField DSDBM_PTTINHIBITED_BY_EMERGENCY_4;
        public readonly IDbField DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_4;
        public readonly IDbField DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_4;
        public readonly IDbField DSDBM_PTTSTATE_IS_REFLECTED_4;
        public readonly IDbField DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_4;
        public readonly IDbField DSDBM_PTTTRANSMISSION_TYPE_4;
        public readonly IDbField DSDBM_PTTPRIORITY_4;
        public readonly IDbField DSDBM_MIC_SELECT_4;
        public readonly IDbField DSDBM_PTT_IMPOLITE_ON_2_CLICKS4;
        public readonly IDbField DSDBM_MPT_SINGLE_PRESS_PTT_CALL4;

        /// <summary>
        /// C# runs the base constructor before this body, so DataSchemaItem already has 1096 and
        /// the partition before any GetField call below. Because the fields are readonly, this
        /// constructor is the only place that can assign them, and it assigns each of the 56
        /// exactly once.
        /// </summary>
        public DSDBM_PTT(IDbPartition partition)
            : base(1096, partition)
        {
            // The key string, not the C# field name, decides what GetField resolves. Here the key
            // drops the DSDBM_ prefix and the underscores and uses mixed case, so
            // DSDBM_PTTMONITOR_1 looks up "PTTMonitor1".
            DSDBM_PTTMONITOR_1 = GetField("PTTMonitor1");
            // The key keeps the hyphen in "De-key" even though the C# name
            // DSDBM_DEKEY_AFTER_PTTMONITOR_1 has none. A key spelled without the hyphen would be a
            // different string.
            DSDBM_DEKEY_AFTER_PTTMONITOR_1 = GetField("De-keyAfterPTTMonitor1");
            DSDBM_PTTPRESS_CALL_SETUP_1 = GetField("PTTPressCallSetup1");
            DSDBM_DEKEY_AFTER_PTTCALL_SETUP_1 = GetField("De-keyAfterPTTCallSetup1");
            DSDBM_PTTINHIBITED_BY_EMERGENCY_1 = GetField("PTTInhibitedByEmergency1");
            DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_1 = GetField("PTTInhibitedByMicOnHook1");
            DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_1 = GetField("PTTInhibitedByExternalControl1");
            DSDBM_PTTSTATE_IS_REFLECTED_1 = GetField("PTTStateIsReflected1");
            DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_1 = GetField("PTTInhibitIsIndicatedToUser1");
            DSDBM_PTTTRANSMISSION_TYPE_1 = GetField("PTTTransmissionType1");
            DSDBM_PTTPRIORITY_1 = GetField("PTTPriority1");
            DSDBM_MIC_SELECT_1 = GetField("MicSelect1");
            // Unlike the twelve keys before it, this key is the C# field name itself,
            // "DSDBM_PTT_IMPOLITE_ON_2_CLICKS1". The same holds for the next line and for the last
            // two keys of every group, so the two key styles must not be mixed up when editing.
            DSDBM_PTT_IMPOLITE_ON_2_CLICKS1 = GetField("DSDBM_PTT_IMPOLITE_ON_2_CLICKS1");
            DSDBM_MPT_SINGLE_PRESS_PTT_CALL1 = GetField("DSDBM_MPT_SINGLE_PRESS_PTT_CALL1");
            // Each block from here on repeats group 1's fourteen keys with the trailing digit 2,
            // then 3, then 4. A wrong digit in a key would bind a handle to another group's field
            // while the C# name still claims its own group.
            DSDBM_PTTMONITOR_2 = GetField("PTTMonitor2");
            DSDBM_DEKEY_AFTER_PTTMONITOR_2 = GetField("De-keyAfterPTTMonitor2");
            DSDBM_PTTPRESS_CALL_SETUP_2 = GetField("PTTPressCallSetup2");
            DSDBM_DEKEY_AFTER_PTTCALL_SETUP_2 = GetField("De-keyAfterPTTCallSetup2");
            DSDBM_PTTINHIBITED_BY_EMERGENCY_2 = GetField("PTTInhibitedByEmergency2");
            DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_2 = GetField("PTTInhibitedByMicOnHook2");
            DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_2 = GetField("PTTInhibitedByExternalControl2");
            DSDBM_PTTSTATE_IS_REFLECTED_2 = GetField("PTTStateIsReflected2");
            DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_2 = GetField("PTTInhibitIsIndicatedToUser2");
            DSDBM_PTTTRANSMISSION_TYPE_2 = GetField("PTTTransmissionType2");
            DSDBM_PTTPRIORITY_2 = GetField("PTTPriority2");
            DSDBM_MIC_SELECT_2 = GetField("MicSelect2");
            DSDBM_PTT_IMPOLITE_ON_2_CLICKS2 = GetField("DSDBM_PTT_IMPOLITE_ON_2_CLICKS2");
            DSDBM_MPT_SINGLE_PRESS_PTT_CALL2 = GetField("DSDBM_MPT_SINGLE_PRESS_PTT_CALL2");
            DSDBM_PTTMONITOR_3 = GetField("PTTMonitor3");
            DSDBM_DEKEY_AFTER_PTTMONITOR_3 = GetField("De-keyAfterPTTMonitor3");
            DSDBM_PTTPRESS_CALL_SETUP_3 = GetField("PTTPressCallSetup3");
            DSDBM_DEKEY_AFTER_PTTCALL_SETUP_3 = GetField("De-keyAfterPTTCallSetup3");
            DSDBM_PTTINHIBITED_BY_EMERGENCY_3 = GetField("PTTInhibitedByEmergency3");
            DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_3 = GetField("PTTInhibitedByMicOnHook3");
            DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_3 = GetField("PTTInhibitedByExternalControl3");
            DSDBM_PTTSTATE_IS_REFLECTED_3 = GetField("PTTStateIsReflected3");
            DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_3 = GetField("PTTInhibitIsIndicatedToUser3");
            DSDBM_PTTTRANSMISSION_TYPE_3 = GetField("PTTTransmissionType3");
            DSDBM_PTTPRIORITY_3 = GetField("PTTPriority3");
            DSDBM_MIC_SELECT_3 = GetField("MicSelect3");
            DSDBM_PTT_IMPOLITE_ON_2_CLICKS3 = GetField("DSDBM_PTT_IMPOLITE_ON_2_CLICKS3");
            DSDBM_MPT_SINGLE_PRESS_PTT_CALL3 = GetField("DSDBM_MPT_SINGLE_PRESS_PTT_CALL3");
            DSDBM_PTTMONITOR_4 = GetField("PTTMonitor4");
            DSDBM_DEKEY_AFTER_PTTMONITOR_4 = GetField("De-keyAfterPTTMonitor4");
            DSDBM_PTTPRESS_CALL_SETUP_4 = GetField("PTTPressCallSetup4");
            DSDBM_DEKEY_AFTER_PTTCALL_SETUP_4 = GetField("De-keyAfterPTTCallSetup4");
            DSDBM_PTTINHIBITED_BY_EMERGENCY_4 = GetField("PTTInhibitedByEmergency4");
            DSDBM_PTTINHIBITED_BY_MIC_ON_HOOK_4 = GetField("PTTInhibitedByMicOnHook4");
            DSDBM_PTTINHIBITED_BY_EXTERNAL_CONTROL_4 = GetField("PTTInhibitedByExternalControl4");
            DSDBM_PTTSTATE_IS_REFLECTED_4 = GetField("PTTStateIsReflected4");
            DSDBM_PTTINHIBIT_IS_INDICATED_TO_USER_4 = GetField("PTTInhibitIsIndicatedToUser4");
            DSDBM_PTTTRANSMISSION_TYPE_4 = GetField("PTTTransmissionType4");
            DSDBM_PTTPRIORITY_4 = GetField("PTTPriority4");
            DSDBM_MIC_SELECT_4 = GetField("MicSelect4");
            DSDBM_PTT_IMPOLITE_ON_2_CLICKS4 = GetField("DSDBM_PTT_IMPOLITE_ON_2_CLICKS4");
            // This is the final lookup of group 4, after which all 56 handles have been assigned.
            DSDBM_MPT_SINGLE_PRESS_PTT_CALL4 = GetField("DSDBM_MPT_SINGLE_PRESS_PTT_CALL4");
        }
    }
}
