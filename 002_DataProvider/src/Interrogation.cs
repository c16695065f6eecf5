using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Garteno.XpaSerial;
using TerminalSupportSoftwareResources.Properties;
using Types;

namespace DataProvider
{
    /// <summary>
    /// The host's side of the radio link: opens the port named by CommPort, runs each request of
    /// the radio comms on it, reports progress through the messenger, and closes the port again
    /// unless StayConnected is set.
    /// </summary>
    public class Interrogation : IInterrogation
    {
        private readonly IMessenger _messenger;
        private readonly RadioComms _radioComms;
        private readonly ManualResetEvent _workerDone = new ManualResetEvent(true);
        private readonly Dictionary<string, string> _sliderQueues = new Dictionary<string, string>();
        private Worker _worker;
        private string _workerPort;
        private int _progress;
        private int _progressRestorePoint;
        private int _baudRate;
        private volatile bool _workerError;

        public Interrogation(Func<int, string> getSoftwareFeatureDescription, IMessenger messenger)
        {
            _messenger = messenger;
            _radioComms = new RadioComms(getSoftwareFeatureDescription, messenger);
        }

        public event EventHandler<Garteno.Utilities.EventArgs<int>> BaudRateChanged;

        public string CommPort { get; set; }

        public bool StayConnected { get; set; }

        public bool UserCancelledCommsAction { get; set; }

        public bool TryRapReset
        {
            get { return _radioComms.TryRapReset; }
            set { _radioComms.TryRapReset = value; }
        }

        /// <summary>
        /// A baud rate to use in place of the fastest the radio and cable take; 0 for none.
        /// </summary>
        public int BaudRate
        {
            get { return _baudRate; }
            set
            {
                _baudRate = value;
                ProjectGlobals.OverrideBaudRate = value;
            }
        }

        public RadioState RadioState
        {
            get { return _radioComms.RadioState; }
        }

        public bool WorkerError
        {
            get { return _workerError; }
        }

        #region Connection

        public bool InitialiseComms()
        {
            if (string.IsNullOrEmpty(CommPort))
            {
                _messenger.Notify(Resources.Info_CannotOpenCommPort, NotifyStyle.Error);
                return false;
            }
            if (_worker != null && _workerPort != CommPort)
            {
                CloseComms();
            }
            try
            {
                if (_worker == null)
                {
                    _worker = new Worker(CommPort);
                    _workerPort = CommPort;
                    _worker.BinaryCommandCompleted += OnBinaryCommandCompleted;
                    _worker.BaudRateChanged += OnWorkerBaudRateChanged;
                }
                _worker.Open();
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException ||
                                      e is InvalidOperationException || e is System.Net.Sockets.SocketException || e is FormatException)
            {
                _messenger.Notify(Resources.Info_CannotOpenCommPort + Environment.NewLine + e.Message, NotifyStyle.Error);
                CloseComms();
                return false;
            }
        }

        public void CloseComms()
        {
            if (_worker != null)
            {
                _worker.BinaryCommandCompleted -= OnBinaryCommandCompleted;
                _worker.BaudRateChanged -= OnWorkerBaudRateChanged;
                _worker.Dispose();
                _worker = null;
                _workerPort = null;
            }
        }

        private void OnWorkerBaudRateChanged(object sender, EventArgs e)
        {
            var handler = BaudRateChanged;
            if (handler != null)
            {
                handler(this, new Garteno.Utilities.EventArgs<int>(((Worker)sender).BaudRate));
            }
        }

        /// <summary>
        /// Opens the link, runs the request and closes the link again unless asked to stay
        /// connected; failure to open gives the fallback value.
        /// </summary>
        private T Run<T>(Func<Worker, T> request, T fallback)
        {
            UserCancelledCommsAction = false;
            if (!InitialiseComms())
            {
                return fallback;
            }
            try
            {
                return request(_worker);
            }
            finally
            {
                if (!StayConnected)
                {
                    CloseComms();
                }
            }
        }

        public void Dispose()
        {
            CloseComms();
            _workerDone.Close();
        }

        #endregion

        #region Requests

        public IEnumerable<IRadioInfo> RequestInterrogateRadio(RadioOperation operation)
        {
            return Run(worker => _radioComms.InterrogateRadio(this, worker, operation), null);
        }

