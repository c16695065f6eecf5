/*
 * Lone worker emergency types numbered 0 to 3 in declaration order.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum uichlw_loneworkerEmergencyType_t
	{
		UICHLW_EMERGENCY_NON_STEALTH,
		UICHLW_EMERGENCY_STEALTH,
		UICHLW_EMERGENCY_STATUS,
		UICHLW_EMERGENCY_DIAL_STRING
	}
}
