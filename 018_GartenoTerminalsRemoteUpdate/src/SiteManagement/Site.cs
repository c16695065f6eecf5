/*
 * Holds a site's id, name, network id and maximum number of concurrent sessions. All four are set
 * once in the constructor and are read-only afterwards.
 */
#region Using directives


using Microsoft.Extensions.Logging;

using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.BearerControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.EntityControl;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Fields;
using Garteno.Terminals.RemoteUpdate.StateManagement;

#endregion

namespace Garteno.Terminals.RemoteUpdate.SiteManagement
{
    public class Site
    {
        public Site(string id, string name, int maxConcurrentSessions, int networkId)
        {
            Id = id;
            Name = name;
            MaxConcurrentSessions = maxConcurrentSessions;
            NetworkId = networkId;
        }

        public string Id { get; }
        public string Name { get; }
        public int MaxConcurrentSessions { get; }
        public int NetworkId { get; }
    }
}
