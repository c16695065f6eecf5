/*
 * Two value lists for the Calibration namespace. The stored number of each member comes from its
 * position, counted from zero, so reordering members changes those numbers.
 */
namespace Garteno.DataSchema.Calibration
{
	/// <summary>
	/// Members are 0 to 3 in declaration order.
	/// </summary>
	public enum pscvst_statusRx_t
	{
		PSCVST_STATUS_DISABLED,
		PSCVST_STATUS_DISPLAY_ONLY,
		PSCVST_STATUS_ACTION_ONLY,
		PSCVST_STATUS_DISPLAY_AND_ACTION
	}

	/// <summary>
	/// Members are 0 to 9. Output 1 to 3 appear as separate activate and deactivate entries, and a
	/// final combined alert entry follows the two single alerts.
	/// </summary>
	public enum pscvst_controlType_t
	{
		PSCVST_CONTROL_STATUS_NONE,
		PSCVST_CONTROL_STATUS_ACTIVATE_DIG_OUT_1,
		PSCVST_CONTROL_STATUS_ACTIVATE_DIG_OUT_2,
		PSCVST_CONTROL_STATUS_ACTIVATE_DIG_OUT_3,
		PSCVST_CONTROL_STATUS_DEACTIVATE_DIG_OUT_1,
		PSCVST_CONTROL_STATUS_DEACTIVATE_DIG_OUT_2,
		PSCVST_CONTROL_STATUS_DEACTIVATE_DIG_OUT_3,
		PSCVST_CONTROL_STATUS_TRIGGER_EXTERNAL_ALERT_1,
		PSCVST_CONTROL_STATUS_TRIGGER_EXTERNAL_ALERT_2,
		PSCVST_CONTROL_STATUS_TRIGGER_EXTERNAL_ALERT_1_AND_2
	}
}
