using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.AdvancedSystemKey.SafeNetWrapper;
using Garteno.Utilities;
using Transformer.Events;
using Types;
using DataProvider;
using XpaCore;
using static XpaCore.CommonGlobals;

namespace Transformer
{
    public partial class TransformerCore : ITransformer, IMessenger, IDisposable, IConnectedRadioItemFieldReader
    {
        #region Public Members

        /// <summary>
        /// Each public event forwards add and remove to a private delegate field, so the class
        /// raises it through that field with Fire.
        /// </summary>
        public event EventHandler<EventArgs<int>> BaudRateChanged
        {
            add { baudRateHandler += value; }
            remove { baudRateHandler -= value; }
        }

        public event EventHandler<ProgressEventArgs> ProgressBarStart
        {
            add { progressBarStartHandler += value; }
            remove { progressBarStartHandler -= value; }
        }

        public event EventHandler<EventArgs<bool>> ProgressBarEnd
        {
            add { progressBarEndHandler += value; }
            remove { progressBarEndHandler -= value; }
        }

        public event EventHandler<ProgressEventArgs> ProgressPing
        {
            add { progressPingHandler += value; }
            remove { progressPingHandler -= value; }
        }

        public event EventHandler<EventArgs<IEnumerable<IRadioInfo>>> ReportRadioInfo
        {
            add { radioInfoReportHandler += value; }
            remove { radioInfoReportHandler -= value; }
        }

        public event EventHandler<IdEventArgs> RequestRefreshGridByUiid
        {
            add { refreshGridHandler += value; }
            remove { refreshGridHandler -= value; }
        }

        public event EventHandler<IdEventArgs> RequestUpdateNavigatorByGridId
        {
            add { navigatorUpdateHandler += value; }
            remove { navigatorUpdateHandler -= value; }
        }

        public event EventHandler<EventArgs> RequestRefreshCurrentForm
        {
            add { refreshFormHandler += value; }
            remove { refreshFormHandler -= value; }
        }

        public event EventHandler<EventArgs> ChangeToSpecificationsForm
        {
            add { specificationsFormHandler += value; }
            remove { specificationsFormHandler -= value; }
        }

        public event EventHandler<EventArgs<bool>> DisableUserEvents
        {
            add { disableUserEventsHandler += value; }
            remove { disableUserEventsHandler -= value; }
        }

        public event EventHandler<ProcessingProgressEventArgs> ProcessingStart
        {
            add { processingStartHandler += value; }
            remove { processingStartHandler -= value; }
        }

        public event EventHandler<ProcessingProgressEventArgs> ProcessingProgress
        {
            add { processingProgressHandler += value; }
            remove { processingProgressHandler -= value; }
        }

        public event EventHandler<EventArgs> ProcessingEnd
        {
            add { processingEndHandler += value; }
            remove { processingEndHandler -= value; }
        }

        public event EventHandler<GetSelectedDevicesEventArgs> GetSelectedDevices
        {
            add { getSelectedDevicesHandler += value; }
            remove { getSelectedDevicesHandler -= value; }
        }

        public event EventHandler<ValidationFormEventArgs> ShowValidationForm
        {
            add { showValidationFormHandler += value; }
            remove { showValidationFormHandler -= value; }
        }

        public event EventHandler<ConfirmDependentChangesEventArgs> ConfirmDependentChanges
        {
            add { confirmDependentChangesHandler += value; }
            remove { confirmDependentChangesHandler -= value; }
        }

        public event EventHandler<FleetProAutoAddTerminalEventArgs> RequestAutoAddTerminalMode
        {
            add { autoAddTerminalHandler += value; }
            remove { autoAddTerminalHandler -= value; }
        }

        public event EventHandler<InputRequiredEventArgs> RequestInput
        {
            add { requestInputHandler += value; }
            remove { requestInputHandler -= value; }
        }

        public event EventHandler<EventArgs<object>> RequestSetting
        {
            add { requestSettingHandler += value; }
            remove { requestSettingHandler -= value; }
        }

        public ITierRepository TierRepository => tierRepository;

        /// <summary>
        /// Gets the serial number for the currently selected tier.
        /// </summary>
        /// <value>
        /// The radio's serial number in the last read configuration or,
        /// if nothing has been read yet, the serial number that was read from the data file.
        /// </value>
        /// <remarks>
        /// This value is used in the title bar and in the default regeneration file name.
        /// </remarks>
        public int CurrentRadioSerialNumber
        {
            get
            {
                // The serial number is taken from the current tier's provider only when that
                // provider has the serial number field; otherwise the value comes from the last
                // decoded configuration.
                var provider = tierInfo.CurrentVersion.Provider;
                if (provider.DoesFieldExist(provider.SerialNumberUiid))
                {
                    return provider.SerialNumber;
                }
                // The cast throws if the last decoded configuration does not implement this
                // IRadioInfo interface, and reading the serial number fails if it is null.
                var lastRead = (Garteno.XpaPublicInterface.IRadioInfo)GetLastDecodedConfigData();
                return lastRead.SerialNumber;
            }
        }

