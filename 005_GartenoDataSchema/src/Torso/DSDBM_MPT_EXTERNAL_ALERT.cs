using System.Diagnostics.CodeAnalysis;

namespace Garteno.DataSchema.Torso
{
    /// <summary>
    /// Table definition for the external alert settings. Each public field is resolved by name once
    /// in the constructor and reused by the row accessors, so each name must match a field the
    /// partition defines.
    /// </summary>
    public class DSDBM_MPT_EXTERNAL_ALERT : DataSchemaItem<DSDBM_MPT_EXTERNAL_ALERTRow>
    {
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS;
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS;
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS;
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS;
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS;
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS;
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS;
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS;
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS;
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS;
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS;
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME;
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT_CADENCE;
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME;
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT2_ACTIVE_TIME;
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT2_CADENCE;
        public readonly Types.IDbField DSDBM_MPT_EXTERNAL_ALERT2_DELAY_TIME;
        public readonly Types.IDbField DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS;
        public readonly Types.IDbField DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS;
        /// <summary>
        /// The number 131 passed to the base constructor identifies this table; changing it would
        /// tie this class to a different table in the partition.
        /// </summary>
        public DSDBM_MPT_EXTERNAL_ALERT( Types.IDbPartition partition )
            : base( 131, partition )
        {
            // Each field is looked up by its literal name. A misspelled name is not caught at
            // compile time; how GetField handles an unknown name is decided outside this class.
            DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS = GetField( @"DSDBM_MPT_EXTERNAL_ALERT_SPEECH_CALLS" );
            DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS = GetField( @"DSDBM_MPT_EXTERNAL_ALERT_NPD_CALLS" );
            DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS = GetField( @"DSDBM_MPT_EXTERNAL_ALERT_STATUS_CALLS" );
            DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS = GetField( @"DSDBM_MPT_EXTERNAL_ALERT_SDM_CALLS" );
            DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS = GetField( @"DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INDIVIDUAL_CALLS" );
            DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS = GetField( @"DSDBM_MPT_EXTERNAL_ALERT_SPEECH_GROUP_CALLS" );
            DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS = GetField( @"DSDBM_MPT_EXTERNAL_ALERT_SPEECH_NON_EMERGENCY_CALLS" );
            DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS = GetField( @"DSDBM_MPT_EXTERNAL_ALERT_SPEECH_EMERGENCY_CALLS" );
            DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS = GetField( @"DSDBM_MPT_EXTERNAL_ALERT_SPEECH_INCLUDE_CALLS" );
            DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS = GetField( @"DSDBM_MPT_EXTERNAL_ALERT_NPD_NON_EMERGENCY_CALLS" );
            DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS = GetField( @"DSDBM_MPT_EXTERNAL_ALERT_NPD_EMERGENCY_CALLS" );
            // The timing fields for the first alert come in a set of three: active time, cadence
            // and delay.
            DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME = GetField( @"DSDBM_MPT_EXTERNAL_ALERT_ACTIVE_TIME" );
            DSDBM_MPT_EXTERNAL_ALERT_CADENCE = GetField( @"DSDBM_MPT_EXTERNAL_ALERT_CADENCE" );
            DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME = GetField( @"DSDBM_MPT_EXTERNAL_ALERT_DELAY_TIME" );
            // The ALERT2 fields repeat the first alert's timing trio. They are stored separately,
            // so changing one alert does not change the other.
            DSDBM_MPT_EXTERNAL_ALERT2_ACTIVE_TIME = GetField( @"DSDBM_MPT_EXTERNAL_ALERT2_ACTIVE_TIME" );
            DSDBM_MPT_EXTERNAL_ALERT2_CADENCE = GetField( @"DSDBM_MPT_EXTERNAL_ALERT2_CADENCE" );
            DSDBM_MPT_EXTERNAL_ALERT2_DELAY_TIME = GetField( @"DSDBM_MPT_EXTERNAL_ALERT2_DELAY_TIME" );
            DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS = GetField( @"DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_NON_EMERGENCY_CALLS" );
            DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS = GetField( @"DSDBM_DMR_EXTERNAL_ALERT_SPEECH_GRP_EMERGENCY_CALLS" );
        }
    }
}
