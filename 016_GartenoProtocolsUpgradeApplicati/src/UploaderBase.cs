using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.FirmwareImageParser;
using Garteno.Protocols.UpgradeApplication.Products;
using Garteno.Protocols.UpgradeApplication.Properties;
using Garteno.Utilities.Standard;
using EventArgs = System.EventArgs;

namespace Garteno.Protocols.UpgradeApplication
{
    /// <summary>
    /// This defines the interface that the "uploader" in <see cref="Garteno.Protocols"/> should implement.
    /// This is the base object used in all upgrade applications for Garteno radios.
    /// </summary>
    public abstract class UploaderBase : IUploader, IDisposable
    {
        #region Constructors
        /// <summary>
        /// This is a base constructor for implmentations of this interface.
        /// </summary>
        protected UploaderBase()
        {
            // The add and remove accessors of every public event lock on this object, so it must
            // exist before any handler is attached. Dispose sets it back to null.
            _eventLock = new object();
        }
        #endregion // Constructors

        #region EventFiring
        /// <summary>
        /// Fires off the _reportConfiguration event.
        /// </summary>
        /// <param name="devices">A collection of devices that contain their relevant configuration information.</param>
        protected void RaiseReportConfiguration(IEnumerable<IDevice> devices)
        {
            // This event is fired synchronously, so handlers have finished by the time this method
            // returns.
            EventFiringProxy.Fire(_reportConfiguration, this, new ReportConfigurationEventArgs(devices));
        }
        #endregion // EventFiring
        //
        // Other methods
        //
        #region Methods
        #region Public

        /// <summary>
        /// On a radio this writes a summary of the attached devices and applications to the log file.
        /// On a repeater this doesn't do anything.
        /// </summary>
        /// <param name="silent">Whether or not to silence the error that occurs when this operation is not supported.</param>
        public IEnumerable<IDevice> ReportConfiguration(bool silent = false)
        {
            // factoryMode and reportSctInformation are both passed as false, so this overload
            // never requests factory mode or a separate SCT section.
            return ReportConfiguration(false, false, silent);
        }

        /// <summary>
        /// On a radio this writes a summary of the attached devices and applications to the log file.
        /// On a repeater this doesn't do anything.
        /// </summary>
        /// <param name="factoryMode">Requests configuration to be done in factory mode.</param>
        /// <param name="silent">Whether or not to silence the error that occurs when this operation is not supported.</param>
        /// <param name="reportSctInformation">If specified will report the SCT data in a separate section of the report.</param>
        public abstract IEnumerable<IDevice> ReportConfiguration(bool factoryMode, bool reportSctInformation, bool silent = false);

        /// <summary>
        /// Resets the radio straight away.  To get the radios component list the
        /// repeater must be queried before the reset.
        /// </summary>
        public virtual void ResetRadio()
        {
            // With a null customAction the reset runs without any custom factory action.
            ResetRadio(null);
        }

        /// <summary>
        /// Resets the radio straight away.  To get the radios component list the
        /// repeater must be queried before the reset.
        /// </summary>
        /// <param name="customAction">A custom factory action, usually requesting factory mode.</param>
        public virtual void ResetRadio(Action<ILoginCommander> customAction)
        {
            // The disposal check comes first, so a disposed uploader throws before any progress
            // event is raised.
            DoDisposeCheck();

            // The base implementation only reports the start of the reset, at 0 percent with an
            // empty firmware id. Overrides that send the actual reset are expected to call this
            // first so the disposal check still runs.
            UpdateProgress(Resources.ResettingRadio, 0, string.Empty);
        }


        /// <summary>
        /// <para>
        /// This methos will upgrade the flash in a series of devices.
        /// </para>
        /// </summary>
        /// <param name="firmwareImages">A collection of firmware component(s) that represent the flash upgrade operation.</param>
        /// <param name="replace">Requests that the file upgrades be forced, i.e. replace where the part number differs.</param>
        /// <param name="silent">Whether or not to silence the error that occurs when this operation is not supported.</param>
        public virtual UploadResult Upload(IEnumerable<IFirmwareComponent> firmwareImages, bool replace, bool silent = false)
        {
            // The base version throws for every argument, including silent set to true. Uploaders
            // that support upgrading without an archive must override it.
            throw new NotSupportedException(Resources.RadioNotSupported);
        }

        /// <summary>
        /// <para>
        /// This methos will upgrade the flash in a series of devices using the given firmware archive.
        /// </para>
        /// </summary>
        /// <param name="firmwareImages">A collection of firmware component(s) that represent the flash upgrade operation.</param>
        /// <param name="firmwareArchive">The firmware archive the components belong to.</param>
        /// <param name="replace">Requests that the file upgrades be forced, i.e. replace where the part number differs.</param>
        /// <param name="silent">Whether or not to silence the error that occurs when this operation is not supported.</param>
        public abstract UploadResult Upload(IEnumerable<IFirmwareComponent> firmwareImages, IFirmwareArchive firmwareArchive, bool replace, bool silent = false);

