/*
 * Declares a disposable transmit manager with one operation, UpdateWorkers, which takes no
 * arguments and returns nothing, so whatever it acts on comes from the manager's own dependencies.
 */
using System;
using System.Collections.Concurrent;

using Microsoft.Extensions.Logging;

using Garteno.Terminals.RemoteUpdate.ConfigurationService;
using Garteno.Terminals.RemoteUpdate.DateTimeService;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.SiteManagement;
using Garteno.Terminals.RemoteUpdate.StateManagement;

namespace Garteno.Terminals.RemoteUpdate.FlowControl
{
    public interface ITransmitManager : IDisposable
    {
        void UpdateWorkers();
    }
}
