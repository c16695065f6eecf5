/*
 * Holds a network id together with workgroup and zone names as a network-type mapping. It
 * serialises the three values in that order and joins them into the short description.
 */
using System.Collections.Generic;
using Garteno.DataSchema;
using TerminalSupportSoftwareResources.Properties;

namespace UI
{
    public class NetworkMatrixAssignmentMapping : MatrixAssignmentMapping
    {
        public NetworkMatrixAssignmentMapping(string name, bool replaceWorkgroupName, int networkId, string workgroupName, string zoneName)
            : base(name, replaceWorkgroupName, uimpdm_matrixElementType_t.UIMPDM_MATRIX_ELEMENT_NETWORK)
        {
            // Replaces the base defaults of 1 and empty strings.
            this._network = networkId;
            this._matrixWorkgroupName = workgroupName;
            this._matrixZoneName = zoneName;
        }

        protected override string[] GetValuesForSerialisation()
        {
            // The names are emitted raw, and Deserialise reads them back as strings at indices 4
            // and 5, so an empty name pastes as empty.
            return new List<string> { this._network.ToString(), this._matrixWorkgroupName, this._matrixZoneName }.ToArray();
        }

        protected override string GetBriefDescriptionParameters()
        {
            return string.Format(Resources.Tk0_Dash_Tk1_Dash_Tk2, this._network, this._matrixWorkgroupName, this._matrixZoneName);
        }
    }
}
