/*
 * Stores a dial string as the only parameter of a mapping typed as a reverting channel, and both
 * serialises and shows that string unchanged.
 */
using System.Collections.Generic;
using Garteno.DataSchema;

namespace UI
{
    public class DialStringMatrixAssignmentMapping : MatrixAssignmentMapping
    {
        public DialStringMatrixAssignmentMapping(string name, bool replaceWorkgroupName, string dialString)
            : base(name, replaceWorkgroupName, uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_REVERTING_CHANNEL)
        {
            this._dialString = dialString;
        }

        /// <summary>
        /// There is one value here, so Deserialise needs at least four values in total for this
        /// type.
        /// </summary>
        protected override string[] GetValuesForSerialisation()
        {
            return new List<string> {this._dialString}.ToArray();
        }

        protected override string GetBriefDescriptionParameters()
        {
            return this._dialString;
        }
    }
}