        /// <summary>
        /// Checks wether there are any upgrade components and informs the user of a TTFP only upgrade operation.
        /// </summary>
        /// <param name="firmwareImages">The list of firmware images.</param>
        /// <returns>Whether or not to continue based on the firmware images list (true).  If there are no firmware images, there can be no upgrade (false).</returns>
        protected bool ConfirmArchiveOnly(IEnumerable<IFirmwareComponent> firmwareImages)
        {
            // A null or empty list returns true without raising ConfirmUpgrade. Any() reads the
            // first element of the sequence, which runs a lazy sequence up to that point.
            if (firmwareImages != null && firmwareImages.Any())
            {
                var cea = new ConfirmUpgradeEventArgs(Resources.OnlyTtfpWillBeLoaded);
                RaiseConfirmUpgrade(this, cea);
                // The result is whatever Continue holds after every ConfirmUpgrade handler has
                // run. Handlers refuse the upgrade by setting it to false.
                return cea.Continue;
            }

            return true;
        }

        /// <summary>
        /// Updates the progress associated with the upgrade application.
        /// </summary>
        /// <param name="textToAdd">The textToAdd to add.</param>
        /// <param name="percent">The percentage done</param>
        /// <param name="firmwareId">The firmware Id for the progress.</param>
        protected void UpdateProgress(string textToAdd, int? percent, string firmwareId = "")
        {
            // A percent over 100 is clamped, so 150 is reported as 100. A null percent stays null
            // because a lifted comparison with null is false. Negative values are passed on
            // unchanged.
            EventFiringProxy.Fire(_reportProgress, this, new ProgressEventArgs(textToAdd, percent > 100 ? 100 : percent, firmwareId));
        }
        #endregion // Public

        #endregion // Methods

        #region Protected Properties


        /// <summary>
        /// Gets the local logger.
        /// </summary>
        /// <value>
        /// The log.
        /// </value>
        protected static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(Uploader));

        /// <summary>
        /// Gets whether or not the log is debug enabled.
        /// </summary>
        /// <value>
        /// If the log is debug enabled.
        /// </value>
        protected static readonly bool LogIsDebugEnabled = Log.IsDebugEnabled;

        #endregion // Protected Properties

        #region Events
        /// <summary>
        /// These are the backing fields for the custom-accessor events below. They are written only
        /// inside the accessors while _eventLock is held, and by Dispose.
        /// </summary>
        private EventHandler<EventArgs<int>> _baudRateChanged;
        private EventHandler<ConfirmUpgradeEventArgs> _confirmUpgrade;
        private EventHandler<ProgressEventArgs> _reportProgress;
        private EventHandler<ReportConfigurationEventArgs> _reportConfiguration;
        private EventHandler<ReportSkippedComponentsEventArgs> _reportSkippedComponents;

        #region Protected

        /// <summary>
        /// Raises the confirmation event.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="args">The arguments for the confirmation event.</param>
        protected void RaiseConfirmUpgrade(object sender, ConfirmUpgradeEventArgs args)
        {
            // The args are passed straight through. Any field a handler sets, such as Continue,
            // can be read afterwards by whoever called this.
            EventFiringProxy.Fire(_confirmUpgrade, sender, args);
        }

        /// <summary>
        /// Fires off the baud rate changed event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">Arguments to the event.</param>
        protected void RaiseBaudRateChanged(object sender, EventArgs<int> args)
        {
            EventFiringProxy.Fire(_baudRateChanged, sender, args);
        }

        /// <summary>
        /// Raises an asychronous event to list components that were skipped during the upgrade process.
        /// </summary>
        /// <param name="unauthorised">Files that should have been upgraded but were unauthorised.</param>
        /// <param name="alreadyLoaded">Files that were already loaded, or contained illegal sections.</param>
        protected void BeginReportSkippedComponents(IEnumerable<string> unauthorised, IEnumerable<string> alreadyLoaded)
        {
            // The event is fired through BeginFire with no callback and no state, so this method
            // returns without waiting for the handlers and gets no notice when they finish.
            EventFiringProxy.BeginFire(_reportSkippedComponents, this, new ReportSkippedComponentsEventArgs(unauthorised, alreadyLoaded), null, null);
        }
        #endregion //Protected

