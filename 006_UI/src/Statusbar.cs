using System;
using System.Windows.Forms;
using Garteno.Utilities;
using Transformer.Events;
using XpaCore;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace UI
{
    /// <summary>
    /// A collection of tasks to manage the job entry status bar
    /// </summary>
    static class Statusbar
    {
        /// <summary>
        /// Items[0] holds the database version; the status strip must hold at least six items, as
        /// the methods below index up to 5.
        /// </summary>
        public static void ShowDBVersion(this StatusStrip statusBar)
        {
            statusBar.Items[0].Text = Resources.DatabaseVersion + ": " + ProjectGlobals.TransformerInterface.TierVersion;
        }

        /// <summary>
        /// Items[1] shows the calibration parameters version and is hidden when not wanted or when
        /// no version is found.
        /// </summary>
        public static void SetParametersVersionVisible(this StatusStrip statusBar, bool visible)
        {
            //Optionally show, then configure, the state controlled for embedded database schemes
            if (!visible) {
                statusBar.Items[1].Visible = false;
                return;
            }

            // Null and empty both hide the field rather than showing a label with no value.
            string parametersVersion = ProjectGlobals.TransformerInterface.CalibrationParametersVersion;

            //Blank to hide the field if no version has not been located
            if (string.IsNullOrEmpty(parametersVersion)) {
                statusBar.Items[1].Visible = false;
                return;
            }

            statusBar.Items[1].Visible = true;
            statusBar.Items[1].Text = $"{string.Format(Resources.ParametersVersion)}: {parametersVersion}";
        }

        /// <summary>
        /// Hides the range, step and units items (3 to 5) used by ShowFieldDetails, leaving the
        /// version items untouched.
        /// </summary>
        public static void ClearRange(this StatusStrip statusBar)
        {
            statusBar.Items[5].Visible = false;
            statusBar.Items[4].Visible = false;
            statusBar.Items[3].Visible = false;
        }

        public static void ShowFieldDetails(this StatusStrip statusBar, FieldDetailsEventArgs e)
        {
            //Configure the range field
            string rangeFormatString = e.Range.AllowZero ? Resources.Info_RangeFormatIncludeZero : Resources.Info_RangeFormat;
            // The range is cast to Range<long>, so a FieldRange of any other kind throws
            // InvalidCastException here.
            statusBar.Items[3].Text = string.Format(rangeFormatString, ConvertIfRequired(e.Range, ((Range<long>)e.Range).Min), ConvertIfRequired(e.Range, ((Range<long>)e.Range).Max));
            statusBar.Items[3].Visible = !e.Range.HideBounds;

            //Configure the step field
            statusBar.Items[4].Text = $"{Resources.Info_Step}{": "}{e.Range.Step}";
            // A step of 1 is the default and not worth showing; for example a step of 5 shows
            // "Step: 5".
            statusBar.Items[4].Visible = e.Range.Step > 1;

            //Configure the units field
            statusBar.Items[5].Text = $"{Resources.Info_Unit}{": "}{e.Units}";
            // The literal "units" is treated as meaning no real unit and is hidden like an empty
            // one.
            statusBar.Items[5].Visible = !string.IsNullOrEmpty(e.Units) && e.Units != "units";
        }

        private static string ConvertIfRequired(FieldRange range, long value)
        {
            // The maximum is passed for padding so that min and max show with the same number of
            // hex digits.
            if (!range.HexOnUI)
                return value.ToString();

            //Convert to hex the value if required
            return CommonGlobals.ToHexPaddedForMax((Int32) value, ((Range<long>)range).Max);
        }
    }
}
