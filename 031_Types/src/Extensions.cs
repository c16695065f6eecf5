using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Types
{
    /// <summary>
    /// Helpers for texts shown to the user and for interrogated radios.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// The separator between the parts of a path to a form or field, as in a menu path.
        /// </summary>
        private const string FormSeparator = " > ";

        /// <summary>
        /// Joins a form name and the names below it into one path, e.g. "Networks > Name".
        /// </summary>
        public static string FormJoin(this string form, params string[] parts)
        {
            return string.Join(FormSeparator, new[] { form }.Concat(parts));
        }

        /// <summary>
        /// As FormJoin, followed by the separator, for a text that goes on after the path.
        /// </summary>
        public static string FormJoinWithTrailing(this string form, params string[] parts)
        {
            return form.FormJoin(parts) + FormSeparator;
        }

        /// <summary>
        /// string.Format with this text as the format.
        /// </summary>
        public static string Format(this string format, params object[] args)
        {
            return string.Format(format, args);
        }

        /// <summary>
        /// One line per radio: model, hardware, software, databases and band, and the serial
        /// number if asked for.
        /// </summary>
        public static string Format(IEnumerable<IRadioInfo> radioInfo, bool includeSerialNumbers)
        {
            var text = new StringBuilder();
            foreach (var radio in radioInfo)
            {
                text.AppendFormat("Device {0}: {1}, hardware {2}, software {3}, database {4}, calibration database {5}, band {6}",
                                  radio.DeviceId, radio.RadioModel, radio.HardwareIdString, radio.SoftwareVersion,
                                  radio.DatabaseVersion, radio.CalibrationDatabaseVersion, radio.BandDescription);
                if (includeSerialNumbers)
                {
                    text.AppendFormat(", serial number {0}", radio.SerialNumber);
                }

                text.AppendLine();
            }

            return text.ToString();
        }

        /// <summary>
        /// The radio selected among those interrogated, or the first if none is marked selected.
        /// </summary>
        public static IRadioInfo GetSelectedDevice(this IEnumerable<IRadioInfo> radioInfo)
        {
            return radioInfo.FirstOrDefault(radio => radio.IsSelected) ?? radioInfo.FirstOrDefault();
        }
    }
}
