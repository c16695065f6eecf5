/*
 * Integer enumerations for the schema; every member has an explicit value, and those values, not
 * the names, are what survive a cast to or from int.
 */
namespace Garteno.DataSchema {
    public enum dsdbm_addressBookStatusDestination_t {
        DSDBM_STATUS_DESTINATION_CURRENT_TALKGROUP  = 0,
        DSDBM_STATUS_DESTINATION_SPECIFIC_TALKGROUP = 1,
        DSDBM_STATUS_DESTINATION_SPECIFIC_UNIT_ID   = 2
    }
    public enum dsdbm_customerData_t {
        DSDBM_CUSTOMER_DATA_CUSTOM                 = 0,
        DSDBM_CUSTOMER_DATA_UNIT_ID                = 1,
        DSDBM_CUSTOMER_DATA_ADDRESS_BOOK_VERSION   = 2,
        DSDBM_CUSTOMER_DATA_CHANNEL_TABLE_VERSION  = 3,
        DSDBM_CUSTOMER_DATA_PLATFORM_PROFILE_VERSION = 4,
        /// <summary>
        /// The four VIRTUAL names alias members 1 to 4 with equal values, so casting an int yields
        /// one value with two names, and ToString may give either name.
        /// </summary>
        DSDBM_CUSTOMER_DATA_TYPE_VIRTUAL_UNIT_ID = DSDBM_CUSTOMER_DATA_UNIT_ID,
        DSDBM_CUSTOMER_DATA_TYPE_VIRTUAL_ADDRESS_BOOK_VERSION = DSDBM_CUSTOMER_DATA_ADDRESS_BOOK_VERSION,
        DSDBM_CUSTOMER_DATA_TYPE_VIRTUAL_CHANNEL_TABLE_VERSION = DSDBM_CUSTOMER_DATA_CHANNEL_TABLE_VERSION,
        DSDBM_CUSTOMER_DATA_TYPE_VIRTUAL_PLATFORM_PROFILE_VERSION = DSDBM_CUSTOMER_DATA_PLATFORM_PROFILE_VERSION,
    }
    public enum dsdbm_dataAcquisitionInput_t {
        /// <summary>
        /// Eight inputs, 0 to 7; casting any other int to this type still succeeds but matches no
        /// name.
        /// </summary>
        DSDBM_DATA_ACQUISITION_INPUT_0            = 0,
        DSDBM_DATA_ACQUISITION_INPUT_1            = 1,
        DSDBM_DATA_ACQUISITION_INPUT_2            = 2,
        DSDBM_DATA_ACQUISITION_INPUT_3            = 3,
        DSDBM_DATA_ACQUISITION_INPUT_4            = 4,
        DSDBM_DATA_ACQUISITION_INPUT_5            = 5,
        DSDBM_DATA_ACQUISITION_INPUT_6            = 6,
        DSDBM_DATA_ACQUISITION_INPUT_7            = 7,
    }
    public enum LegacyItems {
        /// <summary>
        /// Its only member carries the explicit value 219.
        /// </summary>
        DSDBM_16_WAY_SELECTOR_MODE                = 219,
    }
    public enum dsdbm_wifiChannelScanMethod_t {
        DSDBM_ACTIVE                                = 0,
        DSDBM_PASSIVE                               = 1,
    }
}
