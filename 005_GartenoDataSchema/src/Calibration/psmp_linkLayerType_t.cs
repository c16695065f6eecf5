/*
 * Link layer types where explicit values give ASCII 1 and version 14-and-below 2.
 */
namespace Garteno.DataSchema.Calibration
{
	public enum psmp_linkLayerType_t
	{
		PSMP_FULL_LINK_LAYER_VERSION_15,
		PSMP_FULL_LINK_LAYER_VERSION_14_AND_BELOW = 2,
		PSMP_ASCII_LINK_LAYER = 1
	}
}
