using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;

namespace XpaCore
{
    /// <summary>
    /// Common static helpers shared by the XPA parts: hex and number conversions, frequency text in
    /// the current culture (MHz with six decimals, kHz), string tests, selcall tone sets, tier
    /// queries that forward to <see cref="TierTypeProperties"/>, and application settings.
    /// </summary>
    public static class CommonGlobals
    {
        private const int HertzPerMegahertz = CommonConstants.MegahertzFactor;
        private const int HertzPerKilohertz = CommonConstants.KilohertzFactor;
        private const string MegahertzFormat = "000.000000";
        private const string KilohertzFormat = "0.000";
        private const int TwipsPerInch = 1440;
        private const int DefaultDpi = 96;
        private const int SaveAttempts = 3;

        #region Application

        /// <summary>
        /// The version of the program that is running (the entry assembly, else this one).
        /// </summary>
        public static string ApplicationVersion
        {
            get
            {
                var assembly = Assembly.GetEntryAssembly() ?? typeof(CommonGlobals).Assembly;
                return assembly.GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Set by the UI when the fleet configuration (FleetPro) is the current context.
        /// </summary>
        public static bool IsFleetProInContext { get; set; }

        /// <summary>
        /// True only inside the development environment's host process (named "*.vshost"); a
        /// shipped program never runs under that name, whatever starts or debugs it.
        /// </summary>
        public static bool IsExecutingFromIDE()
        {
            return Process.GetCurrentProcess().ProcessName.EndsWith(".vshost", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsUnix(OperatingSystem operatingSystem)
        {
            var platform = (int)operatingSystem.Platform;
            // 128 is the value older Mono runtimes gave Unix.
            return platform == (int)PlatformID.Unix || platform == (int)PlatformID.MacOSX || platform == 128;
        }

        /// <summary>
        /// The screen's horizontal DPI relative to the 96 DPI the forms are laid out for.
        /// </summary>
        public static float ScreenDpiFactor
        {
            get
            {
                try
                {
                    using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
                    {
                        return graphics.DpiX / DefaultDpi;
                    }
                }
                catch (Exception e) when (e is ArgumentException || e is ExternalException || e is NotSupportedException || e is TypeInitializationException)
                {
                    // No display to ask: the forms' own scale.
                    return 1f;
                }
            }
        }

        public static int ConvertTwipsToPixels(int twips)
        {
            return (int)Math.Round(twips * DefaultDpi * ScreenDpiFactor / TwipsPerInch);
        }

        /// <summary>
        /// Saves the settings, trying again a few times when the file is held by another process;
        /// the last failure is thrown.
        /// </summary>
        public static void SaveWithRetry(ApplicationSettingsBase settings)
        {
            for (var attempt = 1; ; attempt++)
            {
                try
                {
                    settings.Save();
                    return;
                }
                catch (Exception e) when ((e is ConfigurationException || e is IOException) && attempt < SaveAttempts)
                {
                    Thread.Sleep(100 * attempt);
                }
            }
        }

        /// <summary>
        /// The full path of a data file in the data (.dat) folder.
        /// </summary>
        public static string GetDataPath(string sourceDatPath, string fileName)
        {
            return Path.Combine(sourceDatPath ?? string.Empty, fileName);
        }

        public static string ReadTextFile(string path)
        {
            return File.ReadAllText(path);
        }

        /// <summary>
        /// A file dialog filter for one extension, e.g. "xml" gives "XML (*.xml)|*.xml".
        /// </summary>
        public static string ToFileFilter(string extension)
        {
            var trimmed = extension.TrimStart('.');
            return ToFileFilter(new[] { trimmed }, trimmed.ToUpperInvariant());
        }

        /// <summary>
        /// A file dialog filter offering several extensions under one description, e.g.
        /// "Supported (*.kmz;*.kml)|*.kmz;*.kml".
        /// </summary>
        public static string ToFileFilter(IEnumerable<string> extensions, string description)
        {
            var patterns = string.Join(";", extensions.Select(e => "*." + e.TrimStart('.').ToLowerInvariant()));
            return string.Format("{0} ({1})|{1}", description, patterns);
        }

        /// <summary>
        /// The culture a folder or language name names, made specific when it is neutral ("de" gives
        /// de-DE); null when no culture has that name.
        /// </summary>
        public static CultureInfo ToFullCulture(string name, IEnumerable<CultureInfo> cultures)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            var culture = cultures.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
            if (culture == null || !culture.IsNeutralCulture)
            {
                return culture;
            }
            try
            {
                return CultureInfo.CreateSpecificCulture(culture.Name);
            }
            catch (ArgumentException)
            {
                return culture;
            }
        }

        #endregion

        #region Notification

        /// <summary>
        /// Shows the error of a failed validation to the user (unless the result asks not to), and
        /// returns whether the validation passed. A cancelled result counts as not passed.
        /// </summary>
        public static bool NotifyAndReturn<T>(this ValidationResult<T> result, ITier tier)
        {
            Notify(result, tier, NotifyStyle.Error);
            return result.Successful && !result.Cancelled;
        }

        /// <summary>
        /// Shows the error of a failed validation in the given style and returns the user's answer;
        /// a passed validation shows nothing and gives NotifyResult.None.
        /// </summary>
        public static NotifyResult Notify<T>(ValidationResult<T> result, ITier tier, NotifyStyle style)
        {
            if (result.Successful || !result.ShowErrorMessage || string.IsNullOrEmpty(result.ErrorMessage))
            {
                return NotifyResult.None;
            }
            return tier.Messenger.Notify(result.ErrorMessage, style);
        }

        #endregion

        #region Strings

        /// <summary>
        /// True for null, empty and the "Undefined" placeholder.
        /// </summary>
        public static bool IsNullOrEmptyOrUndefined(string value)
        {
            return string.IsNullOrEmpty(value) || value == CommonConstants.Undefined;
        }

        public static bool EqualsIgnoreCase(string first, string second)
        {
            return string.Equals(first, second, StringComparison.CurrentCultureIgnoreCase);
        }

        public static bool EqualsIgnoreCaseInvariant(string first, string second)
        {
            return string.Equals(first, second, StringComparison.InvariantCultureIgnoreCase);
        }

        public static bool ContainsIgnoreCaseInvariant(string text, string value)
        {
            return text != null && text.IndexOf(value, StringComparison.InvariantCultureIgnoreCase) >= 0;
        }

        public static bool EndsWithIgnoreCaseInvariant(string text, string value)
        {
            return text != null && text.EndsWith(value, StringComparison.InvariantCultureIgnoreCase);
        }

        public static bool Contains(string text, char value)
        {
            return text != null && text.IndexOf(value) >= 0;
        }

        /// <summary>
        /// How often the character occurs in the text (0 for null).
        /// </summary>
        public static int CharCount(string text, char value)
        {
            return text == null ? 0 : text.Count(c => c == value);
        }

        /// <summary>
        /// Describes a format such as a selcall "RRBSS" against its allowed characters ("RBCS"):
        /// sequence holds, for each format character, its index in the allowed characters (-1 when
        /// not allowed); counts holds, for each allowed character, how often it occurs.
        /// </summary>
        public static void FormatCount(string format, string allowedCharacters, ref int[] sequence, ref int[] counts)
        {
            format = format ?? string.Empty;
            sequence = format.Select(c => allowedCharacters.IndexOf(c)).ToArray();
            counts = allowedCharacters.Select(c => CharCount(format, c)).ToArray();
        }

        public static string[] SplitString(string text)
        {
            return SplitString(text, ' ');
        }

        public static string[] SplitString(string text, char separator)
        {
            return text.Split(separator);
        }

        public static string[] SplitString(string text, string separator)
        {
            return text.Split(new[] { separator }, StringSplitOptions.None);
        }

        #endregion

        #region Numbers

        /// <summary>
        /// True when the value reads as a number in the current culture (numbers themselves,
        /// digits, and text such as "12", "-3.5" or " 1e3 ").
        /// </summary>
        public static bool IsNumeric(object value)
        {
            if (value == null)
            {
                return false;
            }
            if (value is int || value is long || value is short || value is byte || value is double || value is float || value is decimal)
            {
                return true;
            }
            double number;
            return double.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out number);
        }

        /// <summary>
        /// Rounds half away from zero, e.g. 2.5 gives 3 and -0.25 to one digit gives -0.3.
        /// </summary>
        public static double Round(double value, int digits)
        {
            return Math.Round(value, digits, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The remainder of value / divisor, worked out in decimal so that steps such as 0.1 divide
        /// their multiples exactly (0.3 mod 0.1 is 0). A zero divisor gives NaN.
        /// </summary>
        public static double Modulo(double value, double divisor)
        {
            if (divisor == 0)
            {
                return double.NaN;
            }
            return (double)((decimal)value % (decimal)divisor);
        }

        /// <summary>
        /// The current culture's decimal separator.
        /// </summary>
        public static string DecimalSymbol()
        {
            return CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        }

        /// <summary>
        /// Replaces the invariant "." with the current culture's decimal separator, e.g. the mask
        /// "000.000000" becomes "000,000000" in German.
        /// </summary>
        public static string LocalizeString(string text)
        {
            return text == null ? null : text.Replace(".", DecimalSymbol());
        }

        /// <summary>
        /// Reads a number written in the current culture.
        /// </summary>
        public static double CDblLocal(string text)
        {
            return Convert.ToDouble(text, CultureInfo.CurrentCulture);
        }

        #endregion

        #region Hex

        /// <summary>
        /// Reads hexadecimal text such as "1F" (or "0x1F") as an integer; blank text, the way a
        /// zero is shown, reads as 0.
        /// </summary>
        public static int HexToInteger(string hex)
        {
            return string.IsNullOrWhiteSpace(hex) ? 0 : Convert.ToInt32(hex.Trim(), 16);
        }

        /// <summary>
        /// Upper-case hexadecimal text of the value, padded with zeros to the given number of
        /// digits; -1 (or any count below the natural length) gives no padding.
        /// </summary>
        public static string ToHex(int value, int digits)
        {
            var hex = value.ToString("X", CultureInfo.InvariantCulture);
            return digits > hex.Length ? hex.PadLeft(digits, '0') : hex;
        }

        /// <summary>
        /// Hex text padded to as many digits as the maximum the field can hold, so all values of a
        /// field show with the same width (max 0xFFFF gives "00FF" for 255).
        /// </summary>
        public static string ToHexPaddedForMax(int value, long maxValue)
        {
            return ToHex(value, maxValue.ToString("X", CultureInfo.InvariantCulture).Length);
        }

        /// <summary>
        /// Decimal text of hexadecimal text, e.g. "A" gives "10".
        /// </summary>
        public static string ConvertHexToNumeric(string hex)
        {
            return Convert.ToInt64(hex.Trim(), 16).ToString(CultureInfo.InvariantCulture);
        }

        public static byte ConvertHexToByte(string hex)
        {
            return Convert.ToByte(hex, 16);
        }

        /// <summary>
        /// The bytes that hexadecimal text stands for, two digits a byte ("0A1B" gives 0x0A, 0x1B).
        /// </summary>
        public static byte[] ConvertAsciiHexToByteArray(string hex)
        {
            var bytes = new byte[hex.Length / 2];
            for (var i = 0; i < bytes.Length; i++)
            {
                bytes[i] = ConvertHexToByte(hex.Substring(i * 2, 2));
            }
            return bytes;
        }

        /// <summary>
        /// The characters that hexadecimal character codes stand for, two digits a character
        /// ("414243" gives "ABC"). With includeNulls false the text ends at the first NUL.
        /// </summary>
        public static string ConvertHexToString(string hex, bool includeNulls)
        {
            var text = new StringBuilder();
            foreach (var code in ConvertAsciiHexToByteArray(hex))
            {
                if (code == 0 && !includeNulls)
                {
                    break;
                }
                text.Append((char)code);
            }
            return text.ToString();
        }

        /// <summary>
        /// A decimal number sent as hex character codes, e.g. "3139303030303030" ("19000000") gives
        /// 19000000.
        /// </summary>
        public static int ConvertAsciiHexDecimalStringToInteger(string asciiHex)
        {
            return int.Parse(ConvertHexToString(asciiHex, false).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A hexadecimal number sent as hex character codes, e.g. "3146" ("1F") gives 31.
        /// </summary>
        public static int ConvertAsciiHexStringToInteger(string asciiHex)
        {
            return HexToInteger(ConvertHexToString(asciiHex, false));
        }

        #endregion

        #region Frequencies

        public static int MHz(int megahertz)
        {
            return megahertz * HertzPerMegahertz;
        }

        /// <summary>
        /// A frequency in Hz as MHz text with three integer digits and six decimals in the current
        /// culture, e.g. 450012500 gives "450.012500".
        /// </summary>
        public static string ConvertHzToMHz(double hertz)
        {
            return (hertz / HertzPerMegahertz).ToString(MegahertzFormat, CultureInfo.CurrentCulture);
        }

        public static string ConvertHzToMHz(string hertz)
        {
            return ConvertHzToMHz(CDblLocal(hertz));
        }

        /// <summary>
        /// The text of a frequency that is not set ("000.000000" in the current culture).
        /// </summary>
        public static string ZeroFrequency
        {
            get { return ConvertHzToMHz(0); }
        }

        /// <summary>
        /// Hz as plain MHz text without padding, e.g. -3100000 gives "-3.1".
        /// </summary>
        public static string ConvertHzToMHzNoFormat(int hertz)
        {
            return ((decimal)hertz / HertzPerMegahertz).ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// MHz text in the current culture to whole Hz, e.g. "450.0125" gives 450012500.
        /// </summary>
        public static int ConvertMHzToHz(string megahertz)
        {
            return Convert.ToInt32(decimal.Round(Convert.ToDecimal(megahertz, CultureInfo.CurrentCulture) * HertzPerMegahertz, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// Hz as kHz text, e.g. 12500 gives "12.5".
        /// </summary>
        public static string ConvertHzTokHz(int hertz)
        {
            return ((decimal)hertz / HertzPerKilohertz).ToString(CultureInfo.CurrentCulture);
        }

        public static string ConvertHzTokHz(string hertz)
        {
            return ConvertHzTokHz(Convert.ToInt32(CDblLocal(hertz)));
        }

        /// <summary>
        /// kHz text in the current culture to whole Hz, e.g. "6.25" gives 6250.
        /// </summary>
        public static int ConvertkHzToHz(string kilohertz)
        {
            return Convert.ToInt32(decimal.Round(Convert.ToDecimal(kilohertz, CultureInfo.CurrentCulture) * HertzPerKilohertz, MidpointRounding.AwayFromZero));
        }

        /// <summary>
        /// A frequency shown to the kHz, three decimals in the current culture.
        /// </summary>
        public static string FormatkHz(double value)
        {
            return value.ToString(KilohertzFormat, CultureInfo.CurrentCulture);
        }

        #endregion

        #region Selcall tone sets

        // Tone frequencies in Hz of the standard selcall tone sets, for the tone digits 0 to F, in
        // the order of cpcvsl_toneset_t (CCIR, EIA, EEA, ZVEI I, ZVEI II, ZVEI III, PZVEI, NATEL,
        // DZVEI). By default digit A is the group tone and E the repeat tone.
        private static readonly int[][] _toneSets =
        {
            new[] { 1981, 1124, 1197, 1275, 1358, 1446, 1540, 1640, 1747, 1860, 2400, 930, 2247, 991, 2110, 1055 },
            new[] { 600, 741, 882, 1023, 1164, 1305, 1446, 1587, 1728, 1869, 2151, 2433, 2010, 2292, 459, 1091 },
            new[] { 1981, 1124, 1197, 1275, 1358, 1446, 1540, 1640, 1747, 1860, 1055, 930, 2247, 991, 2110, 2400 },
            new[] { 2400, 1060, 1160, 1270, 1400, 1530, 1670, 1830, 2000, 2200, 2800, 810, 970, 885, 2600, 680 },
            new[] { 2400, 1060, 1160, 1270, 1400, 1530, 1670, 1830, 2000, 2200, 885, 825, 740, 680, 970, 2600 },
            new[] { 2200, 970, 1060, 1160, 1270, 1400, 1530, 1670, 1830, 2000, 885, 810, 740, 680, 2400, 2600 },
            new[] { 2400, 1060, 1160, 1270, 1400, 1530, 1670, 1830, 2000, 2200, 970, 810, 2800, 885, 2600, 680 },
            new[] { 1633, 631, 697, 770, 852, 941, 1040, 1209, 1336, 1477, 1995, 2205, 2437, 2692, 1805, 2300 },
            new[] { 2200, 970, 1060, 1160, 1270, 1400, 1530, 1670, 1830, 2000, 825, 740, 2600, 885, 2400, 680 },
        };

        private static int[] ToneSet(cpcvsl_toneset_t toneSet)
        {
            var index = (int)toneSet;
            if (index < 0 || index >= _toneSets.Length)
            {
                throw new ArgumentOutOfRangeException(nameof(toneSet), toneSet, "Only the standard tone sets have fixed frequencies.");
            }
            return _toneSets[index];
        }

        /// <summary>
        /// The 16 tone frequencies (Hz) of a standard tone set. With byToneDigit they are in the
        /// order of the tone digits 0 to F; otherwise each frequency once, lowest first, as a list
        /// to choose custom tones from.
        /// </summary>
        public static int[] FrequenciesOfToneset(cpcvsl_toneset_t toneSet, bool byToneDigit)
        {
            var frequencies = ToneSet(toneSet);
            return byToneDigit ? (int[])frequencies.Clone() : frequencies.Distinct().OrderBy(f => f).ToArray();
        }

        /// <summary>
        /// The tone set as text rows, one per tone digit: "frequency,low byte,high byte" in hex
        /// (1981 Hz gives "7BD,BD,7"); the last row lists the order of the rows ("0,1,...,15").
        /// </summary>
        public static string[] ToneSetData(cpcvsl_toneset_t toneSet)
        {
            var rows = ToneSet(toneSet)
                .Select(f => string.Format("{0:X},{1:X},{2:X}", f, f & 0xFF, f >> 8))
                .ToList();
            rows.Add(string.Join(",", Enumerable.Range(0, rows.Count)));
            return rows.ToArray();
        }

        /// <summary>
        /// The tone digit text of a tone number, e.g. 10 (the default group tone) gives "A".
        /// </summary>
        public static string ConvertToneToString(int tone)
        {
            return ToHex(tone, -1);
        }

        #endregion

        #region Tiers

        public static bool Is8200(ITierInfo tierInfo)
        {
            return tierInfo.Is8200();
        }

        public static bool Is9100(ITierInfo tierInfo)
        {
            return tierInfo.Is9100();
        }

        public static bool IsMobile(ITier tier)
        {
            return tier.IsMobile();
        }

        public static bool IsPortable(IProvider provider)
        {
            return provider.IsPortable();
        }

        /// <summary>
        /// Whether the tier of the given name (e.g. "TP9400" or "TMA HP") is a portable tier.
        /// </summary>
        public static bool IsPortableTier(string tierName)
        {
            return tierName.ToTierType().IsPortable();
        }

        /// <summary>
        /// Whether the tier of the given key is one of the high power calibration tiers.
        /// </summary>
        public static bool IsHighPowerCalTier(string tierKey)
        {
            return tierKey.ToTierType(false).IsHighPowerCal();
        }

        /// <summary>
        /// Whether the tier of the given key is a TMB or TPD calibration tier.
        /// </summary>
        public static bool IsTmdTpdCalTier(string tierKey)
        {
            var tierType = tierKey.ToTierType(false);
            return tierType.IsTmbCal() || tierType.IsTpdCal();
        }

        /// <summary>
        /// Whether the calibration tier has to send the transmitter setup again once the radio is
        /// transmitting: the high power calibration tiers, whose setup a key-up resets.
        /// </summary>
        public static bool IsRepeatTxSetupRequired(ITier tier)
        {
            return tier.CurrentTierInfo.TierType.IsHighPowerCal();
        }

        #endregion
    }
}
