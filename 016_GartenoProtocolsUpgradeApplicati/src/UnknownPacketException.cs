/*
 * Signals a communication error carrying the resource message, with no further details.
 */
using System;
using Garteno.Protocols.UpgradeApplication.Properties;

namespace Garteno.Protocols.UpgradeApplication
{
    [Serializable]
    public class UnknownPacketException : ApplicationException
    {
        public UnknownPacketException() : base(Resources.CommunicationError) { }
    }
}
