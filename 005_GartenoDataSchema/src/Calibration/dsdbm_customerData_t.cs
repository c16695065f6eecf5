/*
 * Names five customer data kinds, codes 0 to 4: a custom entry, the unit ID, or three version
 * numbers.
 */
using Types;
using Types.Vector;    // for vector and array types

namespace Garteno.DataSchema.Calibration
{
	public enum dsdbm_customerData_t
	{
		DSDBM_CUSTOMER_DATA_CUSTOM = 0,
		DSDBM_CUSTOMER_DATA_UNIT_ID = 1,
		DSDBM_CUSTOMER_DATA_ADDRESS_BOOK_VERSION = 2,
		DSDBM_CUSTOMER_DATA_CHANNEL_TABLE_VERSION = 3,
		DSDBM_CUSTOMER_DATA_PLATFORM_PROFILE_VERSION = 4,
	}
}
