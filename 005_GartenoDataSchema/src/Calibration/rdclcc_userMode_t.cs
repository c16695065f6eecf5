/*
 * Four CCDI user modes, numbered 0 command through 3 transparent.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum rdclcc_userMode_t
	{
		RDCLCC_CCDI_COMMAND_MODE,
		RDCLCC_CCDI_FFSK_MODE,
		RDCLCC_CCDI_THSD_MODE,
		RDCLCC_CCDI_TRANSPARENT
	}
}
