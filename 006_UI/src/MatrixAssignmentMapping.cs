/*
 * Base for DMR matrix list entries. Each subclass fixes an element type and supplies its own
 * trailing values and description text. This class turns any entry into one quoted,
 * newline-separated string for copy/paste, and rebuilds the matching subclass from such a string.
 * Serialise writes the type label, the name and the replace-workgroup flag, then the subclass
 * values. Deserialise splits the string, matches the type label and picks a constructor by type.
 * The getters expose every subclass field, and fields a subclass does not set keep their defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Garteno.DataSchema;
using Types;
using GeneratedLabels;
using TerminalSupportSoftwareResources;
using TerminalSupportSoftwareResources.Properties;
using XpaCore;

namespace UI
{
    /// <summary>
    /// Common part of list entries in DMR Matrix receive and transmit lists
    /// </summary>
    public abstract class MatrixAssignmentMapping
    {
        #region Copy/Paste serialisation

        /// <summary>
        /// Character used as a seperator when copying an entry
        /// </summary>
        public const char CopyPasteSeperator = '\n';

        /// <summary>
        /// These are the positions of the fixed leading values, so the type, name and flag are
        /// always the first three fields and subclass values start at index 3.
        /// </summary>
        private const int TypeIndex = 0;
        private const int NameIndex = 1;
        private const int ReplaceWorkgroupNameIndex = 2;
        private const int FirstParameterIndex = 3;

        /// <summary>
        /// Supplies the text placed before the bracketed type label when the entry has no name.
        /// </summary>
        protected abstract string GetBriefDescriptionParameters();

        /// <summary>
        /// Supplies the subclass values appended after the three fixed fields, in the order
        /// Deserialise reads them back.
        /// </summary>
        protected abstract string[] GetValuesForSerialisation();

        #region Deserialisation

        /// <summary>
        /// Builds an undefined entry with an empty name and the flag off.
        /// </summary>
        protected MatrixAssignmentMapping()
            : this(string.Empty, false, uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_UNDEFINED)
        {
        }

        /// <summary>
        /// These defaults are what the getters return when a subclass leaves the fields alone. For
        /// example, a group mapping reports ConventionalZone 1, Network 1 and an empty DialString.
        /// </summary>
        protected string _dialString = string.Empty;
        protected int _conventionalZone = 1;
        protected int _conventionalChannelOrGroup = 1;
        protected int _network = 1;
        protected string _matrixWorkgroupName = string.Empty;
        protected string _matrixZoneName = string.Empty;

        #endregion

        /// <summary>
        /// Name may be empty, and GetBriefDescription then falls back to the parameters and the
        /// type label.
        /// </summary>
        public MatrixAssignmentMapping(string name, bool replaceWorkgroupName, uimpdm_matrixElementType_t assignmentType)
        {
            this.Name = name;
            this.ReplaceWorkgroupName = replaceWorkgroupName;
            this.AssignmentType = assignmentType;
        }

        /// <summary>
        /// Reverses CombineValuesToSingleString, after trimming the input. Null or empty input
        /// gives null. Text not wrapped in quotes gives a one-element array holding the whole text.
        /// Otherwise the outer quotes are removed, doubled quotes become single, and the result is
        /// split on newlines. For example, a quoted A, newline, b""c gives A and b"c.
        /// </summary>
        internal static string[] GetValuesFromDescription(string description)
        {
            if (string.IsNullOrEmpty(description))
            {
                return null;
            }

            // Remove surrounding whitespace
            description = description.Trim();

            // A lone quote or any unquoted text comes back as one value, which Deserialise rejects
            // because it has fewer than three values.
            if (description.Length < 2 || description.First() != '"' || description.Last() != '"')
            {
                return new string[] { description };
            }

            // Remove first and trailing "
            description = description.Substring(1, description.Length - 2);

            // Replace double "" with single "
            description = description.Replace("\"\"", "\"");

            // Can return empty strings here and just the name
            return description.Split(new[] { CopyPasteSeperator });
        }

        /// <summary>
        /// Wraps all values in one pair of quotes, puts newlines between them and doubles each
        /// embedded quote. For example, T, N and a"b become T, newline, N, newline, a""b inside
        /// quotes.
        /// </summary>
        internal static string CombineValuesToSingleString(params string[] values)
        {
            var retval = new StringBuilder();
            // Tracks the first value so that separators go only between values.
            bool first = true;

            retval.Append('\"');

            foreach (var value in values)
            {
                if (first)
                {
                    first = false;
                }
                else
                {
                    retval.Append(MatrixAssignmentMapping.CopyPasteSeperator);
                }

                retval.Append(value.Replace("\"", "\"\""));
            }

            retval.Append('\"');
            return retval.ToString();
        }

        private string GetTypeString()
        {
            return MatrixAssignmentMapping.GetTypeString(this.AssignmentType);
        }

        /// <summary>
        /// The network type uses a resource string. Other types use the label manager, and callers
        /// fall back to the enum name when that gives null.
        /// </summary>
        private static string GetTypeString(uimpdm_matrixElementType_t assignmentType)
        {
            if (assignmentType == uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_NETWORK)
            {
                return Resources.UIMPDM_MATRIX_ELEMENT_NETWORK;
            }

            return LabelManager<EnumLabelManager>.Instance.GetLabelForEnum(assignmentType, TierType.UI_SFW_PC);
        }

        /// <summary>
        /// Type matching compares against the displayed label (the enum name for a type without a
        /// label, as Serialise writes it), so a string copied under a different label language fails
        /// to parse.
        /// </summary>
        private static uimpdm_matrixElementType_t GetTypeFromString(string typeString)
        {
            // Scans every enum value, and the first whose label, or enum name, equals the text
            // exactly (case-sensitive) wins.
            foreach (var possibleType in Enum<uimpdm_matrixElementType_t>.GetValues())
            {
                if (typeString == (GetTypeString(possibleType) ?? possibleType.ToString()))
                {
                    return possibleType;
                }
            }

            // Deserialise catches this and returns null for an unknown type label.
            throw new ArgumentOutOfRangeException("typeString", typeString, NotTranslated.InvalidAssignmentType);
        }

        /// <summary>
        /// A non-empty Name is returned as is. Otherwise the parameters and the bracketed type
        /// label are formatted, and leading whitespace is trimmed, for example when the parameters
        /// are empty as for a no-action entry.
        /// </summary>
        public string GetBriefDescription()
        {
            if (!string.IsNullOrEmpty(this.Name))
            {
                return this.Name;
            }

            return string.Format(Resources.Tk0SpaceTk1InBracket, this.GetBriefDescriptionParameters(), this.GetTypeString()).TrimStart();
        }

        public string Serialise()
        {
            var list = new List<string>();

            // Visits indices 0 to 2 in order, so the list positions line up with TypeIndex,
            // NameIndex and ReplaceWorkgroupNameIndex.
            for (int index = 0; index <= ReplaceWorkgroupNameIndex; index++)
            {
                switch (index)
                {
                    case TypeIndex:
                        // Falls back to the enum name when there is no label, which
                        // GetTypeFromString also tries when matching.
                        list.Add(GetTypeString() ?? this.AssignmentType.ToString());
                        break;

                    case NameIndex:
                        list.Add(this.Name);
                        break;

                    case ReplaceWorkgroupNameIndex:
                        if (this.ReplaceWorkgroupName)
                        {
                            // The flag is written as a localised sentence containing the
                            // upper-cased True or False word. Deserialise only checks whether that
                            // field contains the True word.
                            list.Add(string.Format(Resources.ReplaceWorkgroupNameIs_Tk0_, Resources.True.ToUpperInvariant()));
                        }
                        else
                        {
                            list.Add(string.Format(Resources.ReplaceWorkgroupNameIs_Tk0_, Resources.False.ToUpperInvariant()));
                        }
                        break;
                }
            }

            // The subclass values follow at index 3 onward.
            list.AddRange(this.GetValuesForSerialisation());

            return MatrixAssignmentMapping.CombineValuesToSingleString(list.ToArray());
        }

        public static MatrixAssignmentMapping Deserialise(string serialisedString)
        {
            var values = GetValuesFromDescription(serialisedString);

            // Fewer than three values means the type, name or flag is missing, so nothing is
            // built.
            if (values == null || values.Count() < 3)
            {
                return null;
            }

            try
            {
                var type = GetTypeFromString(values[TypeIndex]);
                var name = values[NameIndex];
                // Any field containing the localised True word, in any letter case, sets the flag;
                // anything else clears it.
                var replaceWorkgroupName = XpaCore.CommonGlobals.ContainsIgnoreCaseInvariant(values[ReplaceWorkgroupNameIndex], Resources.True);

                switch (type)
                {
                    case uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_NO_ACTION:
                        return new NoActionMatrixAssignmentMapping(name, replaceWorkgroupName);

                    case uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_GROUP:
                        // Group reads num, prefix and ident from indices 3 to 5. A string too
                        // short for any of them yields null, either here or through the catch
                        // below.
                        if (values.Count() < FirstParameterIndex + 2)
                        {
                            return null;
                        }
                        var radioControlledGroupAffliation = false;
                        // The affiliation flag at index 6 is optional and stays false when absent.
                        // Convert.ToBoolean accepts the True/False text that bool.ToString wrote.
                        if (values.Count() > FirstParameterIndex + 3)
                        {
                            radioControlledGroupAffliation = Convert.ToBoolean(values[FirstParameterIndex + 3]);
                        }
                        // The constructor takes prefix, ident, num while the string holds num,
                        // prefix, ident. A null native address makes the constructor recompute it.
                        return new GroupMatrixAssignmentMapping(name, replaceWorkgroupName, Convert.ToInt32(values[FirstParameterIndex + 1]), Convert.ToInt32(values[FirstParameterIndex + 2]), Convert.ToInt32(values[FirstParameterIndex]), null, radioControlledGroupAffliation);

                    case uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_INDIVIDUAL:
                        if (values.Count() < FirstParameterIndex + 2)
                        {
                            return null;
                        }
                        // Same index mapping as the group case, without the affiliation flag.
                        return new IndividualMatrixAssignmentMapping(name, replaceWorkgroupName, Convert.ToInt32(values[FirstParameterIndex + 1]), Convert.ToInt32(values[FirstParameterIndex + 2]), Convert.ToInt32(values[FirstParameterIndex]), null);

                    case uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_REVERTING_CHANNEL:
                        if (values.Count() < FirstParameterIndex + 1)
                        {
                            return null;
                        }
                        // The dial string is taken as is, even when it is empty.
                        return new DialStringMatrixAssignmentMapping(name, replaceWorkgroupName, values[FirstParameterIndex]);

                    case uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_CHANNEL:
                        if (values.Count() < FirstParameterIndex + 2)
                        {
                            return null;
                        }
                        // Zone first, then channel, matching the conventional base output.
                        return new ConventionalChannelMatrixAssignmentMapping(name, replaceWorkgroupName, Convert.ToInt32(values[FirstParameterIndex]), Convert.ToInt32(values[FirstParameterIndex + 1]));

                    case uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_GROUP:
                        if (values.Count() < FirstParameterIndex + 2)
                        {
                            return null;
                        }
                        return new ConventionalGroupMatrixAssignmentMapping(name, replaceWorkgroupName, Convert.ToInt32(values[FirstParameterIndex]), Convert.ToInt32(values[FirstParameterIndex + 1]));

                    case uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_NETWORK:
                        // Network needs the id, the workgroup name and the zone name, so six
                        // values in total.
                        if (values.Count() < FirstParameterIndex + 3)
                        {
                            return null;
                        }
                        return new NetworkMatrixAssignmentMapping(name, replaceWorkgroupName, Convert.ToInt32(values[FirstParameterIndex]), values[FirstParameterIndex + 1], values[FirstParameterIndex + 2]);

                    default:
                        // Undefined and any other type without a case above give null.
                        return null;
                }
            }
            catch
            {
                // Non-numeric or overflowing numbers, bad booleans, missing indices and unknown
                // type labels all end here as null.
                return null; // failed to deserialise the provided string
            }
        }

        #endregion

        /// <summary>
        /// These virtual getters expose every subclass field through the base type. A field a
        /// subclass never sets reads as its default; for example, a dial-string entry reports
        /// Prefix 0.
        /// </summary>
        public virtual string Name { get; }
        public virtual uimpdm_matrixElementType_t AssignmentType { get; }
        public virtual bool ReplaceWorkgroupName { get; }
        public virtual int Num { get { return this._num; } }
        public virtual int Prefix { get { return this._prefix; } }
        public virtual int Ident { get { return this._ident; } }
        public virtual int NativeAddress { get { return this._nativeAddress; } }
        public virtual bool RadioControlledGroupAffliation { get { return this._radioControlledGroupAffiliation; } }
        public virtual string DialString { get { return this._dialString; } }
        public virtual int ConventionalZone { get { return this._conventionalZone; } }
        public virtual int ConventionalChannelOrGroup { get { return this._conventionalChannelOrGroup; } }
        public virtual int Network { get { return this._network; } }
        public virtual string MatrixWorkgroupName { get { return this._matrixWorkgroupName; } }
        public virtual string MatrixZoneName { get { return this._matrixZoneName; } }

        /// <summary>
        /// Only the group and individual constructors set these; the radio-controlled flag is set
        /// by the group constructor alone.
        /// </summary>
        protected int _prefix;
        protected int _ident;
        protected int _nativeAddress;
        protected int _num;
        protected bool _radioControlledGroupAffiliation;
    }
}
