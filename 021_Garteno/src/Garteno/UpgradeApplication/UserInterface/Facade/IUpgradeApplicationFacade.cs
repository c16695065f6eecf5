using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Garteno.Protocols.UpgradeApplication;
using Garteno.Protocols.UpgradeApplication.Products;
using Garteno.Terminals.RemoteUpdate.Protocol.Manifest.Options;
using Garteno.UpgradeApplication.UserInterface.Facade.State;
using Garteno.Utilities.Standard;

namespace Garteno.UpgradeApplication.UserInterface.Facade
{
    /// <summary>
    /// What the upgrade tools (console and GUI) do with a radio on one port: report its
    /// configuration, upgrade, erase, write system configuration tables and lock or unlock its
    /// read/write protection. Each operation runs to its end (the Begin... forms on a worker
    /// thread) and reports failures through ExceptionOccurred.
    /// </summary>
    public interface IUpgradeApplicationFacade : IDisposable
    {
        event EventHandler<ProgressEventArgs> UploadProgressUpdate;

        event EventHandler<EventArgs<string>> StartNonInterruptibleAction;

        event EventHandler FinishNonInterruptibleAction;

        event EventHandler ReportConfigurationResult;

        event EventHandler<ReportSkippedComponentsEventArgs> ReportSkippedComponents;

        event EventHandler<PowerCycleRequiredEventArgs> PowerCycleRequired;

        event EventHandler<InputRequiredEventArgs> PasswordRequired;

        event EventHandler<EventArgs<string>> NotifyUser;

        event EventHandler<EventArgs<Exception>> ExceptionOccurred;

        event EventHandler<ConfirmUpgradeEventArgs> ConfirmUpgrade;

        event EventHandler<EventArgs<string>> BaudRateChanged;

        event EventHandler UpgradeCompleted;

        event EventHandler<SelectDeviceEventArgs> RequestSelectDevice;

        event EventHandler<EventArgs<MultiDeviceConfigBindingSource>> WrittenToDevice;

        string CurrentCommPort { get; set; }

        /// <summary>
        /// "Auto" or a rate in bits per second.
        /// </summary>
        string CurrentBaudRate { get; set; }

        bool UnprotectedMode { get; set; }

        bool Replace { get; set; }

        bool TryRapReset { get; set; }

        bool LeaveInUpgradeMode { get; set; }

        string UpgradeAppSRecordPath { get; set; }

        bool LastOperationCancelled { get; set; }

        bool QueueEnableReadWriteProtection { get; set; }

        string FailureStatusMessage { get; }

        string ProtectedErrorMessage { get; }

        bool NonInterruptibleActionInProgress { get; }

        string CurrentAction { get; }

        IEnumerable<ConfigBindingSource> ConfigurationReport { get; }

        IEnumerable<MultiDeviceConfigBindingSource> MultiDeviceConfigurationReport { get; }

        IEnumerable<IDevice> ConnectedDevices { get; }

        string ConnectedReadWriteProtectionKeyGroupId { get; }

        bool ConnectedDevicesAreOtap2();

        bool ReportConfiguration();

        bool ReportConfiguration(bool factoryMode, bool reportSctInformation);

        bool Upgrade(IEnumerable<string> files);

        bool Erase(IEnumerable<ConfigBindingSource> configurations);

        bool WriteConfigurationTable(string hardwareId, int networkId, int priority, string readWriteProtectionGroupId);

        bool LockTerminal(string groupId, params ChangeKey[] keyOptions);

        bool UnlockTerminal();

        void BeginUpgrade(IEnumerable<string> files);

        void BeginReportConfiguration(bool reportSctInformation);

        void BeginErase(IEnumerable<ConfigBindingSource> configurations);

        IAsyncResult BeginLockTerminal(string groupId, AsyncCallback callback, params ChangeKey[] keyOptions);

        IAsyncResult BeginUnlockTerminal(AsyncCallback callback);

        IAsyncResult BeginWriteConfigurationTable(IEnumerable<MultiDeviceConfigBindingSource> devices, AsyncCallback callback);

        void EndDeviceConfigurationOperation(IAsyncResult result);

        Task BeginUpdateFactoryFpga();

        Task InstallPublicKeyAsync(string groupId, byte[] key);

        ReadWriteProtectionState GetReadWriteProtectionState();

        ReadWriteProtectionState GetReadWriteProtectionState(KeyStateCheckIntention intention);
    }
}
