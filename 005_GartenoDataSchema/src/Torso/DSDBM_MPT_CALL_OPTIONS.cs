/*
 * Resolves the call-options columns of one table from a partition. The constructor passes 130 and
 * the partition to the DataSchemaItem base, then looks up thirty-one columns by name and keeps
 * each handle in a readonly field. The base class is parameterised with DSDBM_MPT_CALL_OPTIONSRow.
 * Once the constructor returns, the handles stay fixed for the object's lifetime, and other code
 * reads them through these public fields.
 */
using Types;

namespace Garteno.DataSchema.Torso
{
    public class DSDBM_MPT_CALL_OPTIONS : DataSchemaItem<DSDBM_MPT_CALL_OPTIONSRow>
    {
        /// <summary>
        /// Every handle here is readonly and is assigned only in the constructor. A handle declared
        /// without a matching GetField line below stays null for the object's whole life, and any
        /// access through it throws NullReferenceException.
        /// </summary>
        public readonly IDbField DSDBM_MPT_ABBREVIATED_DIALLING;
        public readonly IDbField DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT;
        public readonly IDbField DSDBM_MPT_DONT_DISTURB_CALLS;
        public readonly IDbField DSDBM_MPT_PABX_CALLS;
        public readonly IDbField DSDBM_MPT_PSTN_CALLS;
        public readonly IDbField DSDBM_MPT_INTERFLEET_CALLS;
        public readonly IDbField DSDBM_MPT_INTERFLEET_GROUP_CALLS;
        public readonly IDbField DSDBM_MPT_ALLI_CALLS;
        public readonly IDbField DSDBM_MPT_NOS_CALLS;
        public readonly IDbField DSDBM_MPT_TECH_ACCESS_CALLS;
        public readonly IDbField DSDBM_MPT_STATUS_CALLS;
        public readonly IDbField DSDBM_MPT_DATA_CALLS;
        public readonly IDbField DSDBM_MPT_DIVERT_OWN_CALLS;
        public readonly IDbField DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS;
        public readonly IDbField DSDBM_MPT_DIRECT_DESPATCHER_CALLS;
        public readonly IDbField DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS;
        public readonly IDbField DSDBM_MPT_JOIN_BUSY_GROUP;
        public readonly IDbField DSDBM_MPT_CALL_QUEUING;
        public readonly IDbField DSDBM_MPT_IGNORE_GTC_TIME;
        /// <summary>
        /// The network-id column has a table-specific name, as it does in the other tables here.
        /// Each table's handle is therefore looked up under its own string rather than a shared
        /// one.
        /// </summary>
        public readonly IDbField DSDBM_MPT_CALL_OPTIONS_NETWORK_ID;
        public readonly IDbField DSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT;
        public readonly IDbField DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID;
        /// <summary>
        /// Columns with the DSDBM_COMMON_ prefix are looked up in the same way and from the same
        /// partition as the MPT-prefixed ones. Only the string passed to GetField decides which
        /// column a handle refers to, not the prefix of the field's name.
        /// </summary>
        public readonly IDbField DSDBM_COMMON_TRANSMISSION_TRUNKING;
        public readonly IDbField DSDBM_COMMON_SHORT_DIALLING_TYPE;
        public readonly IDbField DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW;
        public readonly IDbField DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION;
        public readonly IDbField DSDBM_COMMON_ADDITIONAL_VOICE_SERVICES;
        public readonly IDbField DSDBM_COMMON_DIVERSITY_RECEIVE;
        public readonly IDbField DSDBM_COMMON_AUTO_VOICE_SERVICE_SELECTION;
        public readonly IDbField DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS;
        public readonly IDbField DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS;

