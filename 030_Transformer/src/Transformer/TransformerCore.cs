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
            add { it += value; }
            remove { it -= value; }
        }

        public event EventHandler<ProgressEventArgs> ProgressBarStart
        {
            add { iu += value; }
            remove { iu -= value; }
        }

        public event EventHandler<EventArgs<bool>> ProgressBarEnd
        {
            add { iv += value; }
            remove { iv -= value; }
        }

        public event EventHandler<ProgressEventArgs> ProgressPing
        {
            add { iw += value; }
            remove { iw -= value; }
        }

        public event EventHandler<EventArgs<IEnumerable<IRadioInfo>>> ReportRadioInfo
        {
            add { ix += value; }
            remove { ix -= value; }
        }

        public event EventHandler<IdEventArgs> RequestRefreshGridByUiid
        {
            add { iy += value; }
            remove { iy -= value; }
        }

        public event EventHandler<IdEventArgs> RequestUpdateNavigatorByGridId
        {
            add { iz += value; }
            remove { iz -= value; }
        }

        public event EventHandler<EventArgs> RequestRefreshCurrentForm
        {
            add { ja += value; }
            remove { ja -= value; }
        }

        public event EventHandler<EventArgs> ChangeToSpecificationsForm
        {
            add { jb += value; }
            remove { jb -= value; }
        }

        public event EventHandler<EventArgs<bool>> DisableUserEvents
        {
            add { jc += value; }
            remove { jc -= value; }
        }

        public event EventHandler<ProcessingProgressEventArgs> ProcessingStart
        {
            add { jd += value; }
            remove { jd -= value; }
        }

        public event EventHandler<ProcessingProgressEventArgs> ProcessingProgress
        {
            add { je += value; }
            remove { je -= value; }
        }

        public event EventHandler<EventArgs> ProcessingEnd
        {
            add { jf += value; }
            remove { jf -= value; }
        }

        public event EventHandler<GetSelectedDevicesEventArgs> GetSelectedDevices
        {
            add { jg += value; }
            remove { jg -= value; }
        }

        public event EventHandler<ValidationFormEventArgs> ShowValidationForm
        {
            add { jh += value; }
            remove { jh -= value; }
        }

        public event EventHandler<ConfirmDependentChangesEventArgs> ConfirmDependentChanges
        {
            add { ji += value; }
            remove { ji -= value; }
        }

        public event EventHandler<FleetProAutoAddTerminalEventArgs> RequestAutoAddTerminalMode
        {
            add { jj += value; }
            remove { jj -= value; }
        }

        public event EventHandler<InputRequiredEventArgs> RequestInput
        {
            add { jk += value; }
            remove { jk -= value; }
        }

        public event EventHandler<EventArgs<object>> RequestSetting
        {
            add { jl += value; }
            remove { jl -= value; }
        }

        public ITierRepository TierRepository => kn;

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
                var provider = jw.CurrentVersion.Provider;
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
        public virtual string SerialNumberUiidForCurrentTier => jw != null ? jw.CurrentVersion.Provider.SerialNumberUiid : string.Empty;

        public IFleetPro FleetPro
        {
            get { return kq; }
            private set { kq = value; }
        }

        void RequestAutoAddTerminal(object o, FleetProAutoAddTerminalEventArgs p)
        {
            jj.Fire(o, p);
        }

        public void RaiseChangeToSpecificationsForm()
        {
            jb.Fire(this, EventArgs.Empty);
        }

        /// <summary>
        /// Clears last decoded configuration file
        /// </summary>
        public void ClearLastDecodedConfig()
        {
            jm.ClearLastDecodedConfig();
        }

        /// <summary>
        /// Gets the file extension for data files identified with the current tier
        /// </summary>
        public string CurrentDataFileExtension => jw.Extension;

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
            jc.Fire(this, new EventArgs<bool>(status));
        }

        /// <summary>
        /// Enables message suppression.
        /// Messages are suppressed until DisableMessageSuppression is called
        /// </summary>
        public void EnableMessageSuppression()
        {
            // Suppression is a nesting counter, so every call here must be paired with one call to
            // DisableMessageSuppression.
            kh++;
        }

        /// <summary>
        /// Disables message suppression and returns all the suppressed messages.
        /// All suppressed messages are lost.
        /// </summary>
        /// <returns>A list of the suppressed messages, throw away list to enable message logging</returns>
        public IEnumerable<string> DisableMessageSuppression()
        {
            // The counter never goes below zero, so extra calls to disable are harmless.
            if (kh > 0)
            {
                kh--;
            }

            // Every call returns the messages collected so far. The list is only cleared when the
            // outermost level ends, so an inner call returns a copy and the messages stay for the
            // outer call as well.
            var array = ki.ToArray();
            if (kh == 0)
            {
                ki.Clear();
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
            var trunkingKeyItem = ko.ReadTrunkingKey(Convert.ToInt16(HexToInteger(systemId)), HexToInteger(wacnId), false);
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
