/*
 * Dialling type: buffered dialling is 0, freeform dialling is 1.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum pscvcr_diallingType_t
	{
		PSCVCR_BUFFERED_DIALLING,
		PSCVCR_FREEFORM_DIALLING
	}
}
