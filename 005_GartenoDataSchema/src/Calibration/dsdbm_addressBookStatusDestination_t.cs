/*
 * Declares three status destination choices whose stored codes run consecutively from 0 to 2.
 */
using Types;
using Types.Vector;    // for vector and array types

namespace Garteno.DataSchema.Calibration
{
	public enum dsdbm_addressBookStatusDestination_t
	{
		DSDBM_STATUS_DESTINATION_CURRENT_TALKGROUP = 0,
		DSDBM_STATUS_DESTINATION_SPECIFIC_TALKGROUP = 1,
		DSDBM_STATUS_DESTINATION_SPECIFIC_UNIT_ID = 2,
	}
}
