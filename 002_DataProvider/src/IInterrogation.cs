using System;
using System.Collections.Generic;
using Types;
using XpaCore;

namespace DataProvider
{
    #region Interrogation

    /// <summary>
    /// Contract for talking to a radio: state changes, read, program, interrogate, feature licences
    /// and progress reporting share one connection.
    /// </summary>
    public interface IInterrogation : global::System.IDisposable, ISliderCommunication
    {
        /// <summary>
        /// Raised with the new baud rate whenever the link speed changes.
        /// </summary>
        event EventHandler<global::Garteno.Utilities.EventArgs<int>> BaudRateChanged;

        /// <summary>
        /// Issues the &quot;+&quot; (clear configuration data), if the data to be communicated with has been configured.
        /// If its configured as an XML the function does nothing.
        /// </summary>
        void ClearLastDecodedConfig();

        IRadioInfo GetLastDecodedConfigData();

        /// <summary>
        /// Submit a CCTM command to the radio
        /// </summary>
        /// <param name="command">The unencoded CCTM command</param>
        /// <param name="additionalErrorText">Up to three lines of additional error text (separate items with the characters '\n'). Default is no additional text</param>
        /// <param name="getCommandAfterInvalid">Function to call if the command is invalid. The function returns the command to use in the next attempt. Default is to fail</param>
        /// <returns>The response if successful, null if not (user aborted/disconnected/etc)</returns>
        /// <exception cref="CommandFailedException">Thrown if the radio NAKs the command</exception>
        /// <exception cref="CommandTimeoutException">Thrown if two attempts to submit the command timeout</exception>
        /// <exception cref="UnsupportedCapabilitiesException">Thrown if the provider has no way of submitting CCTM</exception>
        /// <exception cref="RadioErrorResponseException">Thrown if the radio sends a CCTM response but it's purpose is to indicate an error</exception>
        /// <remarks>This is designed to be GUI-less for internal implementation,
        /// and doesn't distinguish between invalid recipient and invalid command.</remarks>
        /// <remarks>Made public because some varieties of configuration still use CCTM</remarks>
        [Obsolete("Legacy - what CCTM is still being used for must be replaced")]
        string CctmCommand(string command, string additionalErrorText = "", Func<string> getCommandAfterInvalid = null);

        bool RequestChangeRadioState(RadioState newState);

        /// <summary>
        /// Can yield several results, one per radio info decoded for the operation.
        /// </summary>
        IEnumerable<IRadioInfo> RequestInterrogateRadio(RadioOperation operation);

        /// <summary>
        /// resetAfterRead defaults to true, so callers that need to keep the radio in its current
        /// state must pass false.
        /// </summary>
        bool RequestReadRadio(IProvider provider, bool resetAfterRead = true);

        bool RequestProgramRadio(ProgrammingParameters programmingParams);

        bool RequestProgramPartition(IProvider provider, ProgrammingParameters programmingParameters, IDbPartition partition);

        bool RequestReadPartition(IRadioInfo radioInfo, IProvider provider, IDbPartition partition);

        RadioState RadioState { get; }

        /// <summary>
        /// Both flags default so that a plain call performs a normal, unforced reset.
        /// </summary>
        void ResetRadio(bool forceReset = false, bool performReset = true);
        #endregion

        #region FLC Functionality

        /// <summary>
        /// stayConnected lets a caller chain further commands without reopening the link.
        /// </summary>
        ReadFlcResponse ReadFlc(IEnumerable<int> featureCodesToRead, bool stayConnected, RadioOperation operation);

        int EnableFeature(string flc, int deviceId, bool resetAfterEnable, bool skipReadConfig);

        /// <summary>
        /// flc is passed by ref, so the implementation may replace the caller's code string.
        /// </summary>
        int DisableFeature(int featureCode, ref string flc, int deviceId, bool automated);
        #endregion

        bool StayConnected { get; set; }

        /// <summary>
        /// The space before the parentheses is only layout and has no effect.
        /// </summary>
        void CancelAsyncCmd ();

        bool InitialiseComms();

        void CloseComms();

        bool UserCancelledCommsAction { get; set; }

        string CommPort { get; set; }

        /// <summary>
        /// Nullable result leaves room for a third answer besides yes and no when existence cannot
        /// be determined.
        /// </summary>
        bool? RecordsExist(int? partitionSet, IDbPartition partition, IDbItem item);

        bool ReadField(int? partitionSet, IDbPartition partition, IDbField field);

        bool ReadItem(int? partitionSet, IProvider provider, IDbItem item);

        bool ReadItem(int? partitionSet, IDbPartition partition, IDbItem item);

        int BaudRate { get; set; }

        bool TryRapReset { get; set; }

        void ResetRadioCommsFlags();

        void ResetWorkerWaitHandle();

        /// <summary>
        /// Blocks until the background worker signals; ResetWorkerWaitHandle must run before
        /// starting new work so this does not return early.
        /// </summary>
        void WaitForWorker();

        bool WorkerError { get; }

        void ProgressBarStart(int max, string progressTitle);

        void SendProgressPing(int increment, string itemName, string itemPercentage);

        /// <summary>
        /// Pairs with RestoreProgress so a failed or retried step can roll the progress bar back to
        /// this point.
        /// </summary>
        void SetProgressRestorePoint();

        void RestoreProgress();

        string EncryptAuthorisationChallenge(string plainTextChallenge);
    }
}
