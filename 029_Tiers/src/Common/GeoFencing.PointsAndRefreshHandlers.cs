/*
 * Turns geofence coordinate text, given either as degrees/minutes/seconds with a direction letter
 * or as a signed decimal number, into a signed integer count of minutes scaled by
 * MultiplicationFactor, and formats such points back to text. The nested GeoFencingPoint parser
 * does the work; it first tries the static compiled regex and otherwise falls back to decimal
 * parsing. The rest of the class is small handlers: pre-write hooks that run the post-add logic,
 * and refresh hooks that report whether a record's action matches a given type or predicate.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;
using Ionic.Zip;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources;
using Types;
using XpaCore;

namespace Tiers.Common
{
    public partial class GeoFencing : EntityWithChildItemBase<DSDBM_GEO_FENCING_REGIONS, DSDBM_GEO_FENCING_POINTS, DSDBM_GEO_FENCING_POINTS_VIRTUAL>, IGeoFencing
    {
        /// <summary>
        /// Returns 0 for null or empty input and throws if the text can't be parsed. Otherwise the
        /// result is the total of degrees, minutes and seconds expressed in minutes and scaled by
        /// MultiplicationFactor. It is truncated toward zero and then signed by the direction, so S
        /// and W give negative values.
        /// </summary>
        internal static int ConvertPointFromString(string value, int maxDegrees)
        {
            if (string.IsNullOrEmpty(value))
                return 0;

            var geoFencingPoint = new GeoFencingPoint(value, maxDegrees);
            if (!geoFencingPoint.CouldParse)
                throw new ArgumentOutOfRangeException(nameof(value), NotTranslated.Exception_GeoFenceFormatInvalidOnPreWrite);

            // Converts seconds to a fraction of a minute before scaling, so all three parts share
            // the same scaled-minute unit.
            double seconds = (geoFencingPoint.Seconds / SecondsInMinute) * MultiplicationFactor;
            var d = (double)(geoFencingPoint.Degrees * MinutesInDegree * MultiplicationFactor) + (double)(geoFencingPoint.Minutes * MultiplicationFactor) + seconds;
            return (int)d * geoFencingPoint.Factor;
        }

        private static string FormatPoint(GeoFencingPoint point)
        {
            return FormatPoint(point.Direction, point.Degrees, point.Minutes, point.Seconds);
        }

        /// <summary>
        /// The culture-dependent formatting of seconds comes from string.Format using the current
        /// culture.
        /// </summary>
        private static string FormatPoint(string direction, int degrees, int minutes, double seconds)
        {
            return string.Format(NotTranslated.GeoFencingStringFormat, direction, degrees, minutes, seconds);
        }

        /// <summary>
        /// Chooses the letter from the sign of the value; zero counts as positive (N or E). Any
        /// maxDegrees other than the two known limits throws, because the pair of letters depends
        /// on which axis is meant.
        /// </summary>
        internal static string ParseDirection(decimal parsed, int maxDegrees)
        {
            switch (maxDegrees)
            {
                case MaxLatitudeDegrees:
                    return parsed >= 0
                               ? "N"
                               : "S";
                case MaxLongitudeDegrees:
                    return parsed >= 0
                               ? "E"
                               : "W";
                default:
                    throw new ArgumentOutOfRangeException(nameof(maxDegrees));
            }
        }

        /// <summary>
        /// Parses one coordinate. CouldParse reports success; the other properties hold meaningful
        /// values only when it is true.
        /// </summary>
        private class GeoFencingPoint
        {
            public GeoFencingPoint(string point, int maxDegrees, bool useInvariant = false)
            {
                // Both parse paths below use this culture, so callers converting stored invariant
                // data can pass useInvariant to avoid locale-dependent separators.
                var currentCulture = useInvariant
                                         ? System.Globalization.CultureInfo.InvariantCulture
                                         : System.Globalization.CultureInfo.CurrentCulture;
                // For example, "N45,30,15.5" gives Direction N, Degrees 45, Minutes 30 and seconds
                // text "15" plus ".5".
                var re = _geoFencingStringRegex.Match(point);
                CouldParse = re.Success;
                if (CouldParse)
                {
                    Direction = re.Groups[1].Value;
                    Degrees = int.Parse(re.Groups[2].Value);
                    Minutes = int.Parse(re.Groups[3].Value);

                    double seconds;
                    // The fractional part is captured separately so either a period or a comma can
                    // separate it, and that separator is read as the culture's decimal separator.
                    if (double.TryParse(re.Groups[4].Value + re.Groups[5].Value.Replace(",", ".").Replace(".", currentCulture.NumberFormat.NumberDecimalSeparator), System.Globalization.NumberStyles.Any, currentCulture, out seconds))
                        Seconds = seconds;
                    else
                        CouldParse = false;
                    // A trailing direction letter, as in 45°30'15"N, is accepted when no leading
                    // letter is present. Input without any letter fails.
                    if (string.IsNullOrEmpty(Direction))
                    {
                        Direction = re.Groups[6].Value;
                        if (string.IsNullOrEmpty(Direction))
                            CouldParse = false;
                    }
                }
                else if (point.Contains(CommonGlobals.DecimalSymbol()) || !CommonGlobals.Contains(point, ','))
                {
                    // This fallback runs only when the regex failed and the text either contains
                    // the culture's decimal symbol or has no comma. Comma-separated text that
                    // didn't match the regex therefore stays unparsed.
                    decimal parsed;
                    // The range check keeps the integer cast of the degrees from overflowing.
                    if (decimal.TryParse(point, System.Globalization.NumberStyles.Any, currentCulture, out parsed) && parsed >= int.MinValue && parsed <= int.MaxValue)
                    {
                        Direction = ParseDirection(parsed, maxDegrees);

                        // The sign has already been turned into a letter, so the components are
                        // built from the magnitude. For example, 45.5 gives Degrees 45, and the
                        // 0.5 remainder is converted to minutes and then seconds.
                        parsed = Math.Abs(parsed);

                        Degrees = (int)decimal.Floor(parsed);
                        decimal minutes = (parsed - Degrees) * MinutesInDegree;
                        Minutes = (int)decimal.Floor(minutes);
                        decimal seconds = (minutes - Minutes) * SecondsInMinute;
                        Seconds = (double)seconds;
                        CouldParse = true;
                    }
                }
            }

            public bool CouldParse { get; }

            public string Direction { get; }

            public int Degrees { get; }

            public int Minutes { get; }

            public double Seconds
            {
                get { return _seconds; }
                private set
                {
                    // Seconds are kept to two decimals. A value that would round up to a full
                    // minute is truncated instead, so Seconds stays below SecondsInMinute and
                    // doesn't need a carry into Minutes.
                    var rounded = Math.Round(value, 2);
                    if (rounded == SecondsInMinute)
                        _seconds = Truncate(value, 2);
                    else
                        _seconds = rounded;
                }
            }
            private double _seconds;

            private double Truncate(double value, int decimals)
            {
                var m = Math.Pow(10, decimals);
                return Math.Truncate(value * m) / m;
            }

            public int Factor
            {
                // Only S and W are negative; N, E or any other text gives +1.
                get { return Direction == "S" || Direction == "W" ? -1 : 1; }
            }

            /// <summary>
            /// Inverse of the component split: seconds and minutes are folded into a fraction of a
            /// degree, the degrees are added and the direction's sign is applied.
            /// </summary>
            internal decimal ToDecimal()
            {
                var result = (decimal)(Seconds / SecondsInMinute) + Minutes;
                result = result / MinutesInDegree;
                result += Degrees;
                result *= Factor;
                return result;
            }
        }

        /// <summary>
        /// Returns true if the global auto-mode flag in UI record 1 is set or any geofence region
        /// exists.
        /// </summary>
        public virtual bool IsSfeRequired(IProvider provider)
        {
            Garteno.DataSchema.Torso.Torso torso = provider.Torso();
            return torso.DSDBM_UI[1].DSDBM_GLOBAL_ALLOW_AUTO_MODE.ToBool() || torso.DSDBM_GEO_FENCING_REGIONS.Any();
        }

        /// <summary>
        /// The pre-write hooks repeat the post-add processing, so entities, child entities and
        /// actions written later are normalized the same way as newly added ones.
        /// </summary>
        private void OnPreWriteEntity(IProvider provider)
        {
            PostAddEntity(provider);
        }

        private void OnPreWriteChildEntity(IProvider provider)
        {
            PostAddChildEntity(provider);
        }

        private void OnPreWriteAction(IProvider provider)
        {
            PostAddAction(provider);
        }

        /// <summary>
        /// The *DefaultState handlers check the record's default action and the *State handlers
        /// check its configured action. Both return whether that action has the given type.
        /// </summary>
        private bool OnRefreshInRangeTypeDefaultState(IProvider provider, int recordNumber)
        {
            return IsDefaultActionOfType(provider, recordNumber, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_IN_RANGE_TYPE);
        }

        private bool OnRefreshInRangeTalkGroupDefaultState(IProvider provider, int recordNumber)
        {
            return IsDefaultActionOfType(provider, recordNumber, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_IN_RANGE_TYPE);
        }

        private bool OnRefreshInRangeCallDefaultState(IProvider provider, int recordNumber)
        {
            return IsDefaultActionOfType(provider, recordNumber, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_EVENT_TYPE_LM);
        }

        private bool OnRefreshInRangeTypeState(IProvider provider, int recordNumber)
        {
            return IsActionOfType(provider, recordNumber, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_IN_RANGE_TYPE);
        }

        private bool OnRefreshInRangeTalkGroupState(IProvider provider, int recordNumber)
        {
            return IsActionOfType(provider, recordNumber, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_IN_RANGE_TYPE);
        }

        private bool OnRefreshInRangeCallState(IProvider provider, int recordNumber)
        {
            return IsActionOfType(provider, recordNumber, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_EVENT_TYPE_LM);
        }

        private bool OnRefreshOutOfRangeTypeState(IProvider provider, int recordNumber)
        {
            return IsActionOfType(provider, recordNumber, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_OUT_OF_RANGE_TYPE);
        }

        private bool OnRefreshOutOfRangeTalkGroupState(IProvider provider, int recordNumber)
        {
            return IsActionOfType(provider, recordNumber, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_OUT_OF_RANGE_TYPE);
        }

        private bool OnRefreshOutOfRangeScanState(IProvider provider, int recordNumber)
        {
            return IsActionOfType(provider, recordNumber, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_TYPE_RADIO_SCAN);
        }

        private bool OnRefreshAudibleNotification(IProvider provider, int recordNumber)
        {
            return IsActionOfType(provider, recordNumber, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_TYPE_TX_INTERRUPTION);

        }

        private bool OnRefreshTxInterruptionState(IProvider provider, int recordNumber)
        {
            return IsActionOfType(provider, recordNumber, dsdbm_geoFencingAction_t.DSDBM_GEO_FENCING_ACTION_TYPE_TX_INTERRUPTION);
        }

        /// <summary>
        /// These three handlers pass a predicate method instead of one action type, so a check can
        /// match more than one type.
        /// </summary>
        private bool OnRefreshDigitalOutputPinAction(IProvider provider, int recordNumber)
        {
            return IsActionOfType(provider, recordNumber, IsDigitalOutputPinAction);

        }

        private bool OnRefreshDigitalOutputKeyAction(IProvider provider, int recordNumber)
        {
            return IsActionOfType(provider, recordNumber, IsDigitalOutputKeyAction);
        }

        private bool OnRefreshAudibleAlertDefaultState(IProvider provider, int recordNumber)
        {
            return IsActionOfType(provider, recordNumber, IsAudibleNotificationAction);
        }

        /// <summary>
        /// The foreign key record number is ignored; the relationship is always built with false.
        /// </summary>
        private IForeignKeyRelationship OnGetAddressBookForeignKeyRelationship(IProvider provider, int foreignKeyRecordNumber)
        {
            return GetAddressBookForeignKeyRelationship(provider, false);
        }

        /// <summary>
        /// Groups: 1 is an optional leading direction, 2 is degrees, 3 is minutes and 4 is whole
        /// seconds. The separators are a comma or degree sign, then a comma or apostrophe. The
        /// lookahead rejects a third seconds digit. Group 5 is an optional fraction after a period
        /// or comma, followed by an optional double quote. Group 6 is an optional trailing
        /// direction.
        /// </summary>
        [SuppressMessage("ReSharper", "InconsistentNaming")]
        private static Regex _geoFencingStringRegex = new Regex(@"([N|S|E|W])?(\d{1,3})[,°](\d{1,2})[,'](\d{1,2})(?!\d)([\.,]\d{1,2})?[""]?([N|S|E|W])?", RegexOptions.Compiled);
    }
}
