/*
 * Registers the flow control types with Ninject. The session tracker is one shared instance, while
 * the other bindings use the default transient scope, and IWorkerThreadFactory is generated by the
 * factory extension.
 */
using Ninject.Extensions.Factory;
using Ninject.Modules;

namespace Garteno.Terminals.RemoteUpdate.FlowControl
{
    public class TransmitManagerModule : NinjectModule
    {
        public override void Load()
        {
            Bind<IWorkerThread>().To<WorkerThread>();
            Bind<IActiveTasksProvider>().To<ActiveTasksProvider>();
            Bind<IActiveSessionTracker>().To<ActiveSessionTracker>().InSingletonScope();
            Bind<IPacketTransmissionManager>().To<PacketTransmissionManager>();
            Bind<IWorkerThreadFactory>().ToFactory();
            Bind<ITransmitManager>().To<TransmitManager>();
        }
    }
}
