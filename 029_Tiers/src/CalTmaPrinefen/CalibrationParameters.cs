using System;
using System.Linq;
using System.Collections.Generic;

using XpaCore;
using CommonGlobals = XpaCore.CommonGlobals;

using Types;
using ICalTier = Types.ICalTier;
using ICalParamOwner = Types.ICalParamOwner;

using TerminalSupportSoftwareResources;

namespace Tiers.CalTmaPrinefen
{
    /// <summary>Container class for hw version-specific calibration parameters. Options are loaded from DAT files.</summary>

    public class CalibrationParameters : ICalParameters
    {
        /// <summary>
        /// Pipe-separated list of band codes returned unchanged by SupportedBands, whatever tier is
        /// passed.
        /// </summary>
        private const string SUPPORTED_BANDS = @"A4|B1|C0|D1|G2|H5|H6|H7|K5|H4|L3|C2|HB";
        private const string INI_BANDS = "Bands";
        private const string INI_MODELS = "Models";
        private const string INI_HW_VERSION_START = "HWversStart";
        private const string INI_HW_VERSION_STOP = "HWversStop";
        private const string INI_RADIO_OPTIONS = "RadioOptions";

        /// <summary>
        /// Files load in the order given, and all their parameters go into one list; later files
        /// add entries and never replace earlier ones.
        /// </summary>
        public CalibrationParameters(string sourceDatPath, IEnumerable<string> fileNames)
        {
            // read in all parameters
            foreach (string fileName in fileNames)
                LoadFile(sourceDatPath, fileName);
        }

        #region Public interface

        /// <summary>
        /// DAT-based parameters carry no version information, so callers always get an empty
        /// string.
        /// </summary>
        public string Version { get { return string.Empty; } }

        public IEnumerable<Tuple<string, string>> GetTableAndFilenames()
        {
            // One pair per distinct table and file, so a table spread over several files yields
            // one entry for each file.
            return _parameters.Select(parameter => new Tuple<string, string>(parameter.Table, parameter.FileName)).Distinct();
        }

        /// <summary>Is the connected radio supported by these parameters.</summary>
        public bool IsConnectedRadioSupported(ICalTier tier)
        {
            // Throws if no parameter matches the RadioIsSupported table, because GetTable then
            // returns null and the indexer is applied to it.
            return GetTableForConnectedRadio(tier, "RadioIsSupported", "")["Supported"] == "1";
        }

        /// <summary>Get a parameter table for the radio connected to the specified tier object.</summary>

        public Dictionary<string, string> GetTableForConnectedRadio(ICalTier tier, string table, string subband = "")
        {
            // The values come from the last decoded configuration, so they describe whatever radio
            // last answered, not necessarily the one now attached.
            var radioInfo = tier.Messenger.GetLastDecodedConfigData();
            var band = radioInfo.BandDescription;
            var hwVersion = radioInfo.HardwareRevision;
            var tierType = radioInfo.TierType;
            var radioOption = radioInfo.RadioOption;
            var hardwareString = radioInfo.HardwareIdString;

            // override the band of the radio with the sub band requested
            if (!string.IsNullOrEmpty(subband))
            {
                // The sub band replaces only the band; hardware string, version and option still
                // come from the radio.
                band = subband;
            }

            //  5100 Overall_QuickTest
            if (string.IsNullOrEmpty(hwVersion) || tierType == 0 || string.IsNullOrEmpty(band) || string.IsNullOrEmpty(radioOption))
            {
                // Any one missing field switches every value to defaults, with the band taken from
                // the provider's Band_t9k_cal field instead of the radio.
                band = tier.BandLimits.GetBandLimitsByBandValue(tier.CurrentProvider.Field("Band_t9k_cal").ValueLong(1)).Code;
                // 9999 stands in for an unknown version, so it only matches tables whose
                // HWversStart to HWversStop range covers it.
                hwVersion = "9999";
                tierType = tier.CurrentTierInfo.TierType;
                hardwareString = DefaultHardwareId(tier.CurrentTierInfo, band);
            }

            // Convert.ToInt16 throws on a hardware revision that is not a number or is beyond
            // 32767.
            return GetTable(band, hardwareString, Convert.ToInt16(hwVersion), table, radioOption);
        }

        /// <summary>Determine which parameter table to use for the given device.</summary>

        public Dictionary<string, string> GetTable(string band, string hardwareId, short hardwareVersion, string table, string radioOption)
        {
            var usableParameters = new List<CalibrationParameter>();
            var returnValue = new Dictionary<string, string>();

            // filter to get result values
            foreach (var parameter in _parameters)
            {
                // The radio option from the configuration is passed through even when the defaults
                // above replaced the other fields.
                if (parameter.IsMatch(band, hardwareId, hardwareVersion, table, radioOption))
                {
                    // got a match, save it
                    usableParameters.Add(parameter);
                }
            }

            // weight each result by matching the same parameters in a single table across files and only returning the value with the smallest weight
            foreach (var parameter in usableParameters)
            {
                // Ties keep both parameters: a parameter is dropped only when another has a
                // strictly smaller weighting.
                var elementValueToUse = true;
                foreach (var paramToCheckAgainst in usableParameters)
                {
                    // Name comparison crosses every matched table and file, so same-named
                    // parameters compete by weighting.
                    if (parameter.GetParameterName() == paramToCheckAgainst.GetParameterName())
                    {
                        if (parameter.GetWeighting() < paramToCheckAgainst.GetWeighting())
                        {
                            // found a differently weighted (better) version of this parameter
                            elementValueToUse = false;
                        }
                    }
                }

                if (elementValueToUse)
                {
                    // dont have an equal or better parameter, add it
                    if (!returnValue.ContainsKey(parameter.GetParameterName()))
                        returnValue.Add(parameter.GetParameterName(), parameter.GetValue());
                }

            }

            // if loop exited without finding a single entry, return null
            if (returnValue.Count <= 0)
            {
                // Callers that index the result directly throw when nothing matched.
                return null;
            }

            return returnValue;
        }
        #endregion

