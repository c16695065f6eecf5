/*
 * Fixes the element type of a conventional zone and channel pair. Serialisation and the short
 * description come from the conventional base class.
 */
using Garteno.DataSchema;

namespace UI
{
    public class ConventionalChannelMatrixAssignmentMapping : ConventionalMatrixAssignmentMapping
    {
        public ConventionalChannelMatrixAssignmentMapping(string name, bool replaceWorkgroupName, int zone, int channel)
            : base(name, replaceWorkgroupName, zone, channel, uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_CONVENTIONAL_CHANNEL)
        {
        }
    }
}
