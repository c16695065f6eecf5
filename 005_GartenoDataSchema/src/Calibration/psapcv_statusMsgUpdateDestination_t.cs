/*
 * Four status message update destinations, including a test mode, coded consecutively 0 to 3.
 */
using Types;
using Types.Vector;    // for vector and array types

namespace Garteno.DataSchema.Calibration
{
	public enum psapcv_statusMsgUpdateDestination_t
	{
		PSAPCV_CURRENT_TALKGROUP = 0,
		PSAPCV_STRAPPED_INDIVIDUAL = 1,
		PSAPCV_SELECTABLE_INDIVIDUAL = 2,
		PSAPCV_TEST_MODE = 3,
	}
}
