/*
 * Five SDM compatibility choices, numbered 0 to 4 in declaration order.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum pscvcp_sdmCompatibilityType_t
	{
		PSCVCP_CCDI2_TXT_SDM_ONLY,
		PSCVCP_CCDI2_GPS_SDM_ONLY,
		PSCVCP_TM8100_TXT_AND_AVL_ONLY_SDM,
		PSCVCP_TM8100_TXT_AND_AVL_CCDI2_TXT_SDM,
		PSCVCP_TM8100_TXT_AND_AVL_CCDI2_GPS_SDM
	}
}