        /// <summary>
        /// By C# rules the base constructor, given 130 and the partition, completes before this
        /// body, so the GetField calls see whatever state it has set up.
        /// </summary>
        public DSDBM_MPT_CALL_OPTIONS(IDbPartition partition) : base(130, partition)
        {
            // Each string literal repeats its field's identifier, but it is the literal that is
            // looked up. Renaming the field alone keeps the same column, while editing the literal
            // points the handle at a different column or at none.
            this.DSDBM_MPT_ABBREVIATED_DIALLING = this.GetField("DSDBM_MPT_ABBREVIATED_DIALLING");
            this.DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT = this.GetField("DSDBM_MPT_ABBREVIATED_DIALLING_LIMIT");
            this.DSDBM_MPT_DONT_DISTURB_CALLS = this.GetField("DSDBM_MPT_DONT_DISTURB_CALLS");
            this.DSDBM_MPT_PABX_CALLS = this.GetField("DSDBM_MPT_PABX_CALLS");
            this.DSDBM_MPT_PSTN_CALLS = this.GetField("DSDBM_MPT_PSTN_CALLS");
            this.DSDBM_MPT_INTERFLEET_CALLS = this.GetField("DSDBM_MPT_INTERFLEET_CALLS");
            this.DSDBM_MPT_INTERFLEET_GROUP_CALLS = this.GetField("DSDBM_MPT_INTERFLEET_GROUP_CALLS");
            this.DSDBM_MPT_ALLI_CALLS = this.GetField("DSDBM_MPT_ALLI_CALLS");
            this.DSDBM_MPT_NOS_CALLS = this.GetField("DSDBM_MPT_NOS_CALLS");
            this.DSDBM_MPT_TECH_ACCESS_CALLS = this.GetField("DSDBM_MPT_TECH_ACCESS_CALLS");
            this.DSDBM_MPT_STATUS_CALLS = this.GetField("DSDBM_MPT_STATUS_CALLS");
            this.DSDBM_MPT_DATA_CALLS = this.GetField("DSDBM_MPT_DATA_CALLS");
            this.DSDBM_MPT_DIVERT_OWN_CALLS = this.GetField("DSDBM_MPT_DIVERT_OWN_CALLS");
            this.DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS = this.GetField("DSDBM_MPT_DIVERT_THIRD_PARTY_CALLS");
            this.DSDBM_MPT_DIRECT_DESPATCHER_CALLS = this.GetField("DSDBM_MPT_DIRECT_DESPATCHER_CALLS");
            this.DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS = this.GetField("DSDBM_MPT_DESP_QUEUE_REQUESTS_TREATED_AS_STATUS");
            this.DSDBM_MPT_JOIN_BUSY_GROUP = this.GetField("DSDBM_MPT_JOIN_BUSY_GROUP");
            this.DSDBM_MPT_CALL_QUEUING = this.GetField("DSDBM_MPT_CALL_QUEUING");
            this.DSDBM_MPT_IGNORE_GTC_TIME = this.GetField("DSDBM_MPT_IGNORE_GTC_TIME");
            this.DSDBM_MPT_CALL_OPTIONS_NETWORK_ID = this.GetField("DSDBM_MPT_CALL_OPTIONS_NETWORK_ID");
            this.DSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT = this.GetField("DSDBM_MPT_IC_INTER_PREFIX_GROUP_CALL_IDENT");
            this.DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID = this.GetField("DSDBM_MPT_DISPLAY_GROUP_CALL_TALKER_ID");
            this.DSDBM_COMMON_TRANSMISSION_TRUNKING = this.GetField("DSDBM_COMMON_TRANSMISSION_TRUNKING");
            this.DSDBM_COMMON_SHORT_DIALLING_TYPE = this.GetField("DSDBM_COMMON_SHORT_DIALLING_TYPE");
            this.DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW = this.GetField("DSDBM_MPT_DMR_CALL_QUEUING_AUTO_VIEW");
            this.DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION = this.GetField("DSDBM_MPT_DMR_CALL_QUEUING_PTT_ACTION");
            this.DSDBM_COMMON_ADDITIONAL_VOICE_SERVICES = this.GetField("DSDBM_COMMON_ADDITIONAL_VOICE_SERVICES");
            this.DSDBM_COMMON_DIVERSITY_RECEIVE = this.GetField("DSDBM_COMMON_DIVERSITY_RECEIVE");
            this.DSDBM_COMMON_AUTO_VOICE_SERVICE_SELECTION = this.GetField("DSDBM_COMMON_AUTO_VOICE_SERVICE_SELECTION");
            this.DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS = this.GetField("DSDBM_MPT_CALL_OPTIONS_ENABLE_LONE_WORKER_RESPONSE_STATUS");
            this.DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS = this.GetField("DSDBM_MPT_CALL_OPTIONS_DISABLE_LONE_WORKER_RESPONSE_STATUS");
        }
    }
}
