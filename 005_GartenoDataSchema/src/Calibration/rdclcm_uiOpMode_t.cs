/*
 * UI operating mode, numbered 0 all, 1 conventional, 2 MPT.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum rdclcm_uiOpMode_t
	{
		DSDBM_UIOM_ALL,
		DSDBM_UIOM_CONVENTIONAL,
		DSDBM_UIOM_MPT
	}
}
