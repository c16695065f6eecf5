/*
 * Same as the channel variant, except that the element type is conventional group and the channel
 * argument is stored as the group number.
 */
using Garteno.DataSchema;

namespace UI
{
    public class ConventionalGroupMatrixAssignmentMapping : ConventionalMatrixAssignmentMapping
    {
        public ConventionalGroupMatrixAssignmentMapping(string name, bool replaceWorkgroupName, int zone, int channel)
            : base(name, replaceWorkgroupName, zone, channel, uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_GROUP)
        {
        }
    }
}
