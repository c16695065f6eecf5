/*
 * Holds one calibration parameter entry and decides whether it applies to a given table, band,
 * hardware ID, hardware version and radio option. SetParameterInformation must be called first;
 * until then IsMatch and the getters throw ArgumentException. Bands and radio options are kept as
 * comma-wrapped strings such as ",N0,N1,", so searching for "," + code + "," matches whole entries
 * only. Models are kept as a list of Wildcard patterns. The weighting ranks how specific the entry
 * is, from 0 when all three filters are Default to 7 when none is.
 */
using System;
using TerminalSupportSoftwareResources;

namespace Tiers.CalTmaPrinefen
{
    class CalibrationParameter
    {
        const string cCALPARM_DEFAULT = "Default";
        string _parameterName = String.Empty;
        string _parameterTable = String.Empty;
        short _hwVersionStart = -1;
        short _hwVersionStop = -1;
        string _supportedBands = String.Empty;
        string _supportedRadioOptions = String.Empty;
        Types.Vector.VString _supportedModels;
        /// <summary>
        /// -1 marks an entry whose information has not been set yet.
        /// </summary>
        int _weighting = -1;
        string _value = String.Empty;
        string _fileName = String.Empty;

        public bool IsMatch(string band, string hwId, short hardwareVersion, string table, string radioOption)
        {
            bool returnVar = false;
            // Any empty argument or unset state, or a hardware version outside 0 to 9999, throws
            // rather than returning false.
            if (String.IsNullOrEmpty(table) || hardwareVersion < 0 || hardwareVersion > 9999 || String.IsNullOrEmpty(band) || String.IsNullOrEmpty(hwId) || String.IsNullOrEmpty(_parameterTable) || String.IsNullOrEmpty(_value) || _hwVersionStart == -1 || _hwVersionStop == -1 || String.IsNullOrEmpty(_supportedBands) || _supportedModels == null || String.IsNullOrEmpty(_supportedRadioOptions))
            {
                returnVar = false;
                throw new ArgumentException(NotTranslated.cal_InvalidData);
            }
            // The table name is compared trimmed and case-insensitively. The version range is
            // inclusive at both ends; e.g. start 2 and stop 5 accept 2 through 5.
            if (XpaCore.CommonGlobals.EqualsIgnoreCaseInvariant(table.Trim(), _parameterTable.Trim()) && hardwareVersion >= _hwVersionStart & hardwareVersion <= _hwVersionStop)
            {
                // With ",N0,N1," stored, band "N1" matches while "N" does not, because the
                // surrounding commas are part of the search.
                if (IsBandDefault() || XpaCore.CommonGlobals.ContainsIgnoreCaseInvariant(_supportedBands, "," + band + ","))
                {
                    returnVar = true;
                }
                // A model list that counts as Default skips the hardware ID check; otherwise the
                // ID must match one of the patterns.
                if (returnVar && !IsModelDefault() && !IsSupportedModel(hwId))
                {
                    returnVar = false;
                }
                // Radio options are checked last, and only once band and model have both passed.
                if (returnVar && !IsRadioOptionDefault() && !XpaCore.CommonGlobals.ContainsIgnoreCaseInvariant(_supportedRadioOptions, "," + radioOption + ","))
                {
                    return false;
                }
            }
            return returnVar;
        }

        public bool IsBandDefault()
        {
            if (String.IsNullOrEmpty(_supportedBands))
            {
                throw new ArgumentException(NotTranslated.cal_InvalidBand);
            }
            if (XpaCore.CommonGlobals.ContainsIgnoreCaseInvariant(_supportedBands, ",Default,"))
            {
                return true;
            }
            return false;
        }

        public bool IsModelDefault()
        {
            if (_supportedModels == null)
            {
                throw new ArgumentException(NotTranslated.cal_InvalidModel);
            }
            // Default is detected by matching the text "Default" against each stored pattern with
            // Wildcard, so any pattern that matches that text counts.
            if (IsSupportedModel(cCALPARM_DEFAULT))
            {
                return true;
            }
            return false;
        }

