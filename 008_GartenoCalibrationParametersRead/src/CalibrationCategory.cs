/*
 * Maps a parameter name prefix to a calibration category: exactly "Rx" gives Receiver, otherwise a
 * match of the caller-supplied regex gives Transmitter, and anything else gives None.
 */
using System.Text.RegularExpressions;

namespace Garteno.CalibrationParametersReader
{
    public enum CalibrationCategory
    {
        None,
        Transmitter,
        Receiver
    }

    public static class CalibrationCategoryConverterExtension
    {
        public static CalibrationCategory PrefixToCategory(this string prefix, Regex rxParameterPrefixTx)
        {
            return prefix.Equals("Rx") ? CalibrationCategory.Receiver :
                rxParameterPrefixTx.IsMatch(prefix) ? CalibrationCategory.Transmitter :
                CalibrationCategory.None;
        }
    }
}
