/*
 * Four preset call slots, numbered from zero, so slot one has value 0.
 */
using Types;
using Types.Vector;    // for vector and array types

namespace Garteno.DataSchema.Calibration
{
	public enum pcapps_presetCallNumber_t
	{
		PCAPPS_PRESET_CALL_ONE = 0,
		PCAPPS_PRESET_CALL_TWO = 1,
		PCAPPS_PRESET_CALL_THREE = 2,
		PCAPPS_PRESET_CALL_FOUR = 3,
	}
}
