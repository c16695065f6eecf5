using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

using TerminalSupportSoftwareResources;

using XpaCore;
using CommonGlobals = XpaCore.CommonGlobals;

using Types;

using Garteno.CalibrationParametersReader;
using Garteno.Utilities.Standard;
using ValueKeyMap = System.Collections.Generic.Dictionary<string, string>;

namespace Tiers.CalTmaPrinefen
{
    /// <summary>Container class for hw version-specific calibration parameters. Options are loaded from XML</summary>

    public class CalibrationParametersReader : ICalParameters
    {
        /// <summary>Version information. A single formatted string containing version information.</summary>
        public string Version
        {
            get
            {
                // Hand-written XML has no parameters version of its own, so a fixed marker is
                // shown instead.
                if (!_xmlCalibrationParameters.UsingGeneratedXml)
                    return "[XML]";

                return _xmlCalibrationParameters.ParametersVersion;
            }
        }

        /// <summary>Create a parameter reader using the given parameter container.</summary>
        internal CalibrationParametersReader(IXmlCalibrationParameters xmlCalibrationParameters)
        {
            _xmlCalibrationParameters = xmlCalibrationParameters;
        }

        /// <summary>Create a parameter reader, and retrieve parameter values from the given DAT file's XML representation, if it exists.</summary>
        public CalibrationParametersReader(string sourceDatPath, string fileName, bool tryFindXml)
        {
            var legacyPath = CommonGlobals.GetDataPath(sourceDatPath, fileName);
            // The XML file sits beside the DAT file with the same base name, for example x.dat
            // pairs with x.xml.
            var xmlPath = Path.Combine(Path.GetDirectoryName(legacyPath), Path.GetFileNameWithoutExtension(legacyPath) + ".xml");

            _xmlCalibrationParameters = new XmlCalibrationParameters();

            ValidationResult readResult = null;

            // read in calibration parameter from xml representation of DAT
            if (tryFindXml && File.Exists(xmlPath))
            {
                // An existing XML file takes priority; otherwise the legacy file is parsed as
                // generated parameters.
                readResult = _xmlCalibrationParameters.Load(xmlPath);
            }
            else
            {
                var generatedCalibrationParameters = new StringReader(CommonGlobals.ReadTextFile(legacyPath));
                readResult = _xmlCalibrationParameters.LoadFromGeneratedParameters(generatedCalibrationParameters);
            }

            // Any load failure throws here, so a constructed reader always holds successfully read
            // parameters.
            if (!readResult.Successful)
            {
                throw new ApplicationException("Failed to read calibration parameters: " + readResult.ErrorMessage);
            }
        }

        private IXmlCalibrationParameters _xmlCalibrationParameters;

        private RadioDescription GetConnectedHardwareIdAndVersion(ITier tier)
        {
            var decodedConfig = tier.Messenger.GetLastDecodedConfigData();

            //  5040 ConfigureManufacturingParameters
            if (string.IsNullOrEmpty(decodedConfig.HardwareIdString))
            {
                // Without a hardware ID the radio cannot be matched against the supported
                // hardware.
                throw new ApplicationException(NotTranslated.cal_InvalidValuesFromConnectedRadio);
            }

            return new RadioDescription(decodedConfig);
        }

