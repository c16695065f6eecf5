using Types;
using Types.Vector;    // for vector and array types

namespace Garteno.DataSchema.Calibration
{
	/// <summary>
	/// Stored numerically; active is 0, so it is the default value for the enum.
	/// </summary>
	public enum dsdbm_wifiChannelScanMethod_t
	{
		DSDBM_ACTIVE = 0,
		DSDBM_PASSIVE = 1,
	}
}
