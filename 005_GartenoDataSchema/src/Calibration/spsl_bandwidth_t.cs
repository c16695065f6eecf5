/*
 * Channel bandwidth setting: narrow is 0, wide is 1.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum spsl_bandwidth_t
	{
		SPSL_BANDWIDTH_NARROW,
		SPSL_BANDWIDTH_WIDE
	}
}
