/*
 * Lazily builds the provider's calibration schema from its calibration partition on first call,
 * then returns that cached instance.
 */
using Types;

namespace Garteno.DataSchema.Calibration
{
	public static class CalibrationProviderExtensions
	{
		public static Calibration Calibration(this IProvider provider)
		{
			if (provider.CalibrationSchema == null)
				provider.CalibrationSchema = new Calibration(provider.CalibrationPartition);

			return (Calibration)provider.CalibrationSchema;
		}
	}
}
