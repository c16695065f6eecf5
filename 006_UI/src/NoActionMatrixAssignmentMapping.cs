/*
 * A mapping with no parameters, so it serialises as just the type, name and flag, which is the
 * three-value minimum that Deserialise accepts.
 */
using Garteno.DataSchema;

namespace UI
{
    public class NoActionMatrixAssignmentMapping : MatrixAssignmentMapping
    {
        public NoActionMatrixAssignmentMapping(string name, bool replaceWorkgroupName)
            : base(name, replaceWorkgroupName, uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_NO_ACTION)
        {
        }

        protected override string[] GetValuesForSerialisation()
        {
            // An empty array, so Serialise adds nothing after the flag.
            return new string[0];
        }

        /// <summary>
        /// Returns empty text, so an unnamed entry shows only its bracketed type label.
        /// </summary>
        protected override string GetBriefDescriptionParameters()
        {
            return string.Empty;
        }
    }
}