        #region Public
        /// <summary>
        /// Reports the configuration.
        /// </summary>
        /// <remarks>Only supported on the radio.</remarks>
        public event EventHandler<ReportConfigurationEventArgs> ReportConfigurationResult
        {
            add
            {
                DoDisposeCheck();
                // A delegate field is changed by reading it, combining it and writing it back. The
                // lock keeps two threads that subscribe at once from losing a handler.
                lock (_eventLock)
                {
                    _reportConfiguration += value;
                }
            }
            remove
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _reportConfiguration -= value;
                }
            }
        }

        /// <summary>
        /// Reports skipped components.
        /// </summary>
        public event EventHandler<ReportSkippedComponentsEventArgs> ReportSkippedComponents
        {
            add
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _reportSkippedComponents += value;
                }
            }
            remove
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _reportSkippedComponents -= value;
                }
            }
        }

        /// <summary>
        /// Reports the progress.
        /// </summary>
        public event EventHandler<ProgressEventArgs> ReportProgress
        {
            add
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _reportProgress += value;
                }
            }
            remove
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _reportProgress -= value;
                }
            }
        }

        /// <summary>
        /// Reports a baudrate change.
        /// </summary>
        public event EventHandler<EventArgs<int>> BaudRateChanged
        {
            add
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _baudRateChanged += value;
                }
            }
            remove
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _baudRateChanged -= value;
                }
            }
        }

        /// <summary>
        /// Requests the upgrade be confirmed before the configuration changes are made.
        /// </summary>
        public event EventHandler<ConfirmUpgradeEventArgs> ConfirmUpgrade
        {
            add
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _confirmUpgrade += value;
                }
            }
            remove
            {
                DoDisposeCheck();
                lock (_eventLock)
                {
                    _confirmUpgrade -= value;
                }
            }
        }
        #endregion // Public
        #endregion // Events

        #region IDevice Members
        /// <summary>
        /// See <see cref="IUploader.MaximumBaudRate"/>
        /// Note that slower radios will cap out at a slower baud rate.  The best way to work out what they support
        /// is to query them at this level and then report them to any other object.
        /// </summary>
        /// <value></value>
        /// <see cref="IUploader.MaximumBaudRate"/>
        /// <exception cref="System.ComponentModel.Win32Exception">When an IO notification was cancelled or there was an underlying IO exception.</exception>
        /// <exception cref="System.ObjectDisposedException">Thrown when the object has been disposed.</exception>
        public abstract Packets.Fields.BaudRate MaximumBaudRate { get; set; }

        /// <summary>
        /// See <see cref="IUploader.CurrentBaudRate"/>
        /// Note that slower radios will cap out at a slower baud rate.  The best way to work out what they support
        /// is to query them at this level and then report them to any other object.
        /// </summary>
        /// <value></value>
        /// <see cref="IUploader.CurrentBaudRate"/>
        /// <exception cref="System.ComponentModel.Win32Exception">When an IO notification was cancelled or there was an underlying IO exception.</exception>
        /// <exception cref="System.ObjectDisposedException">Thrown when the object has been disposed.</exception>
        public abstract Packets.Fields.BaudRate CurrentBaudRate { get; set; }

        /// <summary>
        /// Negotiates the maximum baud rate possible between the cps and this the radio, radio emulator or repeater.
        /// The baud rate cannot be increased past the current low bound.
        /// On a radio emulator this method does nothing.
        /// </summary>
        /// <param name="target">The target to have the baud rate negotiated with.</param>
        /// <see cref="IUploader.NegotiateBaudRate(Garteno.Protocols.UpgradeApplication.Packets.Fields.BaudRate)"/>
        public abstract void NegotiateBaudRate(Packets.Fields.BaudRate target);
        #endregion // IDevice Members

        #region IDisposable Members
        /// <summary>
        /// Does a check to see if the object was disposed.
        /// </summary>
        protected void DoDisposeCheck()
        {
            if (Disposed)
            {
                // ToString() supplies the object name in the exception, so a derived class's
                // override of ToString() appears in the message.
                throw new ObjectDisposedException(ToString());
            }
        }

        /// <summary>
        /// <para>
        /// Releases the resources used by this instance of the <see cref="UploaderBase"/> class.
        /// </para>
        /// </summary>
        /// <remarks>
        /// <para>
        /// This disposes all members of the <see cref="UploaderBase"/> class.
        /// </para>
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            // This stops the runtime from calling a finalizer on this object after its resources
            // have already been released here.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Requests the encryption key needed for the upgrade.
        /// </summary>
        public abstract event EventHandler<EncryptionKeyEventArgs> RequestEncryptionKey;

        /// <summary>
        /// <para>
        /// Returns a value indicating whether this instance is disposed. 
        /// </para>
        /// </summary>
        /// <value>
        /// 	<see langword="true"/> if this instance is disposed; otherwise, <see langword="false"/>.
        /// </value>
        /// <remarks>
        /// <para>
        /// This object is disposed whenever the objects internals are no longer operational.
        /// </para>
        /// </remarks>
        public bool Disposed { get; private set; }

        /// <summary>
        /// See <see cref="IDisposable.Dispose()"/>
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // A second call to Dispose does nothing, so disposing more than once is harmless.
            if (!Disposed)
            {
                // The accessors always call DoDisposeCheck before they lock, so after disposal
                // they throw ObjectDisposedException and never reach lock with this null
                // reference.
                _eventLock = null;
                _reportProgress = null;
                _reportConfiguration = null;

                // Disposed is set only after the fields are cleared. Until then DoDisposeCheck
                // still passes.
                Disposed = true;
            }
        }
        #endregion // IDisposable Members

        /// <summary>The event lock</summary>
        protected object _eventLock;

        /// <summary>
        /// Erases the given images from the device.
        /// </summary>
        /// <param name="images">The images to erase.</param>
        public virtual void EraseImages(IErasableConfigurationCollection images)
        {
            // The base version always throws. Only uploaders that override it can erase images.
            throw new NotSupportedException(Resources.RadioNotSupported);
        }
    }
}
