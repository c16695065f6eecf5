/*
 * Loads per-field UI metadata from tab-separated data files: label, help id, units, width, access
 * level, visibility flags, nav label and hide-bounds. It answers lookups by uiid. TierUI owns a
 * UserFields table filled once by InitialiseUserInterface from the tier's data files. Every getter
 * upper-cases the uiid first to match the upper-case keys UserFields stores. The ref-style getters
 * return false and leave the caller's value alone for an unknown uiid, while the direct getters
 * return a default instead. Units for a few GPS speed and distance fields come from the provider's
 * metric setting rather than from the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Garteno.DataSchema;
using Tiers.Common.Frequencies;
using Types;
using GeneratedLabels;
using TerminalSupportSoftwareResources.Properties;
using XpaCore;
using dsdbm_CFG_display_units = Garteno.DataSchema.uicmum_measurementUnits_t;

namespace Tiers
{
    public class TierUI : ITierUserInterface
    {
        private UserFields _userFields;
        private string _sourceDatPath;
        /// <summary>
        /// Speed and distance fields whose units follow the provider's measurement-units setting
        /// instead of the data file. Entries are upper-case to match the upper-cased uiid.
        /// </summary>
        private HashSet<string> _speedFields = new HashSet<string>
        {
            "DSDBM_GPS_SPEED_THRESHOLD"
        };
        private HashSet<string> _distanceFields = new HashSet<string>
        {
            "DSDBM_GPS_DISTANCE_THRESHOLD",
            "DSDBM_GPS_AUTO_REPORT_DELTA_ALTITUDE_THRESHOLD"
        };

        public TierUI(string sourceDatPath)
        {
            _sourceDatPath = sourceDatPath;
        }

        /// <summary>
        /// All getters read _userFields, which stays null until InitialiseUserInterface has run.
        /// </summary>
        public bool GetCustAccessLevelByUIID(string uiid, ref short custAccessLevel)
        {
            uiid = uiid.ToUpperInvariant();

            if (_userFields.Exists(uiid))
            {
                IUIField userField = _userFields[uiid];
                custAccessLevel = userField.CustAccessLevel;
                return true;
            }

            return false;
        }

        public bool GetCustVisInFact(string uiid, ref bool custVisInFact)
        {
            uiid = uiid.ToUpperInvariant();

            if (_userFields.Exists(uiid))
            {
                IUIField userField = _userFields[uiid];
                custVisInFact = userField.FactButCustVis;
                return true;
            }

            return false;
        }

        public bool GetDecimalSymbolByUIID(string uiid, ref bool decimalSymbol)
        {
            uiid = uiid.ToUpperInvariant();

            if (_userFields.Exists(uiid))
            {
                IUIField userField = _userFields[uiid];
                decimalSymbol = userField.DecimalSymbol;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reuses FactButCustVis and converts true or false to 1 or 0. factoryVisible is untouched
        /// when the uiid is unknown.
        /// </summary>
        public bool GetFactoryVisible(string uiid, ref short factoryVisible)
        {
            uiid = uiid.ToUpperInvariant();
            bool toReturn;
            bool fact = false;

            if ((toReturn = GetCustVisInFact(uiid, ref fact)))
            {
                factoryVisible = Convert.ToInt16(fact);
            }
            return toReturn;
        }

        public bool GetHelpIdByUIID(string uiid, ref int helpId)
        {
            uiid = uiid.ToUpperInvariant();

            if (_userFields.Exists(uiid))
            {
                IUIField userField = _userFields[uiid];
                helpId = userField.HelpId;
                return true;
            }

            return false;
        }

        /// <summary>
        /// An unknown uiid gives false, so only a listed field can hide its bounds.
        /// </summary>
        public bool GetHideBoundsByUIID(string uiid)
        {
            uiid = uiid.ToUpperInvariant();
            return _userFields.Exists(uiid) && _userFields[uiid].HideBounds;
        }

        /// <summary>
        /// An unknown uiid gives an empty label, not null.
        /// </summary>
        public string GetLabelByUIID(string uiid)
        {
            uiid = uiid.ToUpperInvariant();

            if (_userFields.Exists(uiid))
            {
                return _userFields[uiid].Label;
            }

            return String.Empty;
        }

        public bool GetNavLabelByUIID(string uiid, ref string navLabel)
        {
            uiid = uiid.ToUpperInvariant();

            if (_userFields.Exists(uiid))
            {
                IUIField userField = _userFields[uiid];
                navLabel = userField.NavLabel;
                return true;
            }

            return false;
        }

        /// <summary>
        /// -1 marks an unknown uiid. A known field with no width cell gives 0.
        /// </summary>
        public int GetUIWidthByUIID(string uiid)
        {
            uiid = uiid.ToUpperInvariant();
            if (_userFields.Exists(uiid))
            {
                return _userFields[uiid].UIWidth;
            }

            return -1;
        }

        /// <summary>
        /// For Prog providers the speed and distance overrides are checked first. Otherwise the
        /// file's unit is passed through UnitLabelManager, and a non-empty translation is used,
        /// else the raw text. The result is null for an unknown uiid, and a field with no UNIT cell
        /// has the text "units".
        /// </summary>
        public string GetUnitsByUIID(string uiid, IProvider provider)
        {
            uiid = uiid.ToUpperInvariant();

            if (provider.IsProg())
            {
                if (_speedFields.Contains(uiid))
                {
                    return UseMetricUnits(provider)
                        ? Resources.MetricSpeedUnits
                        : Resources.ImperialSpeedUnits;
                }

                if (_distanceFields.Contains(uiid))
                {
                    return UseMetricUnits(provider)
                        ? Resources.MetricDistanceUnits
                        : Resources.ImperialDistanceUnits;
                }
            }

            if (_userFields.Exists(uiid))
            {
                IUIField userField = _userFields[uiid];
                
                string translatedUnit = UnitLabelManager.Instance.GetLabelByContent(userField.Units);
                if (!string.IsNullOrEmpty(translatedUnit))
                {
                    return translatedUnit;
                }
                
                return userField.Units;
            }

            return null;
        }

        private static bool UseMetricUnits(IProvider provider)
        {
            // Reads the measurement-units field of the main prog item. Prog_9400 providers keep
            // that item in the head partition instead.
            IDbItem unitsItem = provider.Items[(int)dsdbm_items_main.DSDBM_PROG_MAIN_ITEM];
            if (provider.TierType == TierType.Prog_9400)
            {
                unitsItem = provider.HeadPartition.Items[(int)dsdbm_items_main.DSDBM_PROG_MAIN_ITEM];
            }

            // Metric only when the stored value equals the metric enum value; any other value
            // gives imperial units.
            return unitsItem[nameof(DSDBM_PROG_MAIN.DSDBM_UI_MEASUREMENT_UNITS)].ValueLong(1) == (int)dsdbm_CFG_display_units.DSDBM_CFG_UI_UNITS_METRIC;
        }

        /// <summary>
        /// Loads only on the first call and reads the files in order. The first file that fails to
        /// read stops loading and returns false.
        /// </summary>
        public bool InitialiseUserInterface(ITier tier)
        {
            if (_userFields == null)
            {
                _userFields = new UserFields();
                foreach (string datFile in tier.UserInterfaceDatFiles)
                {
                    if (!_userFields.ReadInDataFromTextFile(CommonGlobals.GetDataPath(_sourceDatPath, datFile)))
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Holds one record. Its text properties start empty, so an unset label, unit or nav label is
    /// never null.
    /// </summary>
    internal class UserField : IUIField
    {
        internal UserField()
        {
            Label = String.Empty;
            Units = String.Empty;
            NavLabel = String.Empty;
        }

        public bool FactButCustVis
        {
            get;
            set;
        }

        public short CustAccessLevel
        {
            get;
            set;
        }

        public bool HideBounds
        {
            get;
            set;
        }

        public int UIWidth
        {
            get;
            set;
        }

        public string Units
        {
            get;
            set;
        }

        public int HelpId
        {
            get;
            set;
        }

        public string Label
        {
            get;
            set;
        }

        public string NavLabel
        {
            get;
            set;
        }

        public string Uiid
        {
            get;
            set;
        }

        public bool DecimalSymbol
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Keys are stored upper-case and the indexer upper-cases its argument, but Exists compares as
    /// given, so callers upper-case the uiid first.
    /// </summary>
    internal class UserFields
    {
        private void Add(string uiid, string label, int helpId, string units,
                            int uiWidth, bool factButCustVis, short custAccessLevel,
                            bool decimalSymbol, string navLabel, bool hideBounds)
        {
            var userField = new UserField
                                {
                                    Uiid = uiid,
                                    Label = label,
                                    HelpId = helpId,
                                    Units = units,
                                    UIWidth = uiWidth,
                                    FactButCustVis = factButCustVis,
                                    CustAccessLevel = custAccessLevel,
                                    DecimalSymbol = decimalSymbol,
                                    NavLabel = navLabel,
                                    HideBounds = hideBounds
                                };

            // The first definition wins. A uiid already loaded, from this file or an earlier one,
            // is kept.
            if (!_userFields.ContainsKey(uiid.ToUpperInvariant()))
            {
                _userFields.Add(uiid.ToUpperInvariant(), userField);
            }
        }

        private Dictionary<string, IUIField> _userFields = new Dictionary<string, IUIField>();

        public IUIField this[string uiid]
        {
            get
            {
                return _userFields[uiid.ToUpperInvariant()];
            }
        }

        /// <summary>
        /// The first line holds the column names, and each later line is matched to them by
        /// position, so columns may come in any order. Files with 9500 in their name are optional
        /// and count as read when missing.
        /// </summary>
        public bool ReadInDataFromTextFile(string fileName)
        {
            if (fileName.Contains("9500") && !File.Exists(fileName))
            {
                return true;
            }

            string fileContents = CommonGlobals.ReadTextFile(fileName);
            string[] lines = CommonGlobals.SplitString(fileContents, "\r\n");
            string[] fieldNames = CommonGlobals.SplitString(lines[0].Replace("\"", ""), '\t');

            // Starts after the header line and stops before the last element produced by the
            // split.
            for (int ctr = 1; ctr <= lines.Length - 2; ++ctr)
            {
                // Double quotes are stripped from every record.
                string line = lines[ctr].Replace("\"", null);

                if (line != null)
                {
                    // Defaults for a missing or empty cell: units "units", access level 40, and
                    // zero, false or empty for the rest.
                    string uiid = String.Empty;
                    string label = String.Empty;
                    int helpId = 0;
                    string units = "units";
                    int uiWidth = 0;
                    bool factButCustVis = false;
                    short custAccessLevel = 40;
                    bool decimalSymbol = false;
                    string navLabel = String.Empty;
                    bool hideBounds = false;

                    string[] fields = CommonGlobals.SplitString(line, '\t');

                    // Cells are paired with header names by index. An empty cell keeps the default
                    // set above.
                    for (int ctr2 = 0; ctr2 <= fieldNames.Length - 1; ++ctr2)
                    {
                        string fieldValue = fields[ctr2];

                        if (fieldValue.Length > 0)
                        {
                            switch (fieldNames[ctr2].ToUpperInvariant())
                            {
                                case "UIID": uiid = fieldValue; break;
                                case "LABEL": label = fieldValue; break;
                                case "HELPID": helpId = Convert.ToInt32(fieldValue); break;
                                case "UNIT": units = fieldValue; break;
                                case "UIWIDTHDEFAULT": uiWidth = Convert.ToInt32(fieldValue); break;
                                // FACTBUTCUSTVIS is numeric, and any nonzero value means true.
                                case "FACTBUTCUSTVIS": factButCustVis = Convert.ToInt32(fieldValue) != 0; break;
                                case "CUSTACCESSLEVEL": custAccessLevel = Convert.ToInt16(fieldValue); break;
                                // SPCLRESTRICTIONS and CUSTACCESSLEVEL both set the access level,
                                // so the column that comes later in the header wins.
                                case "SPCLRESTRICTIONS": custAccessLevel = Convert.ToInt16(fieldValue); break;
                                // DECIMALSYMBOL is parsed as an unsigned number, where nonzero
                                // means true. HIDEBOUNDS must be the text True or False.
                                case "DECIMALSYMBOL": decimalSymbol = Convert.ToBoolean(UInt32.Parse(fieldValue)); break;
                                case "NAVLABEL": navLabel = fieldValue; break;
                                case "HIDEBOUNDS": hideBounds = Convert.ToBoolean(fieldValue); break;
                            }
                        }
                    }

                    // A uiid already in the table is skipped here, so later files cannot replace
                    // earlier entries.
                    if (!InternalExists(uiid, true))
                    {
                        Add(uiid, label, helpId, units, uiWidth, factButCustVis, custAccessLevel, decimalSymbol, navLabel, hideBounds);
                    }
                }
            }

            return true;
        }

        public bool Exists(string uiid)
        {
            return InternalExists(uiid);
        }

        private bool InternalExists(string uiid, bool silent = false)
        {
            if (_userFields.ContainsKey(uiid))
            {
                return true;
            }
            return false;
        }
    }
}
