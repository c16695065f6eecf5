/*
 * Holds the zone number and the channel-or-group number shared by the conventional channel and
 * group mappings. It turns them into the two trailing serialised values and into the short
 * description text.
 */
using System.Collections.Generic;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;

namespace UI
{
    public abstract class ConventionalMatrixAssignmentMapping : MatrixAssignmentMapping
    {
        public ConventionalMatrixAssignmentMapping(string name, bool replaceWorkgroupName, int zone, int channelOrGroup, uimpdm_matrixElementType_t type)
            : base(name, replaceWorkgroupName, type)
        {
            this._conventionalZone = zone;
            this._conventionalChannelOrGroup = channelOrGroup;
        }

        /// <summary>
        /// Emits the zone, then the channel or group, and Deserialise reads them back in that order
        /// from indices 3 and 4.
        /// </summary>
        protected override string[] GetValuesForSerialisation()
        {
            return new List<string> { this._conventionalZone.ToString(), this._conventionalChannelOrGroup.ToString() }.ToArray();
        }

        protected override string GetBriefDescriptionParameters()
        {
            return string.Format(Resources.Tk0_Dash_Tk1, this._conventionalZone, this._conventionalChannelOrGroup);
        }
    }
}
