/*
 * Maps commander types to builder delegates so callers can ask for a packet-level commander by
 * type and get a new instance wired to the shared log and transactor. The constructor fills the
 * map once through BuildCommanders. Build<T> then looks up typeof(T) via TryGetCommandBuilder and
 * GetCommandBuilder and invokes the stored delegate, returning null for types that are not
 * registered. Disposing the factory disposes the transactor, clears every reference, and makes
 * later Build calls throw ObjectDisposedException.
 */
using System;
using System.Collections.Generic;
using log4net;
using Garteno.Protocols.UpgradeApplication.Commander.Commands;

namespace Garteno.Protocols.UpgradeApplication.Commander
{
    public class PacketLevelCommanderFactory : IPacketLevelCommanderFactory, IDisposable
    {
        private bool _isDisposed = false;

        /// <summary>
        /// Keyed by the exact type a caller passes to Build. Each value constructs a new commander
        /// on every call, so commander instances are never cached or shared between callers.
        /// </summary>
        private IDictionary<Type, Func<IPacketLevelCommander>> Commanders { get; set; }

        private ILog Log { get; set; }

        /// <summary>
        /// Passed to every commander built here and disposed by Dispose(true), so the factory owns
        /// its lifetime.
        /// </summary>
        private IDisposableTransactor Transactor { get; set; }

        /// <summary>
        /// Only the ResetRadioCommander builder uses this.
        /// </summary>
        private ILoginCommander LoginCommander { get; set; }

        public PacketLevelCommanderFactory(ILog log, IDisposableTransactor transactor, ILoginCommander loginCommander)
        {
            Log             = log;
            Transactor      = transactor;
            LoginCommander  = loginCommander;

            // Must run here because Build reads Commanders without a null check; until disposal
            // the map is never null.
            BuildCommanders();
        }

        private Func<IPacketLevelCommander> GetCommandBuilder<T>() where T : IPacketLevelCommander
        {
            Func<IPacketLevelCommander> builder = null;
            // Matching is by exact type only, with no base class or interface lookup. For example,
            // Build<FlashEraseCommander>() finds nothing, because that commander is registered
            // under IFlashEraseCommander.
            if(Commanders.ContainsKey(typeof(T)))
            {
                builder = Commanders[typeof(T)];
            }

            return builder;
        }
        
        private bool TryGetCommandBuilder<T>(out Func<IPacketLevelCommander> commandBuilder) where T : IPacketLevelCommander
        {
            commandBuilder      = GetCommandBuilder<T>();
            bool toReturn       = false;
            if(commandBuilder != null)
            {
                toReturn = true;
            }

            return toReturn;
        }

        /// <summary>
        /// Build the commander of the type passed in in T, or nothing if not found
        /// </summary>
        /// <typeparam name="T">Commander you want to build, it must be of type IPacketLevelCommander.</typeparam>
        /// <returns>The built commander, or null</returns>
        public virtual T Build<T>() where T : class, IPacketLevelCommander
        {
            // Throws ObjectDisposedException after Dispose rather than touching the cleared map.
            DoDisposeCheck();

            // Stays null when T is not registered, so callers must null-check the result.
            T toReturn = default(T);

            if(TryGetCommandBuilder<T>(out Func<IPacketLevelCommander> commandBuilder))
            {
                toReturn = (T)commandBuilder();
            }

            return toReturn;
        }

        private void BuildCommanders()
        {
            // Dictionary.Add throws ArgumentException on a duplicate key, so each type can appear
            // only once; a repeated registration below would make the constructor fail.
            Commanders = new Dictionary<Type, Func<IPacketLevelCommander>>();

            Commanders.Add(typeof(AuthoriseFWLoadQnumberCommander), () => new AuthoriseFWLoadQnumberCommander(Log, Transactor));

            Commanders.Add(typeof(AuthoriseKeyCommander), () => new AuthoriseKeyCommander(Log, Transactor));

            Commanders.Add(typeof(ConfirmReadyCommander), () => new ConfirmReadyCommander(Log, Transactor));

            // Some entries are keyed by interface and others by concrete class, and callers must
            // request exactly the key type used here.
            Commanders.Add(typeof(IFlashEraseCommander), () => new FlashEraseCommander(Log, Transactor));

            Commanders.Add(typeof(IFlashLockCommander), () => new FlashLockCommander(Log, Transactor));

            Commanders.Add(typeof(FlashSetAddressCommander), () => new FlashSetAddressCommander(Log, Transactor));

            Commanders.Add(typeof(FlashSetInflateAddressCommander), () => new FlashSetInflateAddressCommander(Log, Transactor));

            Commanders.Add(typeof(IFlashUnlockCommander), () => new FlashUnlockCommander(Log, Transactor));

            Commanders.Add(typeof(IFlashWriterCommander), () => new FlashWriteCommander(Log, Transactor));

            Commanders.Add(typeof(FlashWriteInflateDataCommander), () => new FlashWriteInflateDataCommander(Log, Transactor));

            Commanders.Add(typeof(ReportConfigurationCommander), () => new ReportConfigurationCommander(Log, Transactor));

            Commanders.Add(typeof(IReportFlashRegionsCommander), () => new ReportFlashRegionsCommander(Log, Transactor));

            Commanders.Add(typeof(ReportStructureCommander), () => new ReportStructureCommander(Log, Transactor));

            Commanders.Add(typeof(ReportUniqueIdCommander), () => new ReportUniqueIdCommander(Log, Transactor));

            // This is the one builder that also receives the login commander.
            Commanders.Add(typeof(ResetRadioCommander), () => new ResetRadioCommander(Log, Transactor, LoginCommander));

            Commanders.Add(typeof(ISelectMemoryCommander), () => new SelectMemoryCommander(Log, Transactor));

            Commanders.Add(typeof(SetBaudRateCommander), () => new SetBaudRateCommander(Log, Transactor));

            Commanders.Add(typeof(AuthoriseFWObsoleteCommander), () => new AuthoriseFWObsoleteCommander(Log, Transactor));

            Commanders.Add(typeof(ReportConfigTableInformationCommander), () => new ReportConfigTableInformationCommander(Log, Transactor));
        }

        #region Disposable Stuff

        private void DoDisposeCheck()
        {
            if(Disposed)
            {
                throw new ObjectDisposedException(ToString());
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected bool Disposed
        {
            get
            {
                return _isDisposed;
            }
        }

        /// <summary>
        /// When disposing == true, release all managed resources.
        /// 
        /// This function signature is used to implement IDisposable.
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Guards against repeated Dispose calls, so the transactor is disposed at most once.
            if(!_isDisposed)
            {
                if(disposing)
                {
                    // Runs only on the explicit Dispose path. Commanders built earlier still
                    // reference this same transactor instance.
                    Transactor.Dispose();
                }

                Commanders      = null;
                Log             = null;
                LoginCommander  = null;
                Transactor      = null;

                _isDisposed     = true;
            }
        }

#endregion
    }
}