        /// <summary>Get a parameter table for the radio connected to the specified tier object.</summary>
        public ValueKeyMap GetTableForConnectedRadio(ICalTier tier, string table, string subband = "")
        {
            var radio = tier.Messenger.GetLastDecodedConfigData();

            //  5100 Overall_QuickTest
            if (string.IsNullOrEmpty(radio.HardwareIdString))
            {
                // With no hardware ID, the band comes from the provider, and the default ID plus
                // version 9999 are used.
                var band = tier.BandLimits.GetBandLimitsByBandValue(tier.CurrentProvider.Field("Band_t9k_cal").ValueLong(1)).Code;

                if (!string.IsNullOrEmpty(subband))
                {
                    band = subband;
                }

                var defaultHardware = DefaultHardwareId(tier.CurrentTierInfo, band);
                return _xmlCalibrationParameters.GetTableValues(table, defaultHardware, 9999);
            }

            var connectedRadio = new RadioDescription(radio);

            // override the band of the radio with the sub band requested
            if (!string.IsNullOrEmpty(subband))
            {
                // The sub band replaces every occurrence of the radio's band text in the ID, not
                // only the band field.
                connectedRadio.HardwareId = connectedRadio.HardwareId.Replace(radio.BandDescription, subband);
            }

            return _xmlCalibrationParameters.GetTableValues(table, connectedRadio.HardwareId, connectedRadio.Version);
        }

        /// <summary>Determine which parameter table to use for the given device.</summary>
        public ValueKeyMap GetTable(string band, string hardwareId, short hardwareVersion, string table, string radioOption)
        {
            // if empty radio option is specified, use the default
            if (radioOption == "Default")
            {
                // Default is a placeholder for option code 00.
                radioOption = "00";
            }

            // handle the legacy case
            string rawHardwareId = null;
            // An ID with a dash is already complete; anything from the first underscore on is cut
            // off.
            if (hardwareId.Contains("-"))
            {
                int underscorePosition = hardwareId.IndexOf('_');
                if (underscorePosition < 0)
                {
                    rawHardwareId = hardwareId;
                }
                else
                {
                    rawHardwareId = hardwareId.Substring(0, underscorePosition);
                }
            }
            else
            {
                // A bare model prefix is built into the full form, for example TMAB33 with band H5
                // and option 00 gives TMAB33-H500.
                rawHardwareId = hardwareId + "-" + band + radioOption;
            }

            // Convert.ToUInt32 throws on a negative hardware version.
            var values = _xmlCalibrationParameters.GetTableValues(table, rawHardwareId, Convert.ToUInt32(hardwareVersion));

            if (values == null)
            {
                throw new ArgumentException(string.Format(NotTranslated.cal_NoParametersForHardware, table, rawHardwareId));
            }

            return values;
        }

        public bool IsConnectedRadioSupported(ICalTier tier)
        {
            var connected = GetConnectedHardwareIdAndVersion(tier);

            // The radio's version is used as both ends of a one-version range.
            var connectedHardware = new Hardware(connected.HardwareId, connected.Version, connected.Version);

            return _xmlCalibrationParameters.SupportedHardwares.Any(supported => connectedHardware.IsContainedBy(supported));
        }