        public bool IsRadioOptionDefault()
        {
            if (String.IsNullOrEmpty(_supportedRadioOptions))
            {
                throw new ArgumentException(NotTranslated.cal_InvalidRadioOption);
            }
            if (XpaCore.CommonGlobals.ContainsIgnoreCaseInvariant(_supportedRadioOptions, ",Default,"))
            {
                return true;
            }
            return false;
        }

		public void SetParameterInformation(string table, string parameterName, string band, string model, short hwVersionStart, short hwVersionStop, string radioOption, ref string value, string fileName)
        {
            // Version bounds are checked one at a time, so a start greater than stop is accepted
            // here and then matches no version in IsMatch.
            if (String.IsNullOrEmpty(table) || String.IsNullOrEmpty(parameterName) || String.IsNullOrEmpty(band) || String.IsNullOrEmpty(model) || hwVersionStart < 0 || hwVersionStart > 9999 || hwVersionStop < 0 || hwVersionStop > 9999 || String.IsNullOrEmpty(value))
            {
                throw new ArgumentException(NotTranslated.cal_InvalidParameterData);
            }
            _fileName = fileName;
            _parameterTable = table;
            _parameterName = parameterName;
            _hwVersionStart = hwVersionStart;
            _hwVersionStop = hwVersionStop;
            // Periods become the local decimal symbol, so the stored value can be parsed with the
            // current culture.
            _value = value.Replace(".", XpaCore.CommonGlobals.DecimalSymbol());
            // For example band " N0, N1" becomes ",N0,N1," after each entry is trimmed.
            _supportedBands = ",";
            foreach (string supportedBand in XpaCore.CommonGlobals.SplitString(band, ","))
            {
                _supportedBands += supportedBand.Trim() + ",";
            }
            _supportedModels = new Types.Vector.VString();
            foreach (string supportedModel in XpaCore.CommonGlobals.SplitString(model, ","))
            {
                _supportedModels.Add(supportedModel.Trim());
            }
            _supportedRadioOptions = ",";
            foreach (string supportedRadioOption in XpaCore.CommonGlobals.SplitString(radioOption, ","))
            {
                _supportedRadioOptions += supportedRadioOption.Trim() + ",";
            }
            // Weights are 4 for a specific band, 2 for specific models and 1 for specific radio
            // options; e.g. a specific band and models with Default options gives 6.
            _weighting = 0;
            if (!IsBandDefault())
            {
                _weighting += 4;
            }
            if (!IsModelDefault())
            {
                _weighting += 2;
            }
            if (!IsRadioOptionDefault())
            {
                _weighting += 1;
            }
        }

        private bool IsSupportedModel(string hwId)
        {
            for (int index = 0; index <= _supportedModels.Count - 1; index++)
            {
                // A new Wildcard is built for each pattern on every call, and the first matching
                // pattern ends the search.
                Wildcard wildcard = new Wildcard(_supportedModels[index]);
                if (wildcard.IsMatch(hwId))
                {
                    return true;
                }
            }
            return false;
        }

        public string GetValue()
        {
            if (String.IsNullOrEmpty(_value))
            {
                throw new ArgumentException(NotTranslated.cal_InvalidValue);
            }
            return _value;
        }

        public int GetWeighting()
        {
            // A weighting of -1 means SetParameterInformation has not run, so the call throws
            // instead of returning a rank.
            if (_weighting == -1)
            {
                throw new ArgumentException(NotTranslated.cal_ValueNotSet);
            }
            return _weighting;
        }

        public string GetParameterName()
        {
            if (String.IsNullOrEmpty(_parameterName))
            {
                throw new ArgumentException(NotTranslated.cal_ValueNotSet);
            }
            return _parameterName;
        }

        public string FileName
        {
            get
            {
                return _fileName;
            }
        }

        public string Table
        {
            get
            {
                return _parameterTable;
            }
        }
    }
}