        public bool RequestReadRadio(IProvider provider, bool resetAfterRead = true)
        {
            return Run(worker => _radioComms.ReadRadio(this, provider, worker, resetAfterRead), false);
        }

        public bool RequestProgramRadio(ProgrammingParameters programmingParams)
        {
            return Run(worker =>
            {
                // The radio's serial number is read into the database to program, so programming
                // keeps it.
                if (programmingParams.ProviderForReading != null &&
                    !_radioComms.SetupSerialNumber(this, worker, programmingParams.ProviderForProgramming, programmingParams.ProviderForReading))
                {
                    return false;
                }
                var success = _radioComms.ProgramRadio(this, programmingParams.ProviderForProgramming, worker, programmingParams);
                if (programmingParams.ResetAfterProgramming)
                {
                    _radioComms.ResetRadio(this, worker);
                }
                return success;
            }, false);
        }

        public bool RequestProgramPartition(IProvider provider, ProgrammingParameters programmingParameters, IDbPartition partition)
        {
            return Run(worker => _radioComms.ProgramPartitionWithSetup(provider, programmingParameters, partition, worker, this), false);
        }

        public bool RequestReadPartition(IRadioInfo radioInfo, IProvider provider, IDbPartition partition)
        {
            return Run(worker => _radioComms.ReadPartition(radioInfo == null ? null : radioInfo.PartitionSet, provider, partition, worker, this), false);
        }

        public bool RequestChangeRadioState(RadioState newState)
        {
            return Run(worker => _radioComms.ChangeRadioState(this, newState, worker), false);
        }

        public void ResetRadio(bool forceReset = false, bool performReset = true)
        {
            // The radio comms send the reset only to a radio they left connected, unless forced.
            if (performReset && !string.IsNullOrEmpty(CommPort) && InitialiseComms())
            {
                _radioComms.ResetRadio(this, _worker, forceReset);
            }
            _radioComms.ClearDeviceSelection();
            if (!StayConnected)
            {
                CloseComms();
            }
        }

        public ReadFlcResponse ReadFlc(IEnumerable<int> featureCodesToRead, bool stayConnected, RadioOperation operation)
        {
            return Run(worker => _radioComms.SfeReadFlc(this, featureCodesToRead, worker, stayConnected, operation), ReadFlcResponse.Failure);
        }

        /// <summary>
        /// Returns the radio's result for the feature code (0 when enabled), or -1 when the radio
        /// refused the command or could not be reached.
        /// </summary>
        public int EnableFeature(string flc, int deviceId, bool resetAfterEnable, bool skipReadConfig)
        {
            return Run(worker =>
            {
                var sfeResult = -1;
                return _radioComms.SfeEnableFeature(this, ref flc, ref sfeResult, deviceId, worker, resetAfterEnable, skipReadConfig) ? sfeResult : -1;
            }, -1);
        }

        public int DisableFeature(int featureCode, ref string flc, int deviceId, bool automated)
        {
            var code = flc;
            var result = Run(worker =>
            {
                var sfeResult = -1;
                return _radioComms.SfeDisableFeature(this, featureCode, ref code, ref sfeResult, deviceId, worker, automated) ? sfeResult : -1;
            }, -1);
            flc = code;
            return result;
        }

        [Obsolete("Legacy - what CCTM is still being used for must be replaced")]
        public string CctmCommand(string command, string additionalErrorText = "", Func<string> getCommandAfterInvalid = null)
        {
            return Run(worker => _radioComms.CctmCommand(this, command, worker, additionalErrorText, getCommandAfterInvalid), null);
        }

        /// <summary>
        /// Sends the newest command of a slider at once; EndSlider ends the slider's run.
        /// </summary>
        public void SliderCommand(string queueName, string command)
        {
            _sliderQueues[queueName] = command;
#pragma warning disable 618
            CctmCommand(command);
#pragma warning restore 618
        }

        public void EndSlider(string queueName)
        {
            // The calibration pages end every slider of the page at once with a null name.
            if (queueName == null)
            {
                _sliderQueues.Clear();
                return;
            }
            _sliderQueues.Remove(queueName);
        }

        public void ClearLastDecodedConfig()
        {
            _radioComms.ClearLastDecodedConfig();
        }

        public IRadioInfo GetLastDecodedConfigData()
        {
            return _radioComms.GetLastDecoded();
        }