        internal virtual string GetTierRegexPattern(ITierInfo tierInfo)
        {
            switch (tierInfo.TierType)
            {
                // The calibration tier types of the manifest (TMB, TPD, ...) share the pattern of
                // their board: the TMC models are MCB2 and MCB4, so the TMB models are MBB2 and MBB4.
                case TierType.MBB2:
                case TierType.TMB:
                    // D or T, the model letters, one digit, the tier digit, a dash, then a
                    // two-character band.
                    return @"[DT]MBB\d2-..[0-9A-Z]*.*"; // "2" represents the model specified in the tier in mbb2
                case TierType.MCB2:
                case TierType.TMC:
                    return @"[DT]MCB\d2-..[0-9A-Z]*.*"; // "2" represents the model specified in the tier in mcb2
                case TierType.MCB4:
                case TierType.TMC_HP:
                    return @"[DT]MCB\d4-..[0-9A-Z]*.*"; // "4" represents the model specified in the tier in mcb4
                case TierType.MBB4:
                case TierType.TMB_HP:
                    return @"[DT]MBB\d4-..[0-9A-Z]*.*"; // "4" represents the model specified in the tier in mbb4
                case TierType.MBB3:
                    return @"[DT]MBB\d3-..[0-9A-Z]*.*"; // "3" represents the model specified in the tier in mbb3
                case TierType.PDB:
                case TierType.TPD:
                    // PDB, PGB and PHB types are told apart by the two option digits after the
                    // band.
                    return @"[DT]PDB\d.-..00.*"; // PDB, PGB, PHB tier types, "." represents the model that could be 0, 1, or 2, "00" is default,01-99 are options
                case TierType.PDB3:
                case TierType.TPD_IS_01:
                    return @"[DT]PDB\d.-..01.*"; // PDB, PGB, PHB tier types, "." represents the model that could be 0, 1, or 2, "01" is PDB3
                case TierType.PDB4:
                case TierType.TPD_IS_02:
                    return @"[DT]PDB\d.-..02.*"; // PDB, PGB, PHB tier types, "." represents the model that could be 0, 1, or 2, "02" is PDB4
                case TierType.PGB:
                case TierType.TPG:
                    return @"[DT]PGB\d.-..00.*"; // PDB, PGB, PHB tier types, "." represents the model that could be 0, 1, or 2, "00" is default,01-99 are options
                case TierType.PGB2:
                case TierType.TPG_IS:
                    return @"[DT]PGB\d.-..01.*"; // PDB, PGB, PHB tier types, "." represents the model that could be 0, 1, or 2, "01" is PGB2
                case TierType.PHB:
                case TierType.TPH:
                    return @"[DT]PHB\d.-..00.*"; // PDB, PGB, PHB tier types, "." represents the model that could be 0, 1, or 2, "00" is default,01-99 are options
                default:
                    throw new NotSupportedException(NotTranslated.Exception_CannotDetermineModel);
            }
        }

        private IEnumerable<Hardware> GetSupportedHardware(ITierInfo tierInfo)
        {
            string regexPattern = GetTierRegexPattern(tierInfo);
            // The result is materialised so callers can enumerate it more than once without
            // rerunning the regex.
            return _xmlCalibrationParameters.SupportedHardwares.Where(x => Regex.IsMatch(x.RawId, regexPattern, RegexOptions.IgnoreCase)).ToArray();
        }

        public string SupportedBands(ITierInfo tierInfo)
        {
            var hardware = GetSupportedHardware(tierInfo);
            var bands = new SortedSet<string>(); // using sorted set to remove duplicates;

            foreach (var h in hardware)
            {
                // hardware id is TierType-Band-HardwareOption, TierType is two letters, connected by a dash. More letters after the band iss for other purposes in the XML
                string band = h.RawId.Substring(h.RawId.IndexOf("-") + 1, 2);
                bands.Add(band);
            }

            // Sorted order and no duplicates, for example H5, A4 and H5 give A4|H5.
            return string.Join("|", bands);
        }

        public string DefaultHardwareId(ITierInfo tierInfo, string band)
        {
            // First throws if no supported ID of this tier contains a dash followed by the band.
            return GetSupportedHardware(tierInfo).First(h => h.RawId.Contains("-" + band)).RawId;
        }

        private struct RadioDescription
        {
            public string HardwareId;
            public uint Version;

            public RadioDescription(IRadioInfo radioInfo)
            {
                // The last five characters of the ID are dropped; for example TMAB33-H500xxxxx
                // becomes TMAB33-H500. An ID shorter than five characters makes Substring throw.
                int suffixLength = string.IsNullOrEmpty(radioInfo.HardwareIdString) ? -1 : radioInfo.HardwareIdString.Length - 5;
                HardwareId = suffixLength == -1 ? string.Empty : radioInfo.HardwareIdString.Substring(0, suffixLength);
                uint version;
                if (uint.TryParse(radioInfo.HardwareRevision, out version))
                {
                    Version = version;
                }
                else
                {
                    Version = 0;
                    // A hardware revision that is not an unsigned number rejects the radio as a
                    // whole.
                    throw new ApplicationException(NotTranslated.cal_InvalidValuesFromConnectedRadio);
                }
            }
        }
    }
}
