/*
 * Sets up the Ninject bindings for the DSB upgrade path. The OTAP protocol stack, DSB uploader,
 * DSB layer and OTAP state manager each keep one shared instance in a static field, which is
 * replaced on the next request once it reports Disposed. The serial wrapper, login commander and
 * uploader come from static delegates, which must be assigned before those types are resolved.
 * Loggers are named after the class that asks for them. The other services are plain or
 * singleton-scoped bindings.
 */
using System;
using Microsoft.Extensions.Logging;
using Ninject;
using Ninject.Activation;
using Ninject.Modules;
using Ninject.Syntax;
using Garteno.CustomerLogging;
using Garteno.DirectSerialBearer;
using Garteno.DirectSerialBearer.Messages;
using Garteno.Protocols.Layering;
using Garteno.Terminals.RemoteUpdate;
using Garteno.Terminals.RemoteUpdate.DateTimeService;
using Garteno.Terminals.RemoteUpdate.ConfigurationService;
using Garteno.Terminals.RemoteUpdate.Protocol;
using Garteno.Terminals.RemoteUpdate.Protocol.Messaging.Authentication;
using Garteno.Terminals.RemoteUpdate.Protocol.Notifications;
using Garteno.Terminals.RemoteUpdate.Protocol.Receive;
using Garteno.Terminals.RemoteUpdate.SiteManagement;
using Garteno.Terminals.RemoteUpdate.StateManagement;
using Garteno.Utilities.Full.IO.Serial;
using Garteno.Utilities.Standard;
using log4net;
using Ninject.Extensions.Factory;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
    public class DsbModule : NinjectModule
    {
        /// <summary>
        /// These fields are static, so all DsbModule instances and kernels share them; each holds
        /// the current instance of one rebuildable singleton.
        /// </summary>
        private static OtapProtocolStack _otapStackInstance;
        private static IDsbUploader _dsbUploaderInstance;
        private static IDsbLayer _dsbLayerInstance;
        private static IOtapStateManager _otapStateManagerInstance;

        /// <summary>
        /// Each delegate is called on every resolution because the bindings have no scope; if a
        /// delegate is null, resolving its type throws NullReferenceException.
        /// </summary>
        internal static Func<ISerialWrapper> GetSerialWrapper { get; set; }
        internal static Func<ILoginCommander> GetLoginCommander { get; set; }
        internal static Func<IUploader> GetPhoenixUploader { get; set; }

        public override void Load()
        {
            Bind<INotificationManager>().To<NotificationManager>().InSingletonScope();

            // Both interfaces resolve to the same stack instance through the helper instead of
            // InSingletonScope, so a disposed stack is replaced rather than handed out again.
            Bind<IRemoteUpdateStackSource, ProtocolStack<RemoteUpdateProtocolPacket>>()
                .ToMethod(GetOtapStackAsDisposableSingleton);

            Bind<IListener>().To<Listener>().InSingletonScope();

            // The uploader serves both as a protocol layer and as IDsbUploader, and both requests
            // share one instance.
            Bind<ILayer<RemoteUpdateProtocolPacket>, IDsbUploader>().ToMethod(GetDsbUploaderAsDisposableSingleton);

            // These are all required to allow the upload process to take place.
            Bind<ISerialWrapper>().ToMethod(c => GetSerialWrapper());
            Bind<ILoginCommander>().ToMethod(c => GetLoginCommander());
            Bind<IUploader>().ToMethod(c => GetPhoenixUploader());
            Bind<IDsbLayer>().ToMethod(GetDsbLayerAsDisposableSingleton);
            Bind<IDsbStateManager>().To<DsbStateManager>();

            Bind<ILog>().ToMethod(GetLogger);
            Bind<ILogger>().ToMethod(GetWrappedLogger);

            Bind<IDateTimeService>().To<DateTimeWrapper>().InSingletonScope();
            Bind<IAgentConfigurationService>().To<OtapConfigurationService>().InSingletonScope();

            Bind<OtapRegistrationManager, IRegistrationStateManager, IAddressResolver>().To<OtapRegistrationManager>().InSingletonScope();
            Bind<ISiteSource>().To<OtapSiteSource>().InSingletonScope();
            Bind<IActionWorkerQueue>().To<ActionWorkerQueue>().WithConstructorArgument("UpdateStateWorker");
            Bind<IDataTransmissionState>().To<DataTransmissionState>();
            // ToFactory generates the factory implementation at runtime; it creates
            // DataTransmissionState objects through the kernel using the binding above.
            Bind<IDataTransmissionStateFactory>().ToFactory();
            Bind<OtapSessionProgressService, ISessionProgressService>().To<OtapSessionProgressService>().InSingletonScope();
            Bind<IAuthenticationProcessor>().To<AuthenticationProcessor>();

            Bind<ICrossJobService>().To<EmptyCrossJobService>().InSingletonScope();
            // The state manager is rebuilt after disposal, the same way as the stack.
            Bind<IOtapStateManager, IStateManager>().ToMethod(GetStateManagerAsDisposableSingleton);
        }

        private OtapProtocolStack GetOtapStackAsDisposableSingleton(IContext context)
        {
            return GetTypeAsDisposableSingleton<OtapProtocolStack, OtapProtocolStack>(context, ref _otapStackInstance, s => s.Disposed);
        }

        private IDsbUploader GetDsbUploaderAsDisposableSingleton(IContext context)
        {
            return GetTypeAsDisposableSingleton<IDsbUploader, DsbUploader>(context, ref _dsbUploaderInstance, s => s.Disposed);
        }

        private IDsbLayer GetDsbLayerAsDisposableSingleton(IContext context)
        {
            // Disposed is read through ILayer<DsbMessage>, so the resolved DsbLayer must implement
            // that interface or the cast throws InvalidCastException.
            return GetTypeAsDisposableSingleton<IDsbLayer, DsbLayer>(context, ref _dsbLayerInstance, s => ((ILayer<DsbMessage>)s).Disposed);
        }

        private IOtapStateManager GetStateManagerAsDisposableSingleton(IContext context)
        {
            return GetTypeAsDisposableSingleton<IOtapStateManager, OtapStateManager>(context, ref _otapStateManagerInstance, s => s.Disposed);
        }

        /// <summary>
        /// On the first call the field is null, so TGet is resolved from the kernel and stored
        /// through the ref parameter. Later calls return that stored object until isDisposed
        /// reports true. The next call then resolves a new one and replaces the field.
        /// </summary>
        private TOut GetTypeAsDisposableSingleton<TOut, TGet>(IContext context, ref TOut instance, Func<TOut, bool> isDisposed) where TGet : TOut
        {
            if (instance == null || isDisposed(instance))
            {
                instance = context.Kernel.Get<TGet>();
            }

            return instance;
        }

        /// <summary>
        /// The logger is named after the type that declares the member being injected, so each
        /// consuming class gets its own log4net logger.
        /// </summary>
        private ILog GetLogger(IContext context)
        {
            return LogManager.GetLogger(context.Request.Target.Member.DeclaringType);
        }

        /// <summary>
        /// This uses the same per-type naming as GetLogger, wrapped in LogWrapper so it can be
        /// injected as an ILogger.
        /// </summary>
        private ILogger GetWrappedLogger(IContext context)
        {
            return new LogWrapper(LogManager.GetLogger(context.Request.Target.Member.DeclaringType));
        }
    }
}
