/*
 * Holds the settings of one grid field and converts them to and from a single pipe-separated line.
 * The line has nine positions in fixed order: Mask, Uiid, Width, field type text, ReadOnly,
 * EnableByCell, SubFormControlName, IsPasteKey and HideZeroValues, with flags written as 0 or 1.
 * ToFieldString writes the same order that the line constructor reads. FieldTypeString maps the
 * four GridFieldType values it knows to and from display text.
 */
using System;
using System.ComponentModel;
using Types;
using XpaCore;

namespace UI
{
    public class GridField : IPasteColumn
    {
        /// <summary>
        /// DefaultValue and Browsable only steer designers and property grids; they do not
        /// initialise the properties.
        /// </summary>
        [DefaultValue("")]
        public string Mask { get; set; }
        
        public string Uiid { get; set; }
        
        [DefaultValue(0)]
        public  int Width { get; set; }

        public XpaGrid.GridFieldType FieldType { get; set; }
        
        [Browsable(false)]
        public string FieldTypeString
        {
            get
            {
                switch (FieldType)
                {
                    case XpaGrid.GridFieldType.Text:
                        return "Text";
                    case XpaGrid.GridFieldType.HexText:
                        return "Hex Text";
                    case XpaGrid.GridFieldType.IdTracker:
                        return "ID Tracker";
                    case XpaGrid.GridFieldType.Combo:
                        return "Combo";
                    default:
                        throw new NotSupportedException("Unknown type.");
                }
            }
            set
            {
                switch (value.ToLowerInvariant())
                {
                    case "text":
                        FieldType = XpaGrid.GridFieldType.Text;
                        break;
                    case "hex text":
                        FieldType = XpaGrid.GridFieldType.HexText;
                        break;
                    case "id tracker":
                        FieldType = XpaGrid.GridFieldType.IdTracker;
                        break;
                    case "combo":
                        FieldType = XpaGrid.GridFieldType.Combo;
                        break;
                    default:
                        throw new NotSupportedException("Unknown type.");
                }
            }
        }

        public bool IsHex { get { return FieldType == XpaGrid.GridFieldType.HexText; } }
        
        [DefaultValue(false)]
        public bool ReadOnly { get; set; }
        
        [DefaultValue(true)]
        public bool EnableByCell { get; set; }
        
        [Browsable(false)]
        public bool Hidden { get; set; }
        
        [DefaultValue("")]
        public string SubFormControlName { get; set; }
		
        [DefaultValue(false)]
        public bool IsPasteKey { get; set; }

        [DefaultValue(false)]
        public bool HideZeroValues { get; set; }

        public GridField()
        {
            EnableByCell = true;
        }

        /// <summary>
        /// Missing trailing positions keep their defaults, and positions 5 to 8 are also skipped
        /// when blank. This constructor does not run the parameterless one, so EnableByCell stays
        /// false unless position 5 sets it. Width must be integer text and flags numeric text, or
        /// Convert throws FormatException.
        /// </summary>
        public GridField(string line)
        {
            string[] fieldArray = CommonGlobals.SplitString(line, "|");

            if (fieldArray.Length != 0)
                Mask = fieldArray[0];
            if (fieldArray.Length > 1)
                Uiid = fieldArray[1];
            if (fieldArray.Length > 2)
                Width = Convert.ToInt32(fieldArray[2]);
            if (fieldArray.Length > 3)
                FieldTypeString = fieldArray[3];
            if (fieldArray.Length > 4)
                ReadOnly = ParseBool(fieldArray[4]);
            if (fieldArray.Length > 5 && !string.IsNullOrWhiteSpace(fieldArray[5]))
                EnableByCell = ParseBool(fieldArray[5]);
            if (fieldArray.Length > 6 && !string.IsNullOrWhiteSpace(fieldArray[6]))
                SubFormControlName = fieldArray[6];
            if (fieldArray.Length > 7 && !string.IsNullOrWhiteSpace(fieldArray[7]))
                IsPasteKey = ParseBool(fieldArray[7]);
            if (fieldArray.Length > 8 && !string.IsNullOrWhiteSpace(fieldArray[8]))
                HideZeroValues = ParseBool(fieldArray[8]);
        }

        /// <summary>
        /// The field shows as its Uiid wherever it is turned into text.
        /// </summary>
        public override string ToString()
        {
            return Uiid;
        }

        public string ToFieldString()
        {
            // For example, Mask empty, Uiid A1, Width 50, type Text, ReadOnly false, EnableByCell
            // true, no sub-form and both other flags false gives "|A1|50|Text|0|1||0|0". Null
            // strings are written as empty.
            return string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", Mask, Uiid, Width, FieldTypeString, ToNum(ReadOnly), ToNum(EnableByCell), SubFormControlName, ToNum(IsPasteKey), ToNum(HideZeroValues));
        }

        private short ToNum(bool value)
        {
            return Convert.ToInt16(value);
        }

        private bool ParseBool(string value)
        {
            // Accepts numeric text only: any non-zero number is true, so "1" and "-1" give true
            // and "0" gives false, while text such as "true" throws FormatException.
            return Convert.ToBoolean(Convert.ToInt16(value));
        }

		/// <summary>
		/// True only when HideZeroValues is on and the value equals the NotApplicable resource
		/// text; false in every other case.
		/// </summary>
		internal bool ConvertToZero(string value)
        {
            if (!HideZeroValues)
                return false;

            return value == TerminalSupportSoftwareResources.Properties.Resources.NotApplicable;
        }
    }
}