        public bool? RecordsExist(int? partitionSet, IDbPartition partition, IDbItem item)
        {
            return Run(worker => _radioComms.RecordsExist(this, partitionSet, partition, item, worker), (bool?)null);
        }

        public bool ReadField(int? partitionSet, IDbPartition partition, IDbField field)
        {
            // Called from inside other requests as well as on its own, so it keeps an open link.
            if (_worker != null && _worker.IsOpen)
            {
                return _radioComms.ReadField(this, partitionSet, partition, field, _worker);
            }
            return Run(worker => _radioComms.ReadField(this, partitionSet, partition, field, worker), false);
        }

        public bool ReadItem(int? partitionSet, IProvider provider, IDbItem item)
        {
            return ReadItem(partitionSet, provider.Partitions.CurrentPartition, item);
        }

        public bool ReadItem(int? partitionSet, IDbPartition partition, IDbItem item)
        {
            return Run(worker => _radioComms.ReadItem(this, partitionSet, partition, item, worker), false);
        }

        public void CancelAsyncCmd()
        {
            UserCancelledCommsAction = true;
            if (_worker != null)
            {
                _worker.Cancel();
            }
        }

        public string EncryptAuthorisationChallenge(string plainTextChallenge)
        {
            return _messenger.EncryptAuthorisationChallenge(plainTextChallenge);
        }

        #endregion

        #region Background commands

        public void ResetRadioCommsFlags()
        {
            _workerError = false;
        }

        public void ResetWorkerWaitHandle()
        {
            _workerDone.Reset();
        }

        public void WaitForWorker()
        {
            _workerDone.WaitOne();
        }

        /// <summary>
        /// The answer to an item read posted by the radio comms: the packets are parsed into the
        /// item that was read and it is queued for decoding; the command stays pending until the
        /// radio comms has taken the item from the queue.
        /// </summary>
        private void OnBinaryCommandCompleted(object sender, BinaryCommandEventArgs e)
        {
            WaitUntil(() => _radioComms.CommandPending);
            try
            {
                var item = _radioComms.ItemsThatHaveBeenRead != null && _radioComms.ItemsThatHaveBeenRead.Count > 0
                    ? _radioComms.ItemsThatHaveBeenRead.Dequeue()
                    : null;
                if (e.Error != null || e.TimedOut || e.Response == null || item == null)
                {
                    _workerError = e.Error != null;
                    return;
                }
                var radioResult = _radioComms.CheckForRadioErrorBin(e.Response);
                if (radioResult != RadioResult.SUCCESS)
                {
                    // The radio's own answer (an item it does not hold, say) is told before the
                    // read ends as a worker error.
                    _radioComms.RadioReturnedError(radioResult);
                    _workerError = true;
                    return;
                }
                var error = string.Empty;
                string[] parameters = null;
                if (!item.BinData.Parse(e.Response, item.ItemId, ref error, ref parameters))
                {
                    _workerError = true;
                    _messenger.Notify(error, NotifyStyle.Error, parameters);
                    return;
                }
                item.PendingDecode = true;
                lock (_radioComms.ItemsPendingDecode)
                {
                    _radioComms.ItemsPendingDecode.Enqueue(item);
                }
                _workerDone.Set();
                WaitUntil(() => _radioComms.ItemsPendingDecode.Count == 0 || UserCancelledCommsAction);
            }
            finally
            {
                _radioComms.CommandPending = false;
                _workerDone.Set();
            }
        }

        private static void WaitUntil(Func<bool> condition)
        {
            for (var i = 0; i < 5000 && !condition(); i++)
            {
                Thread.Sleep(1);
            }
        }

        #endregion

        #region Progress

        public void ProgressBarStart(int max, string progressTitle)
        {
            _progress = 0;
            _progressRestorePoint = 0;
            _messenger.RaiseProgressBarStart(max, progressTitle);
        }

        public void SendProgressPing(int increment, string itemName, string itemPercentage)
        {
            _progress += increment;
            _messenger.RaiseProgressPing(increment, itemName ?? string.Empty, itemPercentage ?? string.Empty);
        }

        public void SetProgressRestorePoint()
        {
            _progressRestorePoint = _progress;
        }

        public void RestoreProgress()
        {
            var back = _progress - _progressRestorePoint;
            if (back != 0)
            {
                SendProgressPing(-back, string.Empty, string.Empty);
            }
        }

        #endregion
    }
}