        #region Private / Supporting methods

        private readonly List<CalibrationParameter> _parameters = new List<CalibrationParameter>();

        private void LoadFile(string sourceDatPath, string fileName)
        {
            string bands = string.Empty;
            string models = string.Empty;
            string table = string.Empty;
            short hwStart = 0;
            short hwStop = 0;
            string radioOption = string.Empty;
            string parameterName = string.Empty;
            string parameterValue = string.Empty;

            var i = 0;
            var data = string.Empty;
            var line = string.Empty;
            var parts = string.Empty;

            // load file contents in memory
            string path = CommonGlobals.GetDataPath(sourceDatPath, fileName + ".dat");
            // Split on CRLF only; a file with bare LF line endings is read as a single line.
            var parameters = CommonGlobals.SplitString(CommonGlobals.ReadTextFile(path), "\r\n");

            foreach (var dataLine in parameters)
            {
                line = dataLine;
                // strip off any comments
                i = line.IndexOf(";");
                // Anything after the first semicolon is dropped, so a value cannot contain a
                // semicolon.
                if (i == 0)
                    line = string.Empty; // remove the whole line, as it's a comment only
                else if (i != -1)
                    line = line.Substring(0, i);


                // is it a new table?
                if (line.StartsWith("["))
                {
                    table = line.Replace("[", "").Replace("]", "").Trim();
                    bands = string.Empty;
                    // Header settings reset at each table header so one table cannot inherit
                    // another's bands, models or hardware range.
                    models = string.Empty; // clear so there are never old values
                    // -1 marks a hardware bound not given in this table.
                    hwStart = -1;
                    hwStop = -1;
                }
                // is it settings?
                else if (IsSettingLine(line, INI_BANDS))
                    bands = line.Substring(line.IndexOf("=") + 1).Trim();
                else if (IsSettingLine(line, INI_MODELS))
                    models = line.Substring(line.IndexOf("=") + 1).Trim();
                else if (IsSettingLine(line, INI_HW_VERSION_START))
                    hwStart = Convert.ToInt16(line.Substring(line.IndexOf("=") + 1).Trim()); // trim value too in case of " =  value "
                else if (IsSettingLine(line, INI_HW_VERSION_STOP))
                    hwStop = Convert.ToInt16(line.Substring(line.IndexOf("=") + 1).Trim());
                else if (IsSettingLine(line, INI_RADIO_OPTIONS))
                    radioOption = line.Substring(line.IndexOf("=") + 1).Trim();
                // its a parameter!
                else if (!string.IsNullOrWhiteSpace(line)) // skip empty lines
                {
                    if (line.Contains("="))
                    {
                        parameterName = line.Substring(0, line.IndexOf("=")).Trim(); // trim name just in case of " Name   = Value  "
                        parts = line.Substring(line.IndexOf("=") + 1).Trim(); // trim value too in case of " Name   =  Value "

                        // create parameter and add to container
                        var parameter = new CalibrationParameter();
                        // Each parameter records its table's header settings as they stood when
                        // its line was read, so settings must come before the parameters they
                        // apply to.
                        parameter.SetParameterInformation(table, parameterName, bands, models, hwStart, hwStop, radioOption, ref parts, fileName);
                        _parameters.Add(parameter);
                    }
                    else
                        throw new ArgumentException(NotTranslated.cal_InvalidParametersFileFormat);
                }
            }
        }

        private static bool IsSettingLine(string line, string key)
        {
            int eq = line.IndexOf("=");
            return eq != -1 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.InvariantCultureIgnoreCase);
        }

        #endregion Private / Supporting methods

        #region Tier Info Stuffs

        public string SupportedBands(ITierInfo tierInfo)
        {
            return SUPPORTED_BANDS;
        }

        public string DefaultHardwareId(ITierInfo tierInfo, string band)
        {
            switch (tierInfo.TierType)
            {
                //PRINEFEN
                case TierType.PRINEFEN:
                    // Default ID is model prefix, band, then option 00; for example band H5 on a
                    // TMAB33 gives TMAB33-H500.
                    return "TPAB12-" + band + "00";

                //TMA
                case TierType.TMA_STD:
                    return "TMAB32-" + band + "00";
                case TierType.TMA_TB:
                    return "TMAB33-" + band + "00";
                case TierType.TMA_HP:
                    return "TMAB34-" + band + "00";
                case TierType.TMA_HP_TB:
                    return "TMAB35-" + band + "00";
                default:
                    throw new NotSupportedException(NotTranslated.cal_InvalidModel);
            }
        }

        #endregion
    }
}
