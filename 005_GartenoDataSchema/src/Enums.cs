/*
 * Value lists in the root schema namespace. The lone worker startup mode list is read back from
 * stored integers by the lone worker configuration row, so member order fixes what each stored
 * number means.
 */
namespace Garteno.DataSchema
{
	/// <summary>
	/// The row casts stored 0, 1 and 2 to OFF, ON and PREVIOUS. Inserting a member ahead of
	/// PREVIOUS would change how existing stored values read.
	/// </summary>
	public enum uichlw_loneworkerStartupMode_t
	{
		UICHLW_LONEWORKER_STARTUP_OFF,
		UICHLW_LONEWORKER_STARTUP_ON,
		UICHLW_LONEWORKER_STARTUP_PREVIOUS
	}

	/// <summary>
	/// The names match the Calibration lists but sit in a different namespace, so a file that
	/// imports both must qualify them.
	/// </summary>
	public enum pscvst_statusRx_t
	{
		PSCVST_STATUS_DISABLED,
		PSCVST_STATUS_DISPLAY_ONLY,
		PSCVST_STATUS_ACTION_ONLY,
		PSCVST_STATUS_DISPLAY_AND_ACTION
	}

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
