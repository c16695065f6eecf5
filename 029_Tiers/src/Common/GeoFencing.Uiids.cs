using Garteno.DataSchema.Torso;

namespace Tiers.Common
{
    public partial class GeoFencing
    {
        /// <summary>
        /// A schema field as Initialize names it when registering handlers: GetUiid gives the
        /// field's UIID, which is the field's own name (as in FieldUniqueIdentifierAttribute.UIIDs).
        /// </summary>
        private sealed class SchemaField
        {
            private readonly string _uiid;

            internal SchemaField(string uiid)
            {
                _uiid = uiid;
            }

            internal string GetUiid()
            {
                return _uiid;
            }
        }

        private static readonly SchemaField DSDBM_CHANNEL_CHANNEL_NUMBER = new SchemaField(nameof(DSDBM_CHANNEL_CHANNEL_NUMBER));
        private static readonly SchemaField DSDBM_CURRENT_GEO_FENCING_REGION_RECORD = new SchemaField(nameof(DSDBM_CURRENT_GEO_FENCING_REGION_RECORD));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_ADDRESS_BOOK_ID));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_AUDIBLE_NOTIFICATION = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_AUDIBLE_NOTIFICATION));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_CALLID_SET_ID));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL_GROUP = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_CHANNEL_GROUP));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_ZONE_ID = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_CONVENTIONAL_ZONE_ID));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_FUNCTION_KEY = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_FUNCTION_KEY));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_DIGITAL_OUTPUT_PIN));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_MESSAGELIST_SET_ID));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_MESSAGE_ID = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_MESSAGE_ID));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_NETWORK_ID));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_ZONE_NAME = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_MPT_DMR_TRUNKED_ZONE_NAME));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_REGION_ID = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_REGION_ID));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_SERVICE = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_SERVICE));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_STATUSLIST_SET_ID));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_STATUS_ID = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_STATUS_ID));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_TALKGROUP = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_TALKGROUP));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_TALKGROUP_SET_ID));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_TRIGGER = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_TRIGGER));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_UNIT_ID = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_UNIT_ID));
        private static readonly SchemaField DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION = new SchemaField(nameof(DSDBM_GEO_FENCING_ACTION_UPDATE_DESTINATION));
        private static readonly SchemaField DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES = new SchemaField(nameof(DSDBM_GEO_FENCING_CALLS_TIME_BETWEEN_RETRIES));
        private static readonly SchemaField DSDBM_GEO_FENCING_CIRCLE_RADIUS = new SchemaField(nameof(DSDBM_GEO_FENCING_CIRCLE_RADIUS));
        private static readonly SchemaField DSDBM_GEO_FENCING_DEFAULT_ACTION = new SchemaField(nameof(DSDBM_GEO_FENCING_DEFAULT_ACTION));
        private static readonly SchemaField DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_CHANNEL_GROUP = new SchemaField(nameof(DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_CHANNEL_GROUP));
        private static readonly SchemaField DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_ZONE_ID = new SchemaField(nameof(DSDBM_GEO_FENCING_DEFAULT_ACTION_CONVENTIONAL_ZONE_ID));
        private static readonly SchemaField DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_NETWORK_ID = new SchemaField(nameof(DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_NETWORK_ID));
        private static readonly SchemaField DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_ZONE_NAME = new SchemaField(nameof(DSDBM_GEO_FENCING_DEFAULT_ACTION_MPT_DMR_TRUNKED_ZONE_NAME));
        private static readonly SchemaField DSDBM_GEO_FENCING_DEFAULT_ACTION_RECALL_LAST_MANUAL_CHANNEL_SELECTION = new SchemaField(nameof(DSDBM_GEO_FENCING_DEFAULT_ACTION_RECALL_LAST_MANUAL_CHANNEL_SELECTION));
        private static readonly SchemaField DSDBM_GEO_FENCING_DEFAULT_ACTION_SERVICE = new SchemaField(nameof(DSDBM_GEO_FENCING_DEFAULT_ACTION_SERVICE));
        private static readonly SchemaField DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP = new SchemaField(nameof(DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_CHANNEL_GROUP));
        private static readonly SchemaField DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID = new SchemaField(nameof(DSDBM_GEO_FENCING_DEFAULT_CONVENTIONAL_ZONE_ID));
        private static readonly SchemaField DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS = new SchemaField(nameof(DSDBM_GEO_FENCING_DISTANCE_HYSTERESIS));
        private static readonly SchemaField DSDBM_GEO_FENCING_FIXED_SITE_SYS_CODE = new SchemaField(nameof(DSDBM_GEO_FENCING_FIXED_SITE_SYS_CODE));
        private static readonly SchemaField DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL = new SchemaField(nameof(DSDBM_GEO_FENCING_POINT_LATITUDE_VIRTUAL));
        private static readonly SchemaField DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL = new SchemaField(nameof(DSDBM_GEO_FENCING_POINT_LONGITUDE_VIRTUAL));
        private static readonly SchemaField DSDBM_GEO_FENCING_REGION_ID = new SchemaField(nameof(DSDBM_GEO_FENCING_REGION_ID));
        private static readonly SchemaField DSDBM_GEO_FENCING_REGION_NAME = new SchemaField(nameof(DSDBM_GEO_FENCING_REGION_NAME));
        private static readonly SchemaField DSDBM_GEO_FENCING_REGION_TYPE = new SchemaField(nameof(DSDBM_GEO_FENCING_REGION_TYPE));
        private static readonly SchemaField DSDBM_GEO_FENCING_SOURCE = new SchemaField(nameof(DSDBM_GEO_FENCING_SOURCE));
        private static readonly SchemaField DSDBM_GLOBAL_ALLOW_AUTO_MODE = new SchemaField(nameof(DSDBM_GLOBAL_ALLOW_AUTO_MODE));
        private static readonly SchemaField DSDBM_GROUP_GROUP_NUMBER_UI = new SchemaField(nameof(DSDBM_GROUP_GROUP_NUMBER_UI));
        private static readonly SchemaField DSDBM_MESSAGE_ID = new SchemaField(nameof(DSDBM_MESSAGE_ID));
        private static readonly SchemaField DSDBM_MPT_NETWORK_IDTRACKER = new SchemaField(nameof(DSDBM_MPT_NETWORK_IDTRACKER));
        private static readonly SchemaField DSDBM_MPT_USE_ZONE_WORKGROUP_UI = new SchemaField(nameof(DSDBM_MPT_USE_ZONE_WORKGROUP_UI));
        private static readonly SchemaField DSDBM_STATUS_ID = new SchemaField(nameof(DSDBM_STATUS_ID));
        private static readonly SchemaField DSDBM_VIRTUAL_MATRIX_ZONE_NAME = new SchemaField(nameof(DSDBM_VIRTUAL_MATRIX_ZONE_NAME));
        private static readonly SchemaField ScanType_t9k = new SchemaField(nameof(ScanType_t9k));
    }
}