        /// <summary>
        /// Gets the serial number UIID for the currently loaded tier.
        /// </summary>
        public virtual string SerialNumberUiidForCurrentTier => tierInfo != null ? tierInfo.CurrentVersion.Provider.SerialNumberUiid : string.Empty;

        public IFleetPro FleetPro
        {
            get { return fleetPro; }
            private set { fleetPro = value; }
        }

        void FireAutoAddTerminalRequest(object sender, FleetProAutoAddTerminalEventArgs e)
        {
            autoAddTerminalHandler.Fire(sender, e);
        }

        public void RaiseChangeToSpecificationsForm()
        {
            specificationsFormHandler.Fire(this, EventArgs.Empty);
        }

        /// <summary>
        /// Clears last decoded configuration file
        /// </summary>
        public void ClearLastDecodedConfig()
        {
            interrogator.ClearLastDecodedConfig();
        }

        /// <summary>
        /// Gets the file extension for data files identified with the current tier
        /// </summary>
        public string CurrentDataFileExtension => tierInfo.Extension;

        /// <summary>
        /// Gets a collection of all the supported data file extensions.
        /// </summary>
        public IEnumerable<string> SupportedDataFileExtensions
        {
            get
            {
                // Tiers whose id contains "Pegoud" are left out, and Distinct collapses tiers that
                // share an extension, so each extension appears once.
                return TierRepository.Where(ti => !ti.TierId.Contains("Pegoud")).Select(ti => ti.Extension).Distinct().ToArray();
            }
        }

        /// <summary>
        /// Test to see if a given file extension is supported by the core.
        /// </summary>
        /// <param name="extension">
        /// File extension to test. Include the leading dot (i.e., <c>.cfg</c>, <c>.fds</c>).
        /// </param>
        /// <returns></returns>
        public bool IsSupportedDataFileExtension(string extension)
        {
            // The leading character is dropped and the rest is upper-cased before the match, so
            // ".cfg" is compared as "CFG". This only matches if the tier extensions are stored
            // without the dot and in upper case. An empty string makes Substring throw, and a null
            // extension fails too.
            return SupportedDataFileExtensions.Contains(extension.Substring(1).ToUpperInvariant());
        }

        public void RaiseDisableUserEvents(bool status = true)
        {
            disableUserEventsHandler.Fire(this, new EventArgs<bool>(status));
        }

        /// <summary>
        /// Enables message suppression.
        /// Messages are suppressed until DisableMessageSuppression is called
        /// </summary>
        public void EnableMessageSuppression()
        {
            // Suppression is a nesting counter, so every call here must be paired with one call to
            // DisableMessageSuppression.
            messageSuppressionCount++;
        }

        /// <summary>
        /// Disables message suppression and returns all the suppressed messages.
        /// All suppressed messages are lost.
        /// </summary>
        /// <returns>A list of the suppressed messages, throw away list to enable message logging</returns>
        public IEnumerable<string> DisableMessageSuppression()
        {
            // The counter never goes below zero, so extra calls to disable are harmless.
            if (messageSuppressionCount > 0)
            {
                messageSuppressionCount--;
            }

            // Every call returns the messages collected so far. The list is only cleared when the
            // outermost level ends, so an inner call returns a copy and the messages stay for the
            // outer call as well.
            var array = suppressedMessages.ToArray();
            if (messageSuppressionCount == 0)
            {
                suppressedMessages.Clear();
            }
            return array;
        }

        /// <summary>
        /// Get a list of possible output values for a field restricted to the current system and wacn from trunking key.
        /// </summary>
        /// <param name="fieldId">fieldId of the field to get possible values for</param>
        /// <param name="systemId">system id from the currently loaded file </param>
        /// <param name="wacnId">wacn id from the currently loaded file </param>
        /// <returns></returns>
        public IEnumerable<int> GetValuesInRestrictedRange(string fieldId, string systemId, string wacnId)
        {
            // The system id must fit in a 16-bit integer once it is converted from hex; a larger
            // value makes Convert.ToInt16 throw an OverflowException. The wacn id is read from hex
            // in full.
            var trunkingKeyItem = systemKeyReader.ReadTrunkingKey(Convert.ToInt16(HexToInteger(systemId)), HexToInteger(wacnId), false);
            var info = GetFreqMapsFromTrunkingKey(trunkingKeyItem, fieldId);

            // A missing map, or a map with no frequency map items, gives an empty sequence, so
            // callers never receive null.
            if (info != null && info.FreqMapItems().Any())
            {
                return info.Enumerations();
            }
            return new int[0];
        }
        
        #endregion
    }
}
