using System.Collections.Generic;
using Garteno.DataSchema;

namespace Tiers.T8200
{
    /// <summary>
    /// Provides an abstract contract common to all implementations of serial port data.
    /// Restricted to Tiers because we haven't seen it used in any other areas.
    /// </summary>
    internal interface ISerialPortData
    {
        /// <summary>
        /// The protocol this port data describes.
        /// </summary>
        SerialPortProtocol Protocol { get; }

        /// <summary>
        /// Display name of the port data.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Enabled state, port and flow control can be written; the matching fields are named by
        /// the Uiid properties below.
        /// </summary>
        bool IsEnabled { get; set; }
        dsdbm_portId_t Port { get; set; }
        hwscom_flowControl_t FlowControl { get; set; }

        /// <summary>
        /// Whether this protocol is supported at all.
        /// </summary>
        bool IsSupported { get; }

        /// <summary>
        /// Uiid of the enabled field.
        /// </summary>
        string EnabledUiid { get; }

        /// <summary>
        /// Uiid of the port field.
        /// </summary>
        string PortUiid { get; }

        /// <summary>
        /// Uiid of the flow control field.
        /// </summary>
        string FlowControlUiid { get; }

        /// <summary>
        /// Protocols left out when this port data checks against other ports.
        /// </summary>
        IEnumerable<SerialPortProtocol> ProtocolsToIgnore { get; }

        /// <summary>
        /// Puts the port back to its default.
        /// </summary>
        void ResetPortToDefault();

        /// <summary>
        /// Tests whether this data is using the given port or the given flow control setting.
        /// </summary>
        bool IsUsingPort(dsdbm_portId_t port);
        bool IsUsingFlowControl(hwscom_flowControl_t flowControl);
    }
}
