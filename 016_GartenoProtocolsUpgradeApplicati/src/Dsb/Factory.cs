/*
 * Holds one Ninject kernel, exposed through a static property, that resolves the DSB object graph
 * from two modules.
 */
using Ninject;
using Ninject.Modules;
using Garteno.Terminals.RemoteUpdate;
using Garteno.Terminals.RemoteUpdate.ConfigurationService;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.StateManagement;
using Garteno.Terminals.RemoteUpdate.SiteManagement;
using Garteno.Terminals.RemoteUpdate.FlowControl;
using Garteno.Protocols.UpgradeApplication.Properties;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
    /// <summary>Provide the DSB application object graph.</summary>
    public static class Factory
    {
        internal static IKernel Kernel { get; }

        static Factory()
        {
            // Runs once before Kernel is first read, so all callers share this kernel.
            Kernel = new StandardKernel(new TransmitManagerModule(), new DsbModule());
        }
    }
}
