using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Garteno.DataSchema;
using Garteno.Utilities;
using Garteno.Utilities.Extensions;
using XpaCore;
using Garteno.XpaSerial;
using Garteno.VoiceAnnunciation;
using Types;
using TerminalSupportSoftwareResources.Properties;

namespace DataProvider
{
    /// <summary>
    /// Provides all the communications functionality that deal with the radio.
    /// </summary>
    /// 
    public class RadioComms
    {
        /// <summary>
        /// Single-character replies to the reset request. ConnectToRadio accepts any of the three.
        /// LogInToProgrammingMode treats "k" as killed, and a missing ready prompt after "s" as
        /// stunned.
        /// </summary>
        private const string KILLED_RESET_REPLY = "k";
        private const string STUNNED_RESET_REPLY = "s";
        private const string NORMAL_RESET_REPLY = "v";
        /// <summary>
        /// Plain reset request. GetResetCommand appends RAP_RESET_REQUEST to it when TryRapReset is
        /// set, while ResetRadio always sends this request alone.
        /// </summary>
        private const string RESET_REQUEST = "^";
        private const string RAP_RESET_REQUEST = "\r005e\r";
        /// <summary>
        /// Ready prompt expected at the end of ASCII command replies. ReadPartition and
        /// RecordsExist also treat a reply equal to it as carrying no data.
        /// </summary>
        private const string RADIO_READY_REPLY = ">";
        /// <summary>
        /// Trimmed from both ends of each converted byte in ParseReadFieldData.
        /// </summary>
        private const char NULL = '\0';
        /// <summary>
        /// Number of reset attempts in ConnectToRadio, one per RESET_TIMEOUT entry.
        /// ChangeRadioState also divides RESET_TIMEOUT by it for its pause, giving 12000 / 2 = 6000
        /// ms.
        /// </summary>
        internal const int NUMBER_OF_RESET_RETRIES = 2;
        /// <summary>
        /// Device type of the torso unit. Control heads and other bus devices report other types,
        /// and several branches below only act for this type.
        /// </summary>
        private const int TORSO_DEVICE = 0;


        /// <summary>
        /// Represents the detected radio device information.
        /// </summary>
        private RadioInfo[] _devices;
        /// <summary>
        /// Devices chosen for the current operation. Null means no choice has been made yet, which
        /// makes the next read, program or feature operation call GetSelectedDevices;
        /// ClearDeviceSelection puts it back to null.
        /// </summary>
        private IRadioInfo[] _selectedDevices;

        #region constants
        /// <summary>
        /// Whether the radio is believed to be connected in programming mode. ConnectToRadio and
        /// UnitInProgMode write it, and ResetRadio clears it. It decides whether ResetRadio sends
        /// anything and whether ConnectToRadio shows the connecting message.
        /// </summary>
        private bool _connectedToRadio = false;
        /// <summary>
        /// Timeouts passed to the worker as its command timeout. RESET_TIMEOUT is also given to
        /// Thread.Sleep, so it is in milliseconds, and the others go through the same worker
        /// setting.
        /// </summary>
        private const short TIMEOUT_CHANGE_DEVICE_PARTITION = 2500;
        private const short TIMEOUT_NULLCOMMAND = 2500;
        private const int RESET_TIMEOUT = 12000;
        private const short CCTM_RESET_TIMEOUT = 15000;
        private const short COMMAND_TIMEOUT = 5000;
        /// <summary>
        /// ITEM_TIMEOUT_PERIOD is the default for item and line commands. SFE_ITEM_TIMEOUT_PERIOD
        /// is used for feature enabling, binary item packets, the "rs" field fetch and the closing
        /// "e" line of a programming sequence.
        /// </summary>
        private const int ITEM_TIMEOUT_PERIOD = 5000;
        private const int SFE_ITEM_TIMEOUT_PERIOD = 10000;
        #endregion
        /// <summary>
        /// ReadItemBinaryAsync sets this true after posting a request, then keeps decoding until it
        /// becomes false again, the user cancels or the worker reports an error.
        /// </summary>
        public bool CommandPending; //used by the async RPI communications 

        /// <summary>
        /// ReadDatabase creates this queue fresh before each database read, and ReadItemBinaryAsync
        /// enqueues every item it requests. It stays null until the first ReadDatabase call.
        /// </summary>
        public Queue<DbItem> ItemsThatHaveBeenRead { get; private set; }

        /// <summary>
        /// Items whose binary data has arrived and is ready for record extraction.
        /// ReadItemBinaryAsync dequeues from it inside a lock on the queue object itself.
        /// </summary>
        public Queue<DbItem> ItemsPendingDecode { get; private set; }

        /// <summary>
        /// Partition whose item 1 table supplies the per-item record counts in ReadItemBinaryAsync
        /// and ReadPartition. ReadDevice and the public ReadPartition set it before reading.
        /// </summary>
        public IDbPartition Partition;

        /// <summary>
        /// When true, the reset request sent by ConnectToRadio and ChangeRadioState carries
        /// RAP_RESET_REQUEST after the plain request.
        /// </summary>
        internal bool TryRapReset { get; set; }

        /// <summary>
        /// Shows every message and question to the user. It also supplies the tier type and raises
        /// the device selection dialog.
        /// </summary>
        private readonly IMessenger _messenger;

        private ConfigurationDecoder _configDecoder;
        /// <summary>
        /// Maps a feature code to a description for the unlicensed-feature message in
        /// RadioReturnedError.
        /// </summary>
        private readonly Func<int, string> _getSfeDescription;

        /// <summary>
        /// Built on first access. DisposeConfigDecoder drops the instance, so the next access
        /// creates a new decoder and the previous LastDecoded data is no longer reachable through
        /// this class.
        /// </summary>
        private ConfigurationDecoder ConfigDecoder
        {
            get
            {
                if (_configDecoder == null)
                {
                    _configDecoder = new ConfigurationDecoder();
                }
                return _configDecoder;
            }
        }

        // No radio is detected until the state is changed.
        public RadioState RadioState { get; internal set; } = RadioState.Unknown;

        /// <summary>
        /// Used where no feature descriptions are available: every feature code maps to an empty
        /// string.
        /// </summary>
        internal RadioComms(IMessenger messenger)
          : this(_ => string.Empty, messenger)
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="RadioComms"/> class.
        /// </summary>
        /// <param name="getSoftwareFeatureDescription">A function to access the current library to get software feature descriptions when error messages are shown</param>
        /// <param name="messenger">The messenger used to notify the user.</param>
        public RadioComms(Func<int, string> getSoftwareFeatureDescription, IMessenger messenger)
        {
            _getSfeDescription = getSoftwareFeatureDescription;
            _messenger = messenger;
        }

        #region read/write database
        /// <summary>
        /// Reads the current database to the radio.
        /// </summary>
        /// <param name="interrogator">Used to set up comm progress when needed.</param>
        /// <param name="provider">The destination database to map to.</param>
        /// <param name="worker">The serial worker associated with this read.</param>
        /// <param name="resetAfterRead">Whether to reset the radio after the read operation.</param>
        /// <returns>FALSE if the radio cannot be read</returns>
        public bool ReadRadio(IInterrogation interrogator, IProvider provider, Worker worker, bool resetAfterRead = true)
        {
            // The provider's UI-update flag is switched off for the bulk read, so field changes do
            // not refresh the UI one by one. The old value is put back straight after the read, so
            // the audio prompt below runs with normal updates, and again in finally if anything
            // throws.
            var oldState = provider.UpdateUIOnFieldChange;
            try
            {
                provider.UpdateUIOnFieldChange = false;
                var success = ReadDatabase(interrogator, provider, worker);

                provider.UpdateUIOnFieldChange = oldState;

                // Item 239 with at least one record means audio files are enabled in the database
                // just read. The user is then offered to fetch the annunciation slots as well.
                if (success && provider.Items.Exists(239) && provider.Items[239].RecordCount > 0)
                {
                    // ask the user to download wavefiles
                    var response = _messenger.Notify(
                      Resources.AudioFilesAreEnabledWarningDoYouWishToDownloadThem,
                      NotifyStyle.Question);

                    if (response == NotifyResult.Yes)
                    {
                        // The audio result replaces the database result, so a failed slot read
                        // makes the whole read return false.
                        success = ReadAnnunciations(interrogator, provider, worker);
                    }
                }
                // A cancelled operation is reset even when the caller asked to stay connected. The
                // cancel flag is saved before the reset and written back after it, so the caller
                // still sees the cancel whatever the reset's comms calls do to the flag.
                if (resetAfterRead || interrogator.UserCancelledCommsAction)
                {
                    bool userCancelledCommsAction = interrogator.UserCancelledCommsAction;
                    ResetRadio(interrogator, worker, false);
                    ClearDeviceSelection();
                    interrogator.UserCancelledCommsAction = userCancelledCommsAction;
                }
                // When staying connected, the link is switched back to 19200 baud with a binary
                // baud command. The next session then starts at the rate ConnectToRadio uses.
                if (!resetAfterRead)
                {
                    ChangeBaud(interrogator, worker, 19200);
                }
                return success;
            }
            finally
            {
                provider.UpdateUIOnFieldChange = oldState;
            }
        }

        /// <summary>
        /// Reads each active slot the provider lists, in order, pinging progress before and after
        /// each one. It hands all slot data to the provider in one call. The first slot that cannot
        /// be read ends the loop and returns false without calling the provider.
        /// </summary>
        private bool ReadAnnunciations(IInterrogation interrogator, IProvider provider, Worker worker)
        {
            var activeSlotNumbers = provider.GetSlotNumbers();
            var radioSlotData = new List<ISlotData>();

            interrogator.ProgressBarStart(activeSlotNumbers.Count(), Resources.AudioFiles_Reading);

            foreach (var slotNo in activeSlotNumbers)
            {
                interrogator.SendProgressPing(0, string.Format(Resources.AudioFiles_ReadingSlot, slotNo), string.Empty);
                var slotData = ReadSlot(interrogator, worker, slotNo);
                interrogator.SendProgressPing(1, string.Format(Resources.AudioFiles_ReadingSlot, slotNo), string.Empty);

                if (slotData == null)
                {
                    return false;
                }

                radioSlotData.Add(slotData);
            }

            return provider.ProcessReadAnnunciations(radioSlotData);
        }

        /// <summary>
        /// Sends "d" plus the two-digit device number (device 3 gives "d03") and waits for the
        /// ready prompt. Cancel, timeout and syntax error fail quietly; any other radio error is
        /// shown to the user first.
        /// </summary>
        private bool SelectDevice(IInterrogation interrogator, Worker worker, int deviceNumber)
        {
            var result = SendCommand(interrogator, GetSelectDeviceCommand(deviceNumber), RADIO_READY_REPLY, TIMEOUT_CHANGE_DEVICE_PARTITION, worker).Code;

            switch (result)
            {
                case RadioResult.SUCCESS:
                    return true;
                case RadioResult.USERCANCELLED:
                case RadioResult.TIMEOUT:
                case RadioResult.SYNTAXERROR:
                    break;
                default:
                    RadioReturnedError(result);
                    break;
            }

            return false;
        }

        /// <summary>
        /// Reads the actual DB version. Not to be confused with the ideal version.
        /// This is used to check that the ideal and actual match in certain circumstances.
        /// </summary>
        /// <param name="interrogator">The interrogator to use to send the progress ping.</param>
        /// <param name="worker">The serial comms worker.</param>
        /// <param name="partitionDevice">The partition device.</param>
        /// <param name="partitionSet">(Optional) The partition set for CCTM radios.</param>
        /// <param name="partitionNumber">The partition number.</param>
        /// <param name="readWriteProtectionEnabled">when this returns true, the radio is set up for read/write s/w licensing.</param>
        /// <returns>
        /// The actual DB version.
        /// </returns>
        private string ReadActualDbVersion(
          IInterrogation interrogator,
          Worker worker,
          int partitionDevice,
          int? partitionSet,
          PartitionNumber partitionNumber,
          ref bool readWriteProtectionEnabled)
        {
            // Partition three keeps its version in item 4, and every other partition keeps it in
            // item 39. The general overload below reads the chosen item.
            const int UIDField = 4;
            const int ProgramPartition = 39;
            int itemNumber = (partitionNumber == PartitionNumber.PartitionThree) ? UIDField : ProgramPartition;
            return ReadActualDbVersion(interrogator, worker, partitionDevice, partitionSet, partitionNumber, itemNumber, ref readWriteProtectionEnabled);
        }

        /// <summary>
        /// Reads the actual cal DB Version. Not to be confused with the ideal version.
        /// This is used to check that the ideal and actual match in certain circumstances.
        /// </summary>
        private string ReadActualCalDbVersion(
          IInterrogation interrogator,
          Worker worker,
          int partitionDevice,
          int? partitionSet)
        {
            // The calibration version lives in item 47 of the production partition. The protection
            // flag that the read reports is discarded here.
            const int CalPartition = 47;
            bool readWriteProtectionEnabled = false;
            return ReadActualDbVersion(interrogator, worker, partitionDevice, partitionSet, PartitionNumber.Production, CalPartition, ref readWriteProtectionEnabled);
        }

        /// <summary>
        /// Reads the actual DB version. Not to be confused with the ideal version.
        /// This is used to check that the ideal and actual match in certain circumstances.
        /// </summary>
        /// <param name="interrogator">The interrogator to use to send the progress ping.</param>
        /// <param name="worker">The serial comms worker.</param>
        /// <param name="partitionDevice">The partition device.</param>
        /// <param name="partitionSet">(Optional) The partition set for CCTM radios.</param>
        /// <param name="partitionNumber">The partition number.</param>
        /// <param name="itemNumber">The item number to use to identify the DB version.</param>
        /// <param name="readWriteProtectionEnabled">when this returns true, the radio is set up for read/write s/w licensing.</param>
        /// <returns>
        /// The actual DB version.
        /// </returns>
        private string ReadActualDbVersion(
          IInterrogation interrogator,
          Worker worker,
          int partitionDevice,
          int? partitionSet,
          PartitionNumber partitionNumber,
          int itemNumber,
          ref bool readWriteProtectionEnabled)
        {
            // This method will always return the DB version as an XXXX string.

            var radioResponse = ReadField(interrogator, partitionDevice, partitionSet, partitionNumber, itemNumber, 0, 1, worker, true);
            // The reply comes from ReadField for one record of field 0. ReadField selects the
            // device, partition set and partition first, unless partitionDevice is -1.
            string actualDatabaseVersion = radioResponse.Data;
            // Only a reply that carried authorisation information changes the caller's flag;
            // otherwise the value passed in is kept.
            if (radioResponse.ReadWriteProtectionEnabled.HasValue)
            {
                readWriteProtectionEnabled = radioResponse.ReadWriteProtectionEnabled.Value;
            }
            switch (radioResponse.Code)
            {
                case RadioResult.SUCCESS:
                    // Characters 6 to 9 of the reply hold the version as two hex bytes, low byte
                    // first. They are swapped and printed as four decimal digits: "0A00" becomes
                    // hex "000A", which is 10, giving "0010".
                    actualDatabaseVersion = string.Format(
                      "{0:0000}",
                      (CommonGlobals.HexToInteger(actualDatabaseVersion.Substring(8, 2) + actualDatabaseVersion.Substring(6, 2))));

                    // A version equal to the Info_VersionFormat resource text is reported as
                    // empty, the same as an item that is not in the directory.
                    if (actualDatabaseVersion == Resources.Info_VersionFormat)
                    {
                        actualDatabaseVersion = string.Empty;
                    }

                    break;
                // An item the radio does not have, or a command it does not recognise, gives an
                // empty version rather than a failure. Any other error is shown and gives null,
                // which callers treat as failure.
                case RadioResult.NOT_IN_DIRECTORY:
                    actualDatabaseVersion = string.Empty;
                    break;
                case RadioResult.SYNTAXERROR:
                    actualDatabaseVersion = string.Empty;
                    break;
                default:
                    RadioReturnedError(radioResponse);
                    actualDatabaseVersion = null;
                    break;
            }

            return actualDatabaseVersion;
        }

        /// <summary>
        /// Reads item 34 and passes its data to getFieldValue to pull out one value;
        /// InterrogatePartitionSet uses it with GetSerialNumber. It returns empty when the radio
        /// lacks the item or command, and null after showing any other error. getFieldValue may
        /// itself return null on short data, which callers also treat as failure.
        /// </summary>
        private string ReadRadioSpecifications(IInterrogation interrogator, Worker worker, ref bool readWriteProtectionEnabled, Func<string, string> getFieldValue)
        {
            const int RadioPartitionInfoItem = 34;
            var response = ReadItem(interrogator, RadioPartitionInfoItem, worker);
            if (response.ReadWriteProtectionEnabled.HasValue)
            {
                readWriteProtectionEnabled = response.ReadWriteProtectionEnabled.Value;
            }

            string propertyValue = string.Empty;

            switch (response.Code)
            {
                case RadioResult.SUCCESS:
                    propertyValue = getFieldValue(response.Data);
                    break;
                case RadioResult.SYNTAXERROR:
                case RadioResult.NOT_IN_DIRECTORY:
                    break;
                default:
                    RadioReturnedError(response);
                    propertyValue = null;
                    break;
            }

            return propertyValue;
        }

        /// <summary>
        /// Reads field 11 of item 34 for a single record through ReadField, which selects device,
        /// partition set and partition first. The reply is decoded with ParseReadField. It follows
        /// the same convention as ReadRadioSpecifications: empty when absent, null when failed.
        /// </summary>
        private string ReadRadioName(IInterrogation interrogator, Worker worker, int deviceId, PartitionNumber partitionNumber, int? partitionSet)
        {
            const int RadioPartitionInfoItem = 34;
            const int RadioNameField = 11;
            const int RadioNameIndex = 1;
            var response = ReadField(
                interrogator,
                deviceId,
                partitionSet,
                partitionNumber,
                RadioPartitionInfoItem,
                RadioNameField,
                RadioNameIndex,
                worker,
                true);

            string radioName = string.Empty;
            switch (response.Code)
            {
                case RadioResult.SUCCESS:
                    radioName = ParseReadField(response.Data, RadioPartitionInfoItem);
                    break;
                case RadioResult.SYNTAXERROR:
                case RadioResult.NOT_IN_DIRECTORY:
                    break;
                default:
                    RadioReturnedError(response);
                    radioName = null;
                    break;
            }

            return radioName;
        }

        /// <summary>
        /// Checks and unpacks a field-read reply laid out as item id (2 hex characters), data type
        /// (2), field count (2), then field data. The last two characters are cut off as the
        /// checksum, and dataBytes also stops two characters before that cut. Each failed check
        /// shows a message and returns null.
        /// </summary>
        private string ParseReadField(string responseData, int expectedItemId)
        {
            const int DataTypeIndex = 2;
            string allButChecksum;
            if (!responseData.TrySubstring(0, responseData.Length - 2, out allButChecksum))
            {
                _messenger.Notify(Resources.Info_InvalidDataReceivedReadingRadioSpecifications, NotifyStyle.Error);
                return null;
            }
            string itemId;
            // The reply must start with the expected item id in two hex digits; item 34, for
            // example, must arrive as hex 22.
            if (!allButChecksum.TrySubstring(0, 2, out itemId) || itemId != CommonGlobals.ToHex(expectedItemId, 2))
            {
                _messenger.Notify(Resources.Info_InvalidDataReceivedReadingRadioSpecifications, NotifyStyle.Error);
                return null;
            }
            string dataTypeString;
            if (allButChecksum.TrySubstring(DataTypeIndex, 2, out dataTypeString))
                CommonGlobals.HexToInteger(dataTypeString);

            string numberOfFieldsString;
            string dataBytes;
            // The reply is rejected when it is too short for the count or data substrings, or when
            // the hex field count is smaller than half the data length in characters.
            if (!allButChecksum.TrySubstring(4, 2, out numberOfFieldsString) ||
              !allButChecksum.TrySubstring(6, allButChecksum.Length - 8, out dataBytes) ||
              CommonGlobals.HexToInteger(numberOfFieldsString.ToString()) < dataBytes.Length / 2)
            {
                _messenger.Notify(Resources.Info_InvalidDataReceivedReadingRadioName, NotifyStyle.Error);
                return null;
            }

            string radioName;
            // The data is decoded as a string. ParseReadFieldData accepts no other data type.
            if (!ParseReadFieldData(dataBytes, DataType.String, out radioName))
            {
                _messenger.Notify(Resources.Info_InvalidDataReceivedReadingRadioName, NotifyStyle.Error);
                return null;
            }

            return radioName;
        }

        /// <summary>
        /// Decodes string field data. The first two hex characters give the number of
        /// four-character groups that follow, read at offsets 2, 6, 10 and so on. In each group
        /// "xxyy" the "yy" byte is converted before "xx", and NUL characters are trimmed from each
        /// converted piece. A group that runs past the end of the data fails the parse.
        /// </summary>
        private bool ParseReadFieldData(string fieldData, DataType fieldDataType, out string parsedData)
        {
            parsedData = string.Empty;
            const int DataLength = 2;

            string dataByteLength;
            if (fieldDataType != DataType.String || !fieldData.TrySubstring(0, DataLength, out dataByteLength))
                return false;

            var stringData = new StringBuilder();
            for (int index = 0; index < CommonGlobals.HexToInteger(dataByteLength.ToString()); index++)
            {
                string currentChar;
                if (
                  !fieldData.TrySubstring((index * 4) + 2, 4, out currentChar))
                    return false;
                string firstPart;
                string seconPart;
                if (!currentChar.TrySubstring(2, 2, out firstPart) || !currentChar.TrySubstring(0, 2, out seconPart))
                    return false;

                stringData.Append(CommonGlobals.ConvertHexToString(firstPart, true).Trim(NULL));
                stringData.Append(CommonGlobals.ConvertHexToString(seconPart, true).Trim(NULL));
            }
            // string.Join with the single StringBuilder argument yields the builder's text.
            parsedData = string.Join(string.Empty, stringData);

            return true;
        }

        /// <summary>
        /// Extracts the serial number part of the given item one data.
        /// </summary>
        /// <param name="itemData">The item data received from a radio.</param>
        /// <returns>The serial number as an eight digit string</returns>
        private string GetSerialNumber(string itemData)
        {
            // The serial number is 8 hex characters from offset 6, stored low byte first. The
            // bytes are reversed, parsed as hex and formatted with at least eight digits:
            // "78563412" becomes hex 12345678, which is 305419896. Data shorter than 14 characters
            // shows an error and gives null.
            const int SerialNumberStart = 6;
            const int SerialNumLength = 8;
            if (itemData.Length < SerialNumberStart + SerialNumLength)
            {
                // not enough data to extract a proper serial number
                _messenger.Notify(Resources.Info_InvalidDataReceivedReadingSerialNumber, NotifyStyle.Error);
                return null;
            }

            // reverse the byte order of the serial number
            return string.Format("{0:00000000}",

            CommonGlobals.HexToInteger(
                  itemData.Substring(SerialNumberStart + 6, 2) + itemData.Substring(SerialNumberStart + 4, 2) +
                  itemData.Substring(SerialNumberStart + 2, 2) + itemData.Substring(SerialNumberStart, 2)));
        }
        #endregion read/write database

        #region interrogation
        /// <summary>
        /// Interrogates the attached radio in order to get it's DbSchema, product
        /// code, model number and firmware version.
        /// </summary>
        /// <remarks>The radio is set into programming mode during this process</remarks>
        /// <param name="interrogator">Used to set up comm progress when needed</param>
        /// <param name="worker">The serial worker class that will be used for this interrogation.</param>
        /// <param name="operation">The type of radio operation that is being performed (read or write)</param>
        /// <returns>An array of <see cref="IRadioInfo"/> objects.</returns>
        public IEnumerable<IRadioInfo> InterrogateRadio(IInterrogation interrogator, Worker worker, RadioOperation operation)
        {
            // clear results of last interrogation
            RadioDevice[] devices = null;
            // A null return means failure, and in that case the radio has already been reset.
            var success = false;
            IRadioInfo[] result = null;

            // Connects in programming mode and reads the active device list. If either step fails,
            // nothing is interrogated and the method resets the radio and returns null.
            if (ConnectToRadio(interrogator, worker, true) && RadioActiveDeviceList(interrogator, ref devices, worker))
            {
                success = true;
                // Results of the previous interrogation and any earlier device choice are
                // discarded, so the selection check below always runs again.
                _devices = new RadioInfo[0];
                _selectedDevices = null;
                var allRadioInfo = new List<RadioInfo>();
                // Tier names remembered by the decoder from earlier runs are cleared before new
                // configuration strings are decoded.
                ConfigDecoder.ClearPreviousTierNames();
                // find the active devices
                foreach (var device in devices)
                {
                    // Each device is selected before it is interrogated. The first device that
                    // fails stops the loop, but the devices decoded up to that point still end up
                    // in _devices.
                    SelectDevice(interrogator, worker, device.Number);
                    success &= InterrogateDevice(interrogator, worker, allRadioInfo, device);
                    if (!success)
                    {
                        break;
                    }
                }
                _devices = allRadioInfo.ToArray();
                // Once all devices are interrogated, the user may be asked which ones to use (see
                // GetSelectedDevices). A cancelled or empty choice fails the interrogation.
                if (success && !AreDevicesSelected() && !GetSelectedDevices(_messenger, operation, out _selectedDevices, out var operationCancelled))
                {
                    success = false;
                }
                // Programming callers get every detected device; other operations get only the
                // selected ones when a selection exists.
                result = _devices;
                if (_selectedDevices != null && !operation.IsProgram())
                {
                    result = _selectedDevices;
                }
                
                if(success)
                {
                    // When a control head is among the selected devices, all selected devices must
                    // agree. Reads compare the database version and schema hash read from each
                    // device, and programming compares the ideal ones. Any mismatch shows a
                    // warning and fails the interrogation.
                    if(_selectedDevices.Any(d => d.IsControlHead))
                    { 
                        if(operation.IsRead())
                        {
                            if(!VersionsMatch(_selectedDevices, device => device.ActualDatabaseVersion) ||
                                !VersionsMatch(_selectedDevices, device => device.ActualDbSchemaHash))
                            {
                                _messenger.Notify(
                                    Resources.Info_DatabaseVersionsOfDevicesAreDifferentReading,
                                    NotifyStyle.Warning);
                                success = false;
                            }
                        }
                        if (success && operation.IsProgram())
                        {
                            if(!VersionsMatch(_selectedDevices, device => device.DatabaseVersion) ||
                                !VersionsMatch(_selectedDevices, device => device.IdealDbSchemaHash))
                            {
                                _messenger.Notify(
                                    Resources.Info_DatabaseVersionsOfDevicesAreDifferentProgramming,
                                    NotifyStyle.Warning);
                                success = false;
                            }
                        }
                    }
                }

            }

            // The radio is reset after a failure, or whenever the interrogator does not ask to
            // stay connected.
            if (!interrogator.StayConnected || !success)
            {
                ResetRadio(interrogator, worker);
            }

            if (success)
            {
                // Reads and programming get link capabilities (packet size, baud rate, extended
                // error codes) set from the connected device; other operations keep the current
                // settings.
                if (operation.IsRead() || operation.IsProgram())
                {
                    SetCaps(interrogator, worker);
                }
            }

            if (!success)
            {
                return null;
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// A radio that answers the partition-set count query is interrogated once per set,
        /// selecting each set first, and fails on the first set that fails. A radio that gives no
        /// count is interrogated once with no set.
        /// </summary>
        internal virtual bool InterrogateDevice(IInterrogation interrogator, Worker worker, IList<RadioInfo> allRadioInfo, RadioDevice radioDevice)
        {
            var partitionSets = GetNumberOfPartitionSets(interrogator, worker);
            if (partitionSets != null)
            {
                foreach (var partitionSet in Enumerable.Range(0, partitionSets.Value))
                {
                    if (!SelectPartitionSet(interrogator, worker, partitionSet) ||
                        !InterrogatePartitionSet(interrogator, worker, allRadioInfo, radioDevice, partitionSet))
                    {
                        return false;
                    }
                }
                return true;
            }
            return InterrogatePartitionSet(interrogator, worker, allRadioInfo, radioDevice, null);
        }

        internal virtual bool InterrogatePartitionSet(IInterrogation interrogator, Worker worker, IList<RadioInfo> allRadioInfo, RadioDevice radioDevice, int? partitionSet)
        {
            var result = RadioResult.SUCCESS;
            var success = false;
            var readWriteProtectionEnabled = false;
            // Radio-assembly tiers work in partition three; every other tier works in partition
            // one.
            var handsetData = XpaCore.TierTypeProperties.IsRadioAssembly(_messenger.TierType);
            var applicablePartition = handsetData ? PartitionNumber.PartitionThree : PartitionNumber.PartitionOne;

            // Only the torso has a partition selected here. NOT_IN_DIRECTORY is accepted as well
            // as success; any other result ends the method with false.
            if (radioDevice.Type == TORSO_DEVICE)
            {
                // get info from radio unit
                result = SelectPartitionCommand(interrogator, worker, applicablePartition);

                switch (result)
                {
                    case RadioResult.SUCCESS:
                    case RadioResult.NOT_IN_DIRECTORY:
                        break;
                    default:
                        return success;
                }
            }

            // The caller has already connected, so passing true keeps GetConfigString from
            // reconnecting.
            var isInProgrammingMode = true;

            // Item 0 holds the configuration string that ConfigDecoder turns into the fields of
            // the new RadioInfo. A failed read, a cancel or a failed decode returns false before
            // the device is recorded.
            string configData = string.Empty;
            if (!GetConfigString(interrogator, ref configData, worker, ref isInProgrammingMode) || interrogator.UserCancelledCommsAction)
            {
                return success;
            }

            var currentDeviceInfo = new RadioInfo
            {
                SerialNumber = 0,
                DeviceId = radioDevice.Number,
                PartitionSet = partitionSet,
                IsConnected = radioDevice.IsConnected,
                InterrogationSuccessful = success
            };

            if (!ConfigDecoder.DecodeConfigData(configData, currentDeviceInfo, _messenger))
            {
                return success;
            }

            success = true;

            // The device is added as soon as its configuration decodes, so a later failure still
            // leaves it in the list with InterrogationSuccessful false.
            allRadioInfo.Add(currentDeviceInfo);

            if (radioDevice.Type == TORSO_DEVICE)
            {
                // Subscriber-type tiers identify the torso by the serial number in item 34; other
                // tiers read the radio name instead. A null result fails the device. An empty
                // serial number leaves SerialNumber at 0 but still counts as success.
                if (currentDeviceInfo.ProgTierType == TierType.AdvancedSubscriber || currentDeviceInfo.ProgTierType == TierType.OTAPadvancedSubscriber || currentDeviceInfo.ProgTierType == TierType.LegacyBackupRestoreOnly)
                {
                    string serialNumber = ReadRadioSpecifications(
                      interrogator,
                      worker,
                      ref readWriteProtectionEnabled,
                      GetSerialNumber);
                    if (!string.IsNullOrEmpty(serialNumber))
                    {
                        currentDeviceInfo.SerialNumber = Convert.ToInt32(serialNumber);
                        // LastDecoded is kept in step with the device record, since GetLastDecoded
                        // hands it to other code.
                        ConfigDecoder.LastDecoded.SerialNumber = Convert.ToInt32(serialNumber);
                    }

                    success = serialNumber != null;
                }
                else
                {
                    currentDeviceInfo.RadioName = ReadRadioName(interrogator, worker, currentDeviceInfo.DeviceId, applicablePartition, partitionSet);
                    success = currentDeviceInfo.RadioName != null;
                }
            }
            else
            {
                // Non-torso devices have no calibration database, so the version is set to empty
                // rather than left unset.
                currentDeviceInfo.CalibrationDatabaseVersion = string.Empty;
            }

            if (success)
            {
                // The torso's database version is read from the partition chosen above; other
                // devices read it from the production partition. A null version fails the device.
                var readPartition = radioDevice.Type == TORSO_DEVICE ? applicablePartition : PartitionNumber.Production;
                string actualDatabaseVersion = ReadActualDbVersion(
                  interrogator,
                  worker,
                  currentDeviceInfo.DeviceId,
                  partitionSet,
                  readPartition,
                  ref readWriteProtectionEnabled);
                currentDeviceInfo.ActualDatabaseVersion = actualDatabaseVersion;
                ConfigDecoder.LastDecoded.ActualDatabaseVersion = actualDatabaseVersion;
                success = actualDatabaseVersion != null;
            }

            // Only the torso records the protection flag and reads a calibration version. For
            // other devices success is forced to true, so a failed database-version read does not
            // fail them.
            if (radioDevice.Type == TORSO_DEVICE)
            {
                currentDeviceInfo.ReadWriteProtectionEnabled = readWriteProtectionEnabled;
                if (success)
                {
                    string actualCalibrationDatabaseVersion = ReadActualCalDbVersion(
                      interrogator,
                      worker,
                      currentDeviceInfo.DeviceId,
                      partitionSet);
                    currentDeviceInfo.ActualCalibrationDatabaseVersion = actualCalibrationDatabaseVersion;
                    ConfigDecoder.LastDecoded.ActualCalibrationDatabaseVersion = actualCalibrationDatabaseVersion;
                    success = actualCalibrationDatabaseVersion != null;
                }
            }
            else
            {
                success = true;
            }
            currentDeviceInfo.InterrogationSuccessful = success;
            return success;
        }

        /// <summary>
        /// Sends "p" plus the two-digit partition number (partition 3 gives "p03"). Cancel, timeout
        /// and success are returned silently; any other code is shown first. The raw code is
        /// returned so the caller can still accept NOT_IN_DIRECTORY.
        /// </summary>
        private RadioResult SelectPartitionCommand(IInterrogation interrogator, Worker worker, PartitionNumber partitionNumber)
        {
            var result = SendCommand(interrogator, "p" + ((int)partitionNumber).ToString("00"), RADIO_READY_REPLY, TIMEOUT_CHANGE_DEVICE_PARTITION, worker).Code;
            switch (result)
            {
                case RadioResult.USERCANCELLED:
                case RadioResult.TIMEOUT:
                case RadioResult.SUCCESS:
                    break;
                default:
                    RadioReturnedError(result);
                    break;
            }

            return result;
        }

        /// <summary>
        /// True when the chosen value is the same on all given devices, that is, there is exactly
        /// one distinct value; a null value counts as a value of its own.
        /// </summary>
        private bool VersionsMatch(IRadioInfo[] deviceInfo, Func<IRadioInfo, string> getVersion)
        {
            return deviceInfo.Select(
                          device => getVersion(device)).Distinct().HasOnlyOneElement();
        }
        #endregion interrogation

        #region Programming
        /// <summary>
        /// Will program the number of partitions radio given partitionsToProgram.
        /// If partitionsToProgram is null, all partitions are programmed.
        /// For instance, if partitionsToProgram contains just partition 2 when a two-head is connected, 
        /// only the second radio is programmed.
        /// </summary>
        /// <param name="interrogator">The interrogator to use for communications.</param>
        /// <param name="providerForProgramming">Database to be programmed - this is generally a fixed database or a dynamic downloaded database.</param>
        /// <param name="worker">The worker to use for communications.</param>
        /// <param name="programmingParams">The programming parameters.</param>
        /// <returns>Whether or not the radio was successfully programmed.</returns>
        public bool ProgramRadio(
          IInterrogation interrogator,
          IProvider providerForProgramming,
          Worker worker,
          ProgrammingParameters programmingParams)
        {
            var success = false;
            IDbPartition oldRadioPartition = null;
            RadioDevice[] deviceInfo = null;
            var deviceId = 0;
            int deviceType = 0;
            var maxItemSize = 0;
            var totalPacketCount = 0;
            // The device list is read first, and the variable binaryRpi holds whether that worked.
            // When it fails, nothing is programmed and the method returns false after clearing the
            // selection.
            var binaryRpi = RadioActiveDeviceList(interrogator, ref deviceInfo, worker);
            // Devices supplied in the parameters replace any earlier selection. Otherwise the user
            // is asked if needed, and a failed or cancelled choice resets the radio and returns
            // false.
            if (programmingParams.DevicesToUse != null)
            {
                _selectedDevices = programmingParams.DevicesToUse.ToArray();
            }
            if (!AreDevicesSelected() && !GetSelectedDevices(_messenger, RadioOperation.Program, out _selectedDevices,
                    out var operationCancelled))
            {
                if (operationCancelled)
                {
                    interrogator.UserCancelledCommsAction = true;
                }
                ResetRadio(interrogator, worker);
                return false;
            }

            if (binaryRpi)
            {
                success = true;
                // Programming steps through the provider's partitions, so the current partition is
                // saved here and restored after all devices are done.
                oldRadioPartition = providerForProgramming.Partitions.CurrentPartition;
                // Binary support is taken from the connected device of the last interrogation and
                // applies to every selected device.
                var deviceSupportsBinaryRpi = ConnectedDeviceSupportsBinaryRpi();
                foreach (var device in _selectedDevices)
                {
                    // Selected devices must also implement the public IRadioInfo interface; the
                    // cast gives their product code and device id.
                    var hisDevice = (Garteno.XpaPublicInterface.IRadioInfo)device;
                    deviceId = hisDevice.DeviceId;
                    deviceType = RadioIdentification.DeviceTypeFromHIS(hisDevice.ProductCodeFull);
                    // This first pass only sizes the progress bar. Items 1 and 2 are regenerated
                    // for every partition that will be programmed. Each item that will be written
                    // is buffered and adds one packet per MaxPacketLength bytes, rounded up: 600
                    // bytes at 255 per packet add 3.
                    foreach (var partition in providerForProgramming.Partitions.Where(p => programmingParams.ProgramRadioAssemblyPartition || p.ShouldProgram))
                    {
                        if (partition.DeviceType == deviceType)
                        {
                            bool isTorso = partition == providerForProgramming.TorsoPartition;
                            partition.GenerateItemOne();
                            partition.GenerateItemTwo();
                            foreach (var item in partition.Items)
                            {
                                if (!programmingParams.ShouldIgnoreItemOnProgram(isTorso, item.ItemId)
                                    && !item.Derived && item.ItemId != 0)
                                {
                                    var itemToProgram = (DbItem)item;
                                    itemToProgram.SetDataToBuffer();
                                    maxItemSize = itemToProgram.BinData.Length;
                                    if (maxItemSize != 0)
                                    {
                                        totalPacketCount += (int)Math.Ceiling((double)maxItemSize / ProjectGlobals.MaxPacketLength);
                                    }

                                }
                            }
                        }
                    }
                }

                interrogator.ProgressBarStart(totalPacketCount, Resources.Info_ProgrammingRadioCaption);

                // The second pass programs each selected device in turn, and the first failure
                // stops the rest.
                foreach (var device in _selectedDevices)
                {
                    var hisDevice = (Garteno.XpaPublicInterface.IRadioInfo)device;
                    deviceId = hisDevice.DeviceId;
                    deviceType = RadioIdentification.DeviceTypeFromHIS(hisDevice.ProductCodeFull);
                    if (!ProgramDevice(interrogator, deviceId, deviceType, providerForProgramming,
                        deviceSupportsBinaryRpi, worker, programmingParams))
                    {
                        success = false;
                        break;
                    }
                }

                interrogator.SendProgressPing(0, string.Empty, string.Empty);

                // reset current 'radio' partition
                providerForProgramming.SetCurrentPartition(oldRadioPartition.DeviceType, oldRadioPartition.PartitionNumber);
            }
            else
            {
                success = false;
            }

            // Audio slots are written only after successful programming, and only when the
            // database defines item 239. Their result becomes the overall result.
            if (success && providerForProgramming.Items.Exists(239))
            {
                success = WriteAnnunciations(providerForProgramming, interrogator, worker);
            }

            // The selection is cleared so the next operation chooses again. The radio itself is
            // not reset here.
            ClearDeviceSelection();
            return success;
        }


        /// <summary>
        /// Sends the binary baud command for 19200; nothing else changes if the radio rejects it.
        /// </summary>
        internal void ResetBaudRate(IInterrogation interrogator, Worker worker)
        {
            ChangeBaud(interrogator, worker, 19200);
        }

        /// <summary>
        /// Writes audio slots in three stages. First it checks that the radio has enough slots,
        /// then it reads the headers already in the radio and erases unusable ones, and finally it
        /// lets the provider decide what to load and writes it. No active slots means nothing to
        /// do, and the method succeeds.
        /// </summary>
        private bool WriteAnnunciations(IProvider provider, IInterrogation interrogator, Worker worker)
        {
            var activeSlotNumbers = provider.GetSlotNumbers();

            if (!activeSlotNumbers.Any())
            {
                return true;
            }

            var radioMaxNumberSlots = 0;

            if (!AreEnoughSlotsAvailable(interrogator, worker, activeSlotNumbers, out radioMaxNumberSlots))
            {
                return false;
            }

            var radioSlotData = new List<ISlotData>();

            if (!ReadSlotDataFromRadio(provider, interrogator, worker, activeSlotNumbers, radioSlotData))
            {
                return false;
            }

            return WriteSlotData(provider, interrogator, worker, radioSlotData);
        }

        /// <summary>
        /// Collects the headers of active slots that are in use. Empty slots come back with null
        /// data and are skipped; a slot that cannot be read fails the whole step.
        /// </summary>
        private bool ReadSlotDataFromRadio(IProvider provider, IInterrogation interrogator, Worker worker, IEnumerable<int> activeSlotNumbers, IList<ISlotData> radioSlotData)
        {
            var smallestSlots = GetLastSlotsBySerialFlashSize(interrogator, worker).ToList();

            foreach (var slotNo in activeSlotNumbers)
            {
                var slotData = ReadSlotHeader(interrogator, worker, slotNo);
                if (slotData == null)
                {
                    return false;
                }

                if (slotData.Data != null)
                {
                    object header;
                    // A used slot whose number is one of the boundaries from
                    // GetLastSlotsBySerialFlashSize, and whose header the provider cannot
                    // recognise, is erased and left out. Every other used slot is kept for the
                    // provider to compare.
                    if (smallestSlots.Contains(slotNo) && !provider.TryCreateGartenoHeader(slotData, out header))
                    {
                        // erase and don't add it - it was small and didn't have a valid garteno header
                        EraseSlot(interrogator, worker, slotNo);
                    }
                    else
                    {
                        header = null;
                        radioSlotData.Add(slotData);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Each annunciation is written with one retry. After all slots are written, the radio is
        /// told the slots are valid, and a failure there fails the whole write.
        /// </summary>
        private bool WriteSlotData(IProvider provider, IInterrogation interrogator, Worker worker, IList<ISlotData> radioSlotData)
        {

            var annunciationsToLoad = provider.GetAnnunciationsToLoad(radioSlotData);
            // A null entry means the provider lacks data for an annunciation that must be loaded;
            // nothing is written in that case.
            if (annunciationsToLoad.Any(a => a == null))
            {
                _messenger.Notify(string.Format(Resources.AudioFiles_MissingDataForRequiredAudioFiles, Environment.NewLine), NotifyStyle.Error);
                return false;
            }

            // The progress total is all annunciation bytes over the packet length, rounded up:
            // 1000 and 300 bytes at 255 per packet give 6.
            var totalPacketCount =
              (int)Math.Ceiling(annunciationsToLoad.Sum(a => a.Data.Length) / (double)ProjectGlobals.MaxPacketLength);
            interrogator.ProgressBarStart(totalPacketCount,
              Resources.AudioFiles_Writing);
            foreach (var slotData in annunciationsToLoad)
            {
                if (!WriteSlot(interrogator, worker, slotData))
                {
                    if (!WriteSlot(interrogator, worker, slotData))
                    {
                        _messenger.Notify(string.Format(Resources.AudioFiles_CouldNotWriteSlot, slotData.Number), NotifyStyle.Error);
                        return false;
                    }
                }
            }

            if (!SetSlotsValid(interrogator, worker))
            {
                _messenger.Notify(Resources.AudioFiles_CouldNotSetSlotsValid, NotifyStyle.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Yields one less than each power of two from 128 upward, stopping when the value reaches
        /// the radio's slot count plus one. With 511 slots the limit is 512, so 127 and 255 are
        /// yielded and the loop stops at 512. With 127 slots, or with a failed count of -1, nothing
        /// is yielded.
        /// </summary>
        private IEnumerable<int> GetLastSlotsBySerialFlashSize(IInterrogation interrogator, Worker worker)
        {
            var radioMaxSlotNumber = GetNumberOfSlots(interrogator, worker) + 1;

            for (var maxSize = 128; maxSize <= radioMaxSlotNumber; maxSize *= 2)
            {
                if (maxSize == radioMaxSlotNumber)
                {
                    yield break;
                }

                yield return maxSize - 1;
            }
        }

        /// <summary>
        /// activeSlotNumbers must not be empty, because Max would throw; WriteAnnunciations checks
        /// that first. The method fails when the slot count query fails or when the highest wanted
        /// slot number is above the radio's count.
        /// </summary>
        private bool AreEnoughSlotsAvailable(IInterrogation interrogator, Worker worker, IEnumerable<int> activeSlotNumbers, out int radioMaxNumberSlots)
        {
            radioMaxNumberSlots = GetNumberOfSlots(interrogator, worker);
            if (radioMaxNumberSlots == -1)
            {
                _messenger.Notify(Resources.AudioFiles_CouldNotGetNumberOfSlots, NotifyStyle.Error);
                return false;
            }

            var highestSlotNo = activeSlotNumbers.Max();
            if (highestSlotNo > radioMaxNumberSlots)
            {
                _messenger.Notify(string.Format(Resources.AudioFiles_NotEnoughSlotsAvailable, Environment.NewLine, highestSlotNo, radioMaxNumberSlots), NotifyStyle.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Steps the provider through all its partitions, which moves the provider's current
        /// partition. It programs each partition that should be programmed and whose device type
        /// equals this device's type. The device is selected before each matching partition until
        /// one selection fails; the first partition that fails to program stops the loop.
        /// </summary>
        private bool ProgramDevice(IInterrogation interrogator, int deviceNumber, int deviceType, IProvider providerForProgramming, bool binaryRpi, Worker worker, ProgrammingParameters programmingParams)
        {
            var partitionType = 0;
            const int BASE_STATION_PARTITION = 1;
            var radioPartitionNumber = 0;
            var selectDeviceSuccessful = true;
            var hasPartition = providerForProgramming.FirstPartition();
            var success = true;
            for (; hasPartition; hasPartition = providerForProgramming.NextPartition())
            {
                if (programmingParams.ProgramRadioAssemblyPartition || providerForProgramming.Partitions.CurrentPartition.ShouldProgram)
                {
                    partitionType = providerForProgramming.Partitions.CurrentPartition.DeviceType;
                    // Torso (0) and base station (1) keep their values, and any other partition
                    // type is used as it is, so the number compared with deviceType is the
                    // partition's device type.
                    switch (partitionType)
                    {
                        case TORSO_DEVICE:
                            radioPartitionNumber = 0;
                            break;
                        case BASE_STATION_PARTITION:
                            radioPartitionNumber = 1;
                            break;
                        default:
                            radioPartitionNumber = partitionType;
                            break;
                    }

                    if (radioPartitionNumber == deviceType)
                    {
                        if (selectDeviceSuccessful)
                        {
                            selectDeviceSuccessful = SelectDevice(interrogator, worker, deviceNumber);
                        }

                        success = ProgramPartition(interrogator, providerForProgramming, programmingParams.ProviderForReading, partitionType, binaryRpi, worker, programmingParams);
                        if (!success)
                        {
                            break;
                        }
                    }
                }
            }
            return success;
        }

        public bool ProgramPartition(IInterrogation interrogator, IProvider providerForProgramming, IProvider providerForReading, int deviceType, bool binaryRpi, Worker worker, ProgrammingParameters programmingParams)
        {
            try
            {
                int itemSequenceNumber = 0;
                int highestItemId = 0;
                int maxRecordCount = 0;
                PartitionNumber partitionNumber = providerForProgramming.Partition;
                // The partition set and then the partition are selected with checked lines. Any
                // error in either returns false before anything is written.
                if (!SelectPartitionSet(interrogator, worker, programmingParams.GetPartitionSet()))
                {
                    return false;
                }
                if (!WriteLine(interrogator, "p" + string.Format("{0:00}", (int)partitionNumber), worker, ITEM_TIMEOUT_PERIOD))
                {
                    return false;
                }

                // set current radio partition
                providerForReading.SetCurrentPartition(deviceType, partitionNumber);
                // From here the reading provider points at the same partition as the programming
                // provider, so items read below land in matching items. The first loop also
                // collects the highest item id and counts the items numbered 3 and up for the "i"
                // header line.
                highestItemId = 0;
                itemSequenceNumber = 0;
                bool isTorso = providerForProgramming.TorsoPartition == providerForProgramming.Partitions.CurrentPartition;
                foreach (var item in providerForProgramming.Items)
                {
                    if (!item.Derived)
                    {
                        if (item.ItemId > highestItemId)
                        {
                            highestItemId = item.ItemId;
                        }

                        if (item.ItemId >= 3)
                        {
                            itemSequenceNumber++;
                        }

                        // For read-write items the radio's current values are read first and
                        // copied over the programming item, so the buffer written back carries the
                        // radio's present data. This is skipped when only read-only torso items
                        // are programmed or the item is on the skip list. An item the radio lacks
                        // (NOT_IN_DIRECTORY) just buffers the programming data, and any other
                        // error fails the partition.
                        if (!programmingParams.ReadOnlyTorsoItemsToProgram.Any() // Do not read states if we are only programming Torso Read-only items.
                            && !programmingParams.ShouldSkipReadingItemOnProgram(isTorso, item.ItemId) // optimise by not reading states
                            && item.Access == ItemAccessType.ReadWrite
                            && providerForReading.Items.Exists(item.ItemId))
                        {
                            var itemToProgram = item;
                            var itemToRead = providerForReading.Items[itemToProgram.ItemId];
                            RadioResponse response;
                            if (binaryRpi)
                            {
                                response = new RadioResponse(ReadItemBinary(interrogator, itemToRead, worker));
                            }
                            else
                            {
                                response = ReadItem(interrogator, item.ItemId, worker);
                            }
                            var itemForReading = (DbItem)itemToRead;
                            var itemForProgramming = (DbItem)itemToProgram;
                            switch (response.Code)
                            {
                                case RadioResult.SUCCESS:
                                    if (!binaryRpi)
                                    {
                                        string itemData = response.Data;
                                        string errorString = string.Empty;
                                        itemForReading.PendingDecode = true;
                                        // ASCII replies are parsed into a buffer of record length
                                        // times maximum records divided by 8, plus one byte: 24
                                        // and 10 give 31.
                                        itemForReading.BinData.Length = (itemForReading.RecordLength() * itemToProgram.MaxRecords / 8) + 1;
                                        itemForReading.BinData.CursorPos = 0;
                                        if (!itemForReading.BinData.ParseASCII(itemData, ref errorString))
                                        {
                                            _messenger.Notify(string.Format(Resources.Info_ErrorReadingItem, itemToProgram.ItemId.ToString(), errorString), NotifyStyle.Warning);
                                            return false;
                                        }
                                    }
                                    // Only as many records as the programming item can hold are
                                    // taken from the read item before it is copied across.
                                    itemForReading.GetDataFromBuffer(Math.Min(itemToRead.RecordCount, itemToProgram.MaxRecords));
                                    itemToRead.CopyToItemOverwrite(itemToProgram);

                                    itemForProgramming.SetDataToBuffer();
                                    break;
                                case RadioResult.NOT_IN_DIRECTORY: //handle read/write protected bins not existing.
                                    itemForProgramming.SetDataToBuffer();
                                    break;
                                default:
                                    RadioReturnedError(response);
                                    return false;
                            }
                        }
                    }
                }

                maxRecordCount = 0;

                // Sums item 1's NumberOfFieldGroups over all its records for the header line.
                for (var recordCounter = 1; recordCounter <= providerForProgramming.Items[1].RecordCount; recordCounter++)
                {
                    maxRecordCount += providerForProgramming.get_Field("1.NumberOfFieldGroups").get_ValueLong(recordCounter);
                }

                // The progress restore point lets a retried pass wind the progress bar back to
                // this position.
                interrogator.SetProgressRestorePoint();

                //numberOfAttempts is used to try to program the radio again with notepad style data if transmitting all the itemSequencNumber fails.
                var result = RadioResult.RETRY;
                // Up to two passes. On the first binary pass a failed packet may end with the user
                // choosing to retry, which restarts at "b" and the header. The second pass allows
                // no retry, so the loop always ends there. ASCII writes never return RETRY and
                // take one pass.
                for (int numberOfAttempts = 0; result == RadioResult.RETRY && numberOfAttempts < 2; numberOfAttempts++)
                {
                    if (!WriteLine(interrogator, "b", worker, ITEM_TIMEOUT_PERIOD))
                    {
                        return false;
                    }

                    // optimise transmission of item 1 by not transmitting it if we are just programming RO torso items
                    if (!programmingParams.ReadOnlyTorsoItemsToProgram.Any()
                        && !WriteLine(interrogator, "i" + CommonGlobals.ToHex(highestItemId, 2) + CommonGlobals.ToHex(itemSequenceNumber, 2) + CommonGlobals.ToHex(maxRecordCount, 4), worker, ITEM_TIMEOUT_PERIOD))
                    {
                        return false;
                    }

                    // items themselves might wait for priority items to transmit longer, but they use notepad format for this
                    // so there is no point in making proper item timeout any longer, any time we get a timeout on an item
                    // we should fail over to notepad style anyway
                    worker.CommandTimeout = ITEM_TIMEOUT_PERIOD;

                    foreach (var item in providerForProgramming.Items)
                    {
                        if (!programmingParams.ShouldIgnoreItemOnProgram(isTorso, item.ItemId) && item.ItemId != 0 && !item.Derived)
                        {
                            if (binaryRpi)
                            {
                                var itemToProgram = (DbItem)item;
                                result = WriteItemBinary(interrogator, itemToProgram, worker, numberOfAttempts == 0);
                            }
                            else
                            {
                                result = WriteItem(interrogator, item, worker);
                            }

                            // NOTE: successful and RETRY are mutually exclusive, so short circuit failure on this
                            if (result == RadioResult.RETRY)
                            {
                                interrogator.RestoreProgress();
                                break;
                            }
                            else if (result != RadioResult.SUCCESS)
                            {
                                return false;
                            }
                        }
                    }
                }

                // "e" closes the programming sequence and is given the longer timeout.
                if (!WriteLine(interrogator, "e", worker, SFE_ITEM_TIMEOUT_PERIOD))
                {
                    return false;
                }
            }
            catch (NullReferenceException)
            {
                // A null reference or an IO error anywhere in the sequence fails the partition
                // without any message.
                return false;
            }
            catch (IOException)
            {
                return false;
            }
            return true;
        }
        #endregion Programming

        #region Software Feature Enable
        /// <summary>
        /// When enable feature code is generated, it is important to note that the code might not work on the actual hardware in the radio.
        /// Therefore, when a featureCode is enabled it is important to:
        ///      1:: Reset the radio
        ///      2:: Stay in programming mode
        ///      3:: Re-interrogate the radio to ensure that the firmware reports the featureCode correctly...
        ///            (if the interrogation succeds, then we know all is good and the application is running correctly.
        /// </summary>
        /// <param name="interrogator">The interrogation to set the restore point for.</param>
        /// <param name="featureCodesToRead"></param>
        /// <param name="worker">The worker for ongoing coms</param>
        /// <param name="stayConnected">Whether to reset after reading and leave in prog mode</param>
        /// <param name="operation">The type of operation being performed </param>
        /// <returns>
        /// map of existing featurecode data for each device
        /// </returns>
        public ReadFlcResponse SfeReadFlc(IInterrogation interrogator, IEnumerable<int> featureCodesToRead, Worker worker,
          bool stayConnected, RadioOperation operation)
        {
            // Reads the licence data for each requested feature code from every selected torso
            // device; devices of other types are skipped.
            var dataRead = string.Empty;
            ReadFlcResponse response;
            if (!AreDevicesSelected() && 
                    !GetSelectedDevices(_messenger, operation, out _selectedDevices, out var operationCancelled))
            {
                if (operationCancelled)
                {
                    interrogator.UserCancelledCommsAction = true;
                    return new ReadFlcResponse() { Status = (int)RadioResult.USERCANCELLED };
                }
                return ReadFlcResponse.Failure;
            }

            // An empty or null list of feature codes is reported as failure.
            if (featureCodesToRead == null || !featureCodesToRead.Any())
            {
                return ReadFlcResponse.Failure;
            }

            response = new ReadFlcResponse();
            foreach (var device in _selectedDevices)
            {
                // Here the device type comes from HardwareIdString. The "d" command's result is
                // not checked before the feature reads.
                if (RadioIdentification.DeviceTypeFromHIS(device.HardwareIdString) == TORSO_DEVICE)
                {
                    // device 0 here refers to the physical device on the garteno bus
                    // all control heads have this value.
                    SendCommand(interrogator, "d" + device.DeviceId.ToString("00"), RADIO_READY_REPLY, ITEM_TIMEOUT_PERIOD, worker);

                    foreach (var featureCode in featureCodesToRead)
                    {
                        // The command is "f", then "02" and the two-digit hex feature code, then
                        // the checksum of those four characters. Feature 5 gives raw "0205", whose
                        // digit pairs sum to 7, so the checksum is the hex form of 249.
                        var commandRaw = string.Format("02{0}", CommonGlobals.ToHex(featureCode, 2));
                        var command = string.Format("f{0}{1}", commandRaw, GenerateChecksum(commandRaw));

                        var radioResponse = HandleAuthorisation(interrogator, command, RADIO_READY_REPLY, ITEM_TIMEOUT_PERIOD, worker);

                        var result = radioResponse.Code;
                        switch (result)
                        {
                            case RadioResult.USERCANCELLED:
                            case RadioResult.TIMEOUT:
                            case RadioResult.SYNTAXERROR:
                                response.Status = (int)radioResponse.Code;
                                break;
                            case RadioResult.SUCCESS:
                                dataRead = radioResponse.Data;
                                break;
                            default:
                                RadioReturnedError(radioResponse);
                                response.Status = ReadFlcResponse.Failure.Status;
                                break;
                        }

                        // Any non-success stops further codes for this device, with Status holding
                        // the result; the outer loop still goes on to the next device.
                        if (radioResponse.Code != RadioResult.SUCCESS)
                        {
                            break;
                        }

                        // The reply starts with a two-digit decimal status. Status 0 means the
                        // next 28 characters are the licence data. Status 2 is recorded as status
                        // 0 with empty data and the last argument true. Any other numeric status
                        // stays in Status and nothing is added.
                        if (dataRead.Length > 2)
                        {
                            string statusString = dataRead.Substring(0, 2);
                            response.Status = int.Parse(statusString);
                            if (response.Status == 0)
                            {
                                string flc = dataRead.Substring(2, 28);
                                response.Add(featureCode, flc, device.DeviceId, false);
                            }
                            else if (response.Status == 2)
                            {
                                response.Status = 0;
                                response.Add(featureCode, string.Empty, device.DeviceId, true);
                            }
                        }

                        // A non-numeric status stops the codes for this device, shows an
                        // invalid-response message and marks the response as failed.
                        if (!int.TryParse(dataRead.Substring(0, 2), out _))
                        {
                            RadioReturnedError(RadioResult.INVALIDRESPONSE);
                            response.Status = ReadFlcResponse.Failure.Status;
                            break;
                        }

                    }
                }
            }

            // Without stayConnected the radio is reset and the selection cleared; otherwise both
            // stay for the next call.
            if (!stayConnected)
            {
                ResetRadio(interrogator, worker);
                ClearDeviceSelection();
            }

            return response;
        }


        /// <summary>
        /// Connects in programming mode and selects the device. Unless skipReadConfig is set, it
        /// reads and decodes the configuration only to check the radio is recognised. It then sends
        /// "f", "00", flc and a checksum through HandleAuthorisation; on success flc becomes the
        /// reply minus its last two characters and sfeResult its first two digits.
        /// </summary>
        public bool SfeEnableFeature(IInterrogation interrogator, ref string flc, ref int sfeResult, int deviceId, Worker worker, bool resetAfterEnable, bool skipReadConfig)
        {
            var dataRead = string.Empty;
            var result = new RadioInfo();
            var returnStatus = true;

            if (ConnectToRadio(interrogator, worker, true))
            {
                SendCommand(interrogator, "d" + deviceId.ToString("00"), RADIO_READY_REPLY, ITEM_TIMEOUT_PERIOD, worker);

                if (skipReadConfig || GetConfigString(interrogator, ref dataRead, worker))
                {
                    if (!skipReadConfig)
                    {
                        if (!ConfigDecoder.DecodeConfigData(dataRead, result, _messenger))
                        {
                            returnStatus = false;
                            _messenger.Notify(Resources.Info_RadioUnrecognizedCannotBeRead, NotifyStyle.Error);
                            // This early return happens before any reset, whatever
                            // resetAfterEnable says.
                            return returnStatus;
                        }
                    }

                    string command = GetFeatureEnablerCommand(true, flc);

                    var response = HandleAuthorisation(interrogator, command, RADIO_READY_REPLY, SFE_ITEM_TIMEOUT_PERIOD, worker);
                    switch (response.Code)
                    {
                        case RadioResult.USERCANCELLED:
                            returnStatus = false;
                            break;
                        case RadioResult.SUCCESS:
                            break;
                        default:
                            RadioReturnedError(response);
                            returnStatus = false;
                            break;
                    }

                    // read the response
                    if (response.Code == RadioResult.SUCCESS)
                    {
                        dataRead = response.Data;
                        if (dataRead.Length > 2)
                        {
                            // A reply of two characters or fewer leaves flc as it was passed in,
                            // and sfeResult is then parsed from that value.
                            flc = dataRead.Substring(0, dataRead.Length - 2);
                        }

                        if (!int.TryParse(flc.Substring(0, 2), out sfeResult))
                        {
                            RadioReturnedError(RadioResult.INVALIDRESPONSE);
                            returnStatus = false;
                        }
                    }
                    // The reset happens whether or not the command succeeded; without it the radio
                    // stays in programming mode for the caller.
                    if (resetAfterEnable)
                    {
                        ResetRadio(interrogator, worker);
                    }

                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return returnStatus;
        }

        /// <summary>
        /// Same flow as SfeEnableFeature, with three differences. Unless automated, the user must
        /// confirm the deactivation. The command carries "01" and the two-digit hex feature code
        /// instead of licence data. The two status digits are removed from flc afterwards.
        /// Non-automated calls reset the radio when done.
        /// </summary>
        public bool SfeDisableFeature(IInterrogation interrogator, int featureCode, ref string flc, ref int sfeResult, int deviceId, Worker worker, bool automated)
        {
            var dataRead = string.Empty;
            var result = new RadioInfo();
            var returnStatus = true;

            if (ConnectToRadio(interrogator, worker, true))
            {
                SendCommand(interrogator, "d" + deviceId.ToString("00"), RADIO_READY_REPLY, ITEM_TIMEOUT_PERIOD, worker);

                if (automated || GetConfigString(interrogator, ref dataRead, worker))
                {
                    if (!automated)
                    {
                        if (!ConfigDecoder.DecodeConfigData(dataRead, result, _messenger))
                        {
                            returnStatus = false;
                            _messenger.Notify(Resources.Info_RadioUnrecognizedCannotBeRead, NotifyStyle.Error);
                            return returnStatus;
                        }

                        // Answering No resets the radio and returns false before any feature
                        // command is sent.
                        if (_messenger.Notify(
                            Resources.Validation_AttachedRadioWillBeDeactivatedQuery,
                            NotifyStyle.YesNo) == NotifyResult.No)
                        {
                            returnStatus = false;
                            ResetRadio(interrogator, worker);
                            return returnStatus;
                        }
                    }
                    // Disabling feature 5 gives raw "0105", whose digit pairs sum to 6, so the
                    // checksum is the hex form of 250.
                    string command = GetFeatureEnablerCommand(false, CommonGlobals.ToHex(featureCode, 2));

                    var response = HandleAuthorisation(interrogator, command, RADIO_READY_REPLY, SFE_ITEM_TIMEOUT_PERIOD, worker);
                    switch (response.Code)
                    {
                        case RadioResult.USERCANCELLED:
                            returnStatus = false;
                            break;
                        case RadioResult.SUCCESS:
                            break;
                        default:
                            RadioReturnedError(response);
                            returnStatus = false;
                            break;
                    }

                    // read the response
                    if (response.Code == RadioResult.SUCCESS)
                    {
                        dataRead = response.Data;
                        if (dataRead.Length > 2)
                        {
                            flc = dataRead.Substring(0, dataRead.Length - 2);
                        }

                        if (!int.TryParse(flc.Substring(0, 2), out sfeResult))
                        {
                            RadioReturnedError(RadioResult.INVALIDRESPONSE);
                            returnStatus = false;
                        }

                        // flc keeps only what follows the two status digits.
                        flc = flc.Substring(2);
                    }

                    if (!automated)
                    {
                        ResetRadio(interrogator, worker);
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return returnStatus;
        }


        #endregion Software Feature Enable


        /// <summary>
        /// Changes the serial state of the radio so that it is changed to and from the CCTM calibration serial state.
        /// TO be run for the purposes of RF Calibration only
        /// </summary>
        /// <param name="interrogator">The interrogator to use for communications.</param>
        /// <param name="newState">The new radio state to change to</param>
        /// <param name="worker">The worker for comm to use</param>
        /// <returns></returns>
        public bool ChangeRadioState(IInterrogation interrogator, RadioState newState, Worker worker)
        {
            // The configuration is read and decoded first, which connects in programming mode. If
            // the radio cannot be read or recognised, the method fails before any state change.
            var success = false;
            var dataRead = string.Empty;
            var result = new RadioInfo();

            success = false;

            if (GetConfigString(interrogator, ref dataRead, worker))
            {
                if (!ConfigDecoder.DecodeConfigData(dataRead, result, _messenger))
                {
                    _messenger.Notify(Resources.Validation_CannotReadRadioCheckConnection, NotifyStyle.Error);
                    return false;
                }
            }
            else
            {
                return false;
            }

            switch (newState)
            {
                // Normal: reconnects without entering programming mode. It then always pauses 6000
                // ms, whether or not the connect worked.
                case RadioState.Normal:
                    if (ConnectToRadio(interrogator, worker, false))
                    {
                        RadioState = RadioState.Normal;
                        success = true;
                    }

                    Thread.Sleep(RESET_TIMEOUT / NUMBER_OF_RESET_RETRIES);
                    break;

                // Calibration: first a reset that must be answered with "v" within RESET_TIMEOUT,
                // then "%" answered with "-" within CCTM_RESET_TIMEOUT. Only then does RadioState
                // become Calibration. Any state value not handled here returns false without
                // sending anything.
                case RadioState.Calibration:

                    // send reset
                    var response = SendCommand(interrogator, GetResetCommand(), NORMAL_RESET_REPLY, RESET_TIMEOUT, worker);
                    switch (response.Code)
                    {
                        case RadioResult.USERCANCELLED:
                        case RadioResult.TIMEOUT:
                        case RadioResult.SUCCESS:
                            break;
                        default:
                            RadioReturnedError(response);
                            break;
                    }


                    if (response.Code == RadioResult.SUCCESS)
                    {
                        // attempt to change state in the radio
                        response = SendCommand(interrogator, "%", "-", CCTM_RESET_TIMEOUT, worker);
                        switch (response.Code)
                        {
                            case RadioResult.USERCANCELLED:
                            case RadioResult.TIMEOUT:
                                break;
                            case RadioResult.SUCCESS:
                                success = true;
                                RadioState = RadioState.Calibration;
                                break;
                            default:
                                RadioReturnedError(response);
                                break;
                        }
                    }

                    break;
            }

            return success;
        }

        /// <summary>
        /// Commands the CCTM.
        /// </summary>
        /// <param name="interrogator">The interrogator.</param>
        /// <param name="command">The command.</param>
        /// <param name="worker">The worker.</param>
        /// <param name="additionalErrorText">Extended error information provided by the caller.</param>
        /// <param name="getCommandAfterInvalid">Func provided by caller to get an alternate command if the return CCTM error code is INVALID</param>
        /// <returns></returns>
        public string CctmCommand(Interrogation interrogator, string command, Worker worker, string additionalErrorText = "", Func<string> getCommandAfterInvalid = null)
        {
            // Forces the worker to 19200 baud and empties its input. It only sends when RadioState
            // is Calibration and otherwise returns an empty string. The reply must end with a CR
            // followed by "-" within 7000.
            string response = string.Empty;
            worker.BaudRate = 19200;
            worker.ClearInBuffer();

            if (RadioState == RadioState.Calibration)
            {
                var expectedResponse = "\r-";
                RadioResponse radioResponse = SendCommand(interrogator, command, expectedResponse, 7000, worker);
                //retry CCTM with new command if previous was invalid (this is used to fall back to 19200 baud rate if a higher one was not supported due to mismatched UFO config)
                if (radioResponse.Code == RadioResult.INVALIDPARAMETER && getCommandAfterInvalid != null)
                {
                    command = getCommandAfterInvalid();
                    radioResponse = SendCommand(interrogator, command, expectedResponse, 7000, worker);
                }
                switch (radioResponse.Code)
                {
                    case RadioResult.USERCANCELLED:
                        break;
                    case RadioResult.TIMEOUT:
                        // After a timeout the radio's state is unknown, so later calibration
                        // commands are refused until ChangeRadioState sets the state again.
                        RadioState = RadioState.Unknown;
                        _messenger.Notify(Resources.cal_RadioInUnknownState, NotifyStyle.Error);
                        break;
                    case RadioResult.SUCCESS:
                        response = radioResponse.Data;
                        break;
                    default:
                        // An error reply is shown with its command and the caller's extra text,
                        // followed by a general calibration-error message. The method then returns
                        // an empty string.
                        RadioReturnedError(radioResponse, command, additionalErrorText);
                        _messenger.Notify(Resources.cal_CalibrationCommandError, NotifyStyle.Error);
                        break;
                }
            }

            return response;
        }

        #region "Communication Functions and Routines"


        /// <summary>
        /// Returns the attached radio/device configuration (item 0).
        /// </summary>
        /// <param name="interrogator">The interrogator to check for cancel operations</param>
        /// <param name="configData">Device Config String in xpa format to decode</param>
        /// <param name="worker">The serial worker class that will be used for this interrogation.</param>
        /// <returns>Returns TRUE on success</returns>
        private bool GetConfigString(IInterrogation interrogator, ref string configData, Worker worker)
        {
            // Passes connected as false, so the main overload always runs ConnectToRadio in
            // programming mode first.
            var dummy = false;
            return GetConfigString(interrogator, ref configData, worker, ref dummy);
        }

        /// <summary>
        /// connected is both input and output. When true on entry the connect step is skipped;
        /// otherwise it is set from ConnectToRadio. A bare CR must bring back the ready prompt
        /// before item 0 is read, and the returned configuration is the item 0 data with its last
        /// two characters already trimmed by ReadItem.
        /// </summary>
        private bool GetConfigString(IInterrogation interrogator, ref string configData, Worker worker, ref bool connected)
        {
            var success = false;

            if (!connected)
            {
                connected = ConnectToRadio(interrogator, worker, true);
            }

            if (connected)
            {
                var result = SendCommand(interrogator, "" + (char)13, RADIO_READY_REPLY, TIMEOUT_NULLCOMMAND, worker);
                switch (result.Code)
                {
                    case RadioResult.USERCANCELLED:
                    case RadioResult.TIMEOUT:
                        return false;
                    case RadioResult.SUCCESS:
                        break;
                    default:
                        RadioReturnedError(result);
                        return false;
                }

                var response = ReadItem(interrogator, 0, worker);
                switch (response.Code)
                {
                    case RadioResult.USERCANCELLED:
                    case RadioResult.TIMEOUT:
                        success = false;
                        break;
                    case RadioResult.SUCCESS:
                        configData = response.Data;
                        success = true;
                        break;
                    default:
                        RadioReturnedError(response);
                        success = false;
                        break;
                }
            }

            return success;
        }

        /// <summary>
        /// If the radio is in the killed or stunned state then log in otherwise take no action.
        /// </summary>
        private RadioResponse LogInToProgrammingMode(IInterrogation interrogator, Worker worker, string replyString, int timeout)
        {
            // "k" means killed, and no login is tried. Otherwise "#" is sent; a timeout after an
            // "s" reply means stunned. Every other outcome, including a timeout after "v", is
            // returned after a two-second pause.
            if (replyString == KILLED_RESET_REPLY)
            {
                return new RadioResponse(RadioResult.KILLEDRESPONSE);
            }

            // assume that we are now in the stunned state
            var response = SendCommand(interrogator, "#", RADIO_READY_REPLY, timeout, worker);
            if (response.Code == RadioResult.TIMEOUT && replyString == STUNNED_RESET_REPLY)
            {
                return new RadioResponse(RadioResult.STUNNEDRESPONSE);
            }
            else
            {
                Thread.Sleep(2000);
            }

            return response;
        }

        /// <summary>
        /// Will connect to the radio if necessary. If the radio is killed or stunned
        /// this method will handle it to make a connection.
        /// </summary>
        /// <returns>true if successful false if unsuccessful</returns>
        internal bool ConnectToRadio(IInterrogation interrogator, Worker worker, bool programmingMode = false)
        {
            return ConnectToRadio(interrogator, worker, out var ignored, programmingMode);
        }

        /// <summary>
        /// commandResult carries the last result, so callers such as RadioDeviceList can pass it on
        /// when connecting fails.
        /// </summary>
        internal bool ConnectToRadio(IInterrogation interrogator, Worker worker, out RadioResult commandResult, bool programmingMode = false)
        {
            var connected = false;
            commandResult = RadioResult.SUCCESS;
            // One attempt per entry: two attempts, each with RESET_TIMEOUT.
            var resetTimeouts = Enumerable.ToArray(Enumerable.Repeat(RESET_TIMEOUT, NUMBER_OF_RESET_RETRIES));
            if (!_connectedToRadio)
            {
                interrogator.SendProgressPing(0, Resources.Info_Connecting, null);
            }

            foreach (var currentTimeout in resetTimeouts)
            {
                // In programming mode the radio is first checked with a bare CR. If it is already
                // in programming mode, no reset is sent. A non-timeout error ends the attempts
                // without a reset.
                if (programmingMode)
                {
                    if (UnitInProgMode(interrogator, worker, out commandResult))
                    {
                        connected = true;
                        break;
                    }
                    else if(commandResult != RadioResult.TIMEOUT)
                    {
                        connected = false;
                        break;
                    }
                }

                // change the baud rate back to it's original state
                worker.BaudRate = 19200;

                try
                {
                    // The reset is sent with EnforceTimeout on and accepts "v", "s" or "k". In
                    // programming mode a successful reset is followed by LogInToProgrammingMode
                    // with the reply character.
                    string[] resetReplies = { NORMAL_RESET_REPLY, STUNNED_RESET_REPLY, KILLED_RESET_REPLY };
                    worker.EnforceTimeout = true;
                    var response = SendCommand(interrogator, GetResetCommand(), resetReplies, currentTimeout, worker);
                    commandResult = response.Code;

                    if (programmingMode && commandResult == RadioResult.SUCCESS)
                    {
                        commandResult = LogInToProgrammingMode(interrogator, worker, response.Data, currentTimeout).Code;
                    }
                }
                finally
                {
                    worker.EnforceTimeout = false;
                }

                // read responses as needed
                var breakOut = true;
                // breakOut true means go on to the next reset attempt. Only a timeout that the
                // programming-mode check cannot rescue keeps it true, so at most two resets are
                // sent. Every other result ends the loop.
                switch (commandResult)
                {
                    // A timed-out reset still counts as connected when the unit turns out to be in
                    // programming mode anyway.
                    case RadioResult.TIMEOUT:

                        if (programmingMode && UnitInProgMode(interrogator, worker))
                        {
                            connected = true;
                            commandResult = RadioResult.SUCCESS;
                            breakOut = false;
                        }
                        break;
                    case RadioResult.USERCANCELLED:
                        connected = UnitInProgMode(interrogator, worker);
                        breakOut = false;
                        break;
                    case RadioResult.SUCCESS:
                        connected = true;
                        breakOut = false;
                        break;
                    default:
                        RadioReturnedError(commandResult);
                        connected = false;
                        breakOut = false;
                        break;
                }
                if (!breakOut)
                {
                    break;
                }
            }

            // Only a final timeout is reported here; other errors were already reported inside the
            // loop.
            if (commandResult == RadioResult.TIMEOUT)
            {
                RadioReturnedError(commandResult);
            }

            _connectedToRadio = connected;
            // A cancel always returns false, even though _connectedToRadio keeps the answer of the
            // programming-mode check made during the cancel.
            if (commandResult == RadioResult.USERCANCELLED)
            {
                return false;
            }
            else
            {
                return _connectedToRadio;
            }
        }

        /// <summary>
        /// The RAP variant is the plain request followed by RAP_RESET_REQUEST.
        /// </summary>
        private string GetResetCommand()
        {
            if (TryRapReset)
            {
                return RESET_REQUEST + RAP_RESET_REQUEST;
            }
            return RESET_REQUEST;
        }

        public bool RadioReturnedError(RadioResponse response, string command = "", string additionalErrorText = "", bool retryAllowed = false)
        {
            return RadioReturnedError(response.Code, command, additionalErrorText, response.ExtendedErrorInfo, retryAllowed);
        }

        /// <summary>
        /// Shows the message for a result code and returns true when the caller should stop. That
        /// happens after an error box, after a No to a Yes/No prompt, or on cancel. Outside
        /// calibration it returns false for SUCCESS and READWRITEPROTECTIONSERVICE, and also when
        /// the user answers Yes to a retry or corrupt-data prompt.
        /// </summary>
        public bool RadioReturnedError(RadioResult resultCode, string command = "", string additionalErrorText = "", string extendedErrorCodeInfo = "", bool retryAllowed = false)
        {
            var errorMessage = string.Empty;
            var exitApp = false;
            var showDialog = false;
            var showIssueDbLink = true;
            var offerRetry = false;
            // In calibration state every code, including any not listed, gets an error message
            // without the safe-mode suggestion.
            if (RadioState == RadioState.Calibration)
            {
                switch (resultCode)
                {
                    case RadioResult.SYNTAXERROR:
                        showIssueDbLink = false;
                        errorMessage = Resources.Info_CommandNotRecognized;
                        break;
                    case RadioResult.INVALIDPARAMETER:
                        showIssueDbLink = false;
                        errorMessage = string.Format(Resources.Info_InvalidParamter, command);
                        break;
                    case RadioResult.IRRELEVANTCOMMAND:
                    case RadioResult.NOT_IN_DIRECTORY:
                    case RadioResult.UPDATINGCALDATA:
                        showIssueDbLink = false;
                        errorMessage = string.Format(Resources.Info_UnableToProcess, additionalErrorText);
                        break;
                    default:
                        showIssueDbLink = false;
                        errorMessage = string.Format(Resources.Info_UnableToProcess, additionalErrorText);
                        break;
                }
            }
            else
            {
                switch (resultCode)
                {
                    case RadioResult.SUCCESS:
                    case RadioResult.READWRITEPROTECTIONSERVICE:
                        break;
                    case RadioResult.KILLEDRESPONSE:
                    case RadioResult.STUNNEDRESPONSE:
                        showIssueDbLink = false;
                        errorMessage = Resources.RadioIsKilledOrStunnedAndRadioIsNotProgrammable;
                        break;
                    case RadioResult.USERCANCELLED:
                        showIssueDbLink = false;
                        showDialog = true;
                        break;
                    case RadioResult.WORKERERROR:
                        errorMessage = Resources.Info_WorkerError;
                        offerRetry = retryAllowed;
                        break;
                    case RadioResult.TIMEOUT:
                        errorMessage = Resources.Info_CommunicationErrorCheckRadioPowerAndConnection;
                        offerRetry = retryAllowed;
                        break;
                    case RadioResult.SYNTAXERROR:
                        errorMessage = Resources.Info_CommunicationErrorC01CommandNotRecognised;
                        break;
                    case RadioResult.CHECKSUM:
                        errorMessage = Resources.Info_CommunicationErrorC02InvalidChecksum;
                        offerRetry = retryAllowed;
                        break;
                    case RadioResult.SEQUENCE:
                        errorMessage = Resources.Info_CommunicationErrorC03OutOfSequence;
                        offerRetry = retryAllowed;
                        break;
                    case RadioResult.NOT_IN_DIRECTORY:
                        errorMessage = Resources.Info_CommunicationErrorC04ItemNotRecognised;
                        break;
                    case RadioResult.PROTOCOL:
                        errorMessage = Resources.Info_CommunicationErrorC05PacketSizeError;
                        offerRetry = retryAllowed;
                        break;
                    case RadioResult.ITEM_OVERFLOW:
                        errorMessage = Resources.Info_CommunicationErrorC06ItemSizeOverflow;
                        offerRetry = retryAllowed;
                        break;
                    case RadioResult.READ_ONLY:
                        errorMessage = Resources.Info_CommunicationErrorC07ReadOnlyItemError;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.PACKET_FULL:
                        errorMessage = Resources.Info_CommunicationErrorC08PacketOverFlow;
                        offerRetry = retryAllowed;
                        break;
                    case RadioResult.DB_FULL:
                        errorMessage = Resources.Info_CommunicationErrorC09DatabaseFull;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.NOT_WRITEABLE:
                        errorMessage = Resources.Info_CommunicationErrorC10CannotWriteToDatabase;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.DYNAMIC_WRITE_ERROR:
                        errorMessage = Resources.Info_CommunicationErrorC11DynamicWriteError;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.INVALID_SELECTION:
                        errorMessage = Resources.Info_CommunicationErrorC12InvalidSelection;
                        break;
                    case RadioResult.CANNOT_READ_DB:
                        errorMessage = Resources.Info_CommunicationErrorC13CannotReadDatabase;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.INVALID_PARTITION:
                        errorMessage = Resources.Info_CommunicationErrorC14InvalidPartition;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.INSUFFICIENT_DATA:
                        errorMessage = Resources.Info_CommunicationErrorC15InsufficientData;
                        offerRetry = retryAllowed;
                        break;
                    case RadioResult.BUSY:
                        errorMessage = Resources.Info_CommunicationErrorC16CommandBeingProcessed;
                        break;
                    case RadioResult.DENIEDFEATURE:
                        errorMessage = Resources.Info_CommunicationErrorC17IllegalFeature;
                        break;
                    case RadioResult.INVALIDCALIBRATIONDATABASE:
                        errorMessage = Resources.Info_CommunicationErrorC18InvalidCalibrationDatabase;
                        break;
                    case RadioResult.INVALIDMAINDATABASE:
                        errorMessage = Resources.Info_CommunicationErrorC19InvalidMainDatabase;
                        break;
                    case RadioResult.NOLICENSE:
                        errorMessage = Resources.Info_UnlicensedFeature;
                        if (!string.IsNullOrEmpty(extendedErrorCodeInfo))
                        {
                            // For NOLICENSE the extended info is a space-separated list of decimal
                            // feature codes, each turned into a description. "12 34", for example,
                            // lists two descriptions on separate lines.
                            var extendedUnknownItem = extendedErrorCodeInfo.Split(' ').Select(fc => _getSfeDescription(int.Parse(fc)));
                            errorMessage = string.Format(Resources.Info_UnlicensedFeatureExtended, Environment.NewLine, string.Join(Environment.NewLine, extendedUnknownItem));
                        }
                        showIssueDbLink = false;
                        break;
                    case RadioResult.INVALID_PARTITION_VERSION:
                        errorMessage = Resources.Info_CommunicationErrorC21InvalidPartitionVersion;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.INVALID_DEVICE:
                        errorMessage = Resources.Info_CommunicationErrorC22InvalidDevice;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.CHECKSUM_MISMATCH:
                        errorMessage = Resources.Info_CommunicationErrorC24ChecksumMismatch;
                        offerRetry = retryAllowed;
                        break;
                    case RadioResult.INVALIDSLOT:
                        errorMessage = Resources.AudioFiles_SlotIsInvalid;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.SLOTNOTEMPTY:
                        errorMessage = Resources.AudioFiles_SlotNotEmpty;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.SLOTEMPTY:
                        errorMessage = Resources.AudioFiles_SlotEmpty;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.TOOBIG:
                        errorMessage = Resources.AudioFiles_FileTooBig;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.STORAGEERROR:
                        errorMessage = Resources.AudioFiles_StorageError;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.SUCCESS_CORRUPT_ESN:
                        errorMessage = Resources.Validation_MicroprocessorConfigurationIncorrectQuery;
                        // The three corrupt cases set exitApp, which here only chooses the Yes/No
                        // prompt style.
                        exitApp = true;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.CORRUPT_ESN:
                        errorMessage = Resources.Validation_CorruptESNQuery;
                        exitApp = true;
                        break;
                    case RadioResult.CORRUPT_DATABASE:
                        errorMessage = Resources.Validation_CorruptDatabaseQuery;
                        exitApp = true;
                        showIssueDbLink = false;
                        break;
                    // Error Conditions Not processable by the RPI
                    case RadioResult.INVALIDRESPONSE:
                        errorMessage = Resources.Info_InvalidResponseFromRadio;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.ITEMSCHEMAMISMATCH:
                        errorMessage = Resources.Info_ItemSchemaMismatch;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.ROWOUTOFBOUNDS:
                        errorMessage = Resources.Info_RowOutOfBounds;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.INVALIDSCHEMANAME:
                        errorMessage = Resources.Info_InvalidSchemaName;
                        showIssueDbLink = false;
                        break;
                    case RadioResult.INHIBITED:
                        errorMessage = Resources.RadioIsInhibited;
                        showIssueDbLink = false;
                        break;
                    default:
                        errorMessage = Resources.Info_UnkownErrorReceivedFromRadio;
                        break;
                }
            }
            // Messages from codes that leave showIssueDbLink true get the safe-mode suggestion
            // appended.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                if (showIssueDbLink)
                {
                    errorMessage = errorMessage + ' ' + Resources.Info_SuggestSafeMode;
                }
                // Retry prompts appear only when the caller passed retryAllowed. A TIMEOUT with
                // retryAllowed becomes a Yes/No prompt, and Yes returns false so the caller can
                // retry.
                if (exitApp || offerRetry)
                {
                    if (offerRetry)
                    {
                        errorMessage = errorMessage + ' ' + Environment.NewLine + Environment.NewLine + Resources.Info_RetryPrompt;
                    }
                    showDialog = _messenger.Notify(errorMessage, NotifyStyle.YesNo) == NotifyResult.No;
                }
                else
                {
                    _messenger.Notify(errorMessage, NotifyStyle.Error);
                    showDialog = true;
                }
            }
            return showDialog;
        }
        #endregion  "Communication Functions and Routines"

        #region Programming comms methods

        /// <summary>
        /// Selects device, partition set and partition, connecting if needed. It then reads the
        /// item in binary or ASCII form, depending on the connected device, and extracts at least
        /// MinRecords records.
        /// </summary>
        public bool ReadItem(IInterrogation interrogator, int? partitionSet, IDbPartition partition, IDbItem item, Worker worker)
        {
            if (!SelectPartition(interrogator, partitionSet, partition, worker))
            {
                return false;
            }

            var itemForReading = (DbItem)item;

            var recordCount = RpiProcessing.GetExpectedRecordCountToRead(item, partition);

            recordCount = Math.Max(recordCount, item.MinRecords);

            if (this.ConnectedDeviceSupportsBinaryRpi())
            {
                var response = ReadItemBinary(interrogator, item, worker);
                // Outside calibration state RadioReturnedError is silent and false for SUCCESS, so
                // only real errors stop the read here.
                if (RadioReturnedError(response))
                {
                    //report error
                    return false;
                }
            }
            else
            {
                var response = ReadItem(interrogator, item.ItemId, worker);
                if (RadioReturnedError(response))
                {
                    //report error
                    return false;
                }
                var itemData = response.Data;
                var errorString = string.Empty;
                // The ASCII buffer holds half the reply length plus one byte: a 10-character reply
                // gives 6.
                itemForReading.BinData.Length = Convert.ToInt32(Math.Truncate(itemData.Length / 2d) + 1d);
                itemForReading.BinData.CursorPos = 0;
                if (!itemForReading.BinData.ParseASCII(itemData, ref errorString))
                {
                    _messenger.Notify(string.Format(Resources.Info_ErrorReadingItem, item.ItemId, errorString), NotifyStyle.Warning);
                    return false;
                }
            }

            itemForReading.GetDataFromBuffer(recordCount);
            return true;
        }

        /// <summary>
        /// Read an item from the radio
        /// </summary>
        /// <param name="interrogator">The current comms interrogation mechanism.</param>
        /// <param name="itemId">The id of the item to read.</param>
        /// <param name="worker">Serial communications worker</param>
        /// <param name="provider">The data set into which the result is mapped</param>
        public RadioResponse ReadItem(IInterrogation interrogator, int itemId, Worker worker, IProvider provider = null)
        {
            // The progress text is the provider's item description when a provider is given, a
            // fixed interrogating text for items 0 and 34, and otherwise empty.
            string description = string.Empty;

            if (provider != null)
            {
                description = provider.Items[itemId].Description;
            }
            else if (itemId == 0 || itemId == 34)
            {
                // item number 0 is unable to be read by provider because it is data within
                // tiers and the host software. item 34 is torso read only item
                description = Resources.Info_Interrogating;
            }
            else
            {
                description = string.Empty;
            }

            interrogator.SendProgressPing(0, description, null);

            // The command is "r" plus the two-digit hex item id, so item 34 gives "r22".
            // HandleAuthorisation answers any authorisation challenge on the way.
            string itemNumber = CommonGlobals.ToHex(itemId, 2);

            var hexCommand = "r" + itemNumber;

            var results = HandleAuthorisation(interrogator, hexCommand, RADIO_READY_REPLY, ITEM_TIMEOUT_PERIOD, worker);
            // A successful reply loses its last two characters. A failed reply gets the
            // upper-cased Unknown resource text as its data, so the raw buffer is not passed on.
            if (results.Code == RadioResult.SUCCESS)
            {
                results.Data = TrimTerminators(results.Data);
            }
            else
            {
                results.Data = Resources.Unknown.ToUpperInvariant();
            }
            return results;
        }

        /// <summary>
        /// Sends a three-byte request (opcode, item id, 0x0D) and parses the binary reply straight
        /// into the item's buffer; records are not extracted here. Convert.ToByte throws for item
        /// ids above 255.
        /// </summary>
        public RadioResult ReadItemBinary(IInterrogation interrogator, IDbItem item, Worker worker)
        {
            string itemDescription = item.Description;
            DbItem itemObject = (DbItem)item;
            byte[] commandPacket = new byte[3];
            RadioResult success = RadioResult.SUCCESS;
            byte[] response = null;

            string errorString = string.Empty;
            string[] errorData = null;

            interrogator.SendProgressPing(0, string.Format(Resources.Info_ReadItemFormat, itemDescription, itemObject.BinData.Length), null);

            const byte RequestCommand = 0x85;

            commandPacket[0] = RequestCommand;
            commandPacket[1] = Convert.ToByte(item.ItemId);
            commandPacket[2] = 0x0D;

            success = SendCommandBinary(interrogator, commandPacket, 0x3E, ITEM_TIMEOUT_PERIOD, ref response, worker);

            if (success == RadioResult.SUCCESS)
            {
                // A reply that does not parse for this item shows the parser's message and becomes
                // INVALIDRESPONSE.
                if (!itemObject.BinData.Parse(response, item.ItemId, ref errorString, ref errorData))
                {
                    _messenger.Notify(errorString, NotifyStyle.Error, errorData);
                    success = RadioResult.INVALIDRESPONSE;
                }
            }

            return success;
        }

        /// <summary>
        /// Posts the same request as ReadItemBinary without waiting for it. It then decodes items
        /// as they are handed back through ItemsPendingDecode until CommandPending is cleared.
        /// ItemsThatHaveBeenRead must already exist; ReadDatabase creates it.
        /// </summary>
        public RadioResult ReadItemBinaryAsync(IInterrogation interrogator, IDbItem item, Worker worker)
        {
            var itemDescription = item.Description;
            var commandPacket = new byte[3];

            DbItem itemObject = null;

            int numRecords = 0;
            int itemIndex = 0;

            interrogator.SendProgressPing(0, itemDescription, null);
            const byte RequestCommand = 0x85;

            commandPacket[0] = RequestCommand;
            commandPacket[1] = Convert.ToByte(item.ItemId);
            commandPacket[2] = 0x0D;

            worker.CommandTimeout = ITEM_TIMEOUT_PERIOD;

            ItemsThatHaveBeenRead.Enqueue((DbItem)item);

            // Wait handle and comms flags are reset before posting, so waits and checks below
            // refer only to this request.
            interrogator.ResetWorkerWaitHandle();
            interrogator.ResetRadioCommsFlags();

            worker.PostBinaryCommand(commandPacket, 0x3E);
            CommandPending = true;

            while (CommandPending && !interrogator.UserCancelledCommsAction && !interrogator.WorkerError)
            {

                if (CommandPending && ItemsPendingDecode != null)
                {
                    if (ItemsPendingDecode.Count() != 0)
                    {
                        lock (ItemsPendingDecode)
                        {
                            itemObject = ItemsPendingDecode.Dequeue();
                        }
                        interrogator.SendProgressPing(itemObject.RecordLength() * itemObject.MaxRecords, itemDescription, "");
                        // Records to extract are none for item 0 and all of them for items 1 and
                        // 2. Other items use the CurrentRecordCount row of Partition's item 1
                        // whose ItemID matches, and FindLong giving 0 means no row and 0 records.
                        // Items that do not belong to Partition get -1 and are left undecoded.
                        switch (itemObject.ItemId)
                        {
                            case 0:
                                numRecords = 0;
                                break;
                            case 1:
                            case 2:
                                numRecords = itemObject.MaxRecords;
                                break;
                            default:
                                numRecords = -1;
                                if (Partition.Items.Exists(itemObject.ItemId) &&
                                  (itemObject == Partition.Items[itemObject.ItemId]))
                                {
                                    numRecords = 0;
                                    var itemFields = Partition.Items[1].Fields;

                                    itemIndex = itemFields["ItemID"].FindLong(itemObject.ItemId);

                                    if (itemIndex != 0)
                                    {
                                        numRecords = itemFields["CurrentRecordCount"].get_ValueLong(itemIndex);
                                    }
                                }

                                break;
                        }
                        if (numRecords >= 0)
                        {
                            itemObject.GetDataFromBuffer(numRecords);
                        }
                    }
                    else
                    {
                        // With nothing to decode, the loop blocks until the worker signals.
                        interrogator.WaitForWorker();
                    }
                }
            }

            // After a final wait the result is chosen in this order: cancel, timeout, worker
            // error, then success.
            interrogator.WaitForWorker();

            if (interrogator.UserCancelledCommsAction)
            {
                return RadioResult.USERCANCELLED;
            }

            if (worker.Timedout)
            {
                return RadioResult.TIMEOUT;
            }

            if (interrogator.WorkerError)
            {
                return RadioResult.WORKERERROR;
            }

            return RadioResult.SUCCESS;
        }
        #endregion Programming comms methods

        #region comms helper methods

        /// <summary>
        /// Read the current database from the radio into the given provider
        /// </summary>
        /// <param name="interrogator">The current comms interrogation mechanism.</param>
        /// <param name="provider">The provider in which to read the current database.</param>
        /// <param name="worker">Serial worker for this read</param>
        /// <returns>True if success</returns>
        private bool ReadDatabase(IInterrogation interrogator, IProvider provider, Worker worker)
        {
            var success = false;
            IDbPartition oldRadioPartition = null;
            RadioDevice[] deviceInfo = null;
            var deviceId = 0;
            var deviceType = 0;
            var totalItemSize = 0;
            var recordCount = 0;
            // The device list is read first, and the variable binaryRpi holds whether that worked.
            // When it fails, the method returns false without reading.
            var binaryRpi = RadioActiveDeviceList(interrogator, ref deviceInfo, worker);
            if (!AreDevicesSelected() && !GetSelectedDevices(
                    _messenger, RadioOperation.Read, out _selectedDevices, out var operationCancelled))
            {
                if (operationCancelled)
                {
                    interrogator.UserCancelledCommsAction = true;
                }
                return false;
            }

            if (binaryRpi)
            {
                success = true;

                var deviceSupportsBinaryRpi = ConnectedDeviceSupportsBinaryRpi();

                // The progress total is the sum of MaxRecords times RecordLength over the items
                // that will be read (not derived, not item 0 or 2) in each selected device's
                // partitions.
                foreach (var radioInfo in _selectedDevices)
                {
                    deviceId = radioInfo.DeviceId;
                    deviceType = RadioIdentification.DeviceTypeFromHIS(radioInfo.ProductCodeFull);

                    foreach (var partition in provider.Partitions)
                    {
                        if (partition.DeviceType == deviceType)
                        {
                            foreach (var item in partition.Items)
                            {
                                if (!item.Derived && item.ItemId != 0 && item.ItemId != 2)
                                {
                                    DbItem itemBit = (DbItem)item;
                                    totalItemSize += item.MaxRecords * itemBit.RecordLength();
                                }
                            }
                        }
                    }

                }
                interrogator.ProgressBarStart(totalItemSize, Resources.Info_ReadingRadioCaption);
                oldRadioPartition = provider.Partitions.CurrentPartition;

                // Fresh queues for the asynchronous binary reads of this database read.
                ItemsThatHaveBeenRead = new Queue<DbItem>();
                ItemsPendingDecode = new Queue<DbItem>();

                // Each selected device is read with its own partition set, and the first failure
                // stops the rest.
                foreach (var radioInfo in _selectedDevices)
                {
                    deviceId = radioInfo.DeviceId;
                    deviceType = RadioIdentification.DeviceTypeFromHIS(radioInfo.ProductCodeFull);
                    if (!ReadDevice(interrogator, deviceId, deviceType, radioInfo.PartitionSet, provider, deviceSupportsBinaryRpi, worker))
                    {
                        success = false;
                        break;
                    }

                }

                if (success)
                {
                    // After all devices are read, items still flagged PendingDecode in every
                    // partition get their records extracted. Counts come from that partition's own
                    // item 1: all records for items 1 and 2, none for item 0, and the matching
                    // CurrentRecordCount row otherwise.
                    foreach (var partition in provider.Partitions)
                    {
                        IDbItem item = partition.Items[1];
                        foreach (DbItem comen in partition.Items)
                        {
                            if (comen.PendingDecode)
                            {
                                interrogator.SendProgressPing(comen.RecordLength() * comen.MaxRecords, comen.Description, "");
                                switch (comen.ItemId)
                                {
                                    case 0:
                                        recordCount = 0;
                                        break;
                                    case 1:
                                    case 2:
                                        recordCount = comen.MaxRecords;
                                        break;
                                    default:
                                        recordCount = 0;
                                        var itemFields = item.Fields;

                                        var itemIndex = itemFields["ItemID"].FindLong(comen.ItemId);

                                        if (itemIndex != 0)
                                        {
                                            recordCount = itemFields["CurrentRecordCount"].get_ValueLong(itemIndex);
                                        }

                                        break;
                                }
                                comen.GetDataFromBuffer(recordCount);
                            }

                        }
                    }
                }

                // The provider's current partition is restored because ReadDevice moved it while
                // stepping through partitions.
                interrogator.SendProgressPing(0, string.Empty, string.Empty);

                // restore the current data partition
                // done by contract in provider
                // important coz it can be changed by validation that might get called in CurrentPartion
                provider.SetCurrentPartition(oldRadioPartition.DeviceType, oldRadioPartition.PartitionNumber);
            }
            else
            {
                return false;
            }
            return success;
        }

        /// <summary>
        /// The reading counterpart of ProgramDevice. It steps through every partition and, before
        /// each one matching the device type, sends "d" with the two-digit device number until a
        /// selection fails. It stores the partition in Partition for record lookups and reads it;
        /// the first failed partition read stops the loop.
        /// </summary>
        private bool ReadDevice(IInterrogation interrogator, int deviceNumber, int deviceType, int? partitionSet, IProvider provider, bool binaryRpi, Worker worker)
        {
            var partitionType = 0;
            const int BASE_STATION_PARTITION = 1;
            var radioPartitionNumber = 0;
            var selectDeviceSuccessful = true;
            var hasPartition = provider.FirstPartition();

            var success = true;
            for (; hasPartition; hasPartition = provider.NextPartition())
            {
                partitionType = provider.Partitions.CurrentPartition.DeviceType;
                switch (partitionType)
                {
                    case TORSO_DEVICE:
                        radioPartitionNumber = 0;
                        break;
                    case BASE_STATION_PARTITION:
                        radioPartitionNumber = 1;
                        break;
                    default:
                        radioPartitionNumber = partitionType;
                        break;
                }

                if (radioPartitionNumber == deviceType)
                {
                    if (selectDeviceSuccessful)
                    {
                        var commandString = "d" + string.Format("{0:00}", deviceNumber);
                        var response = SendCommand(interrogator, commandString, RADIO_READY_REPLY, TIMEOUT_CHANGE_DEVICE_PARTITION, worker);
                        var result = response.Code;
                        switch (result)
                        {
                            case RadioResult.USERCANCELLED:
                                selectDeviceSuccessful = false;
                                break;
                            case RadioResult.SUCCESS:
                                selectDeviceSuccessful = true;
                                break;
                            default:
                                RadioReturnedError(response);
                                selectDeviceSuccessful = false;
                                break;
                        }
                    }

                    Partition = provider.Partitions.CurrentPartition;
                    success = ReadPartition(interrogator, partitionSet, provider, binaryRpi, worker);
                    if (!success)
                    {
                        break;
                    }
                }
            }
            return success;
        }

        private bool ReadPartition(IInterrogation interrogator, int? partitionSet, IProvider provider, bool binaryRpi, Worker worker)
        {
            var data = 0;
            var recordCount = 0;
            var errorString = string.Empty;

            // The partition set and the partition are selected first; a failure in either fails
            // the read.
            if (!SelectPartitionSet(interrogator, worker, partitionSet))
            {
                return false;
            }

            var partition = provider.Partition;
            if (!WriteLine(interrogator, "p" + string.Format("{0:00}", (int)partition), worker, ITEM_TIMEOUT_PERIOD))
            {
                return false;
            }

            // Partition three is read only when the version stored in the radio equals the
            // provider's. The version read passes -1, so no device or partition select is resent.
            // A mismatch is reported as information and counts as success.
            if (partition == PartitionNumber.PartitionThree)
            {
                // check that partition three is valid in radio, otherwise skip it
                var dummy = false;
                var providerValue = ReadActualDbVersion(interrogator, worker, -1, null, PartitionNumber.PartitionThree, ref dummy);
                if (provider.GetCurrentPartitionVersion() != providerValue)
                {
                    _messenger.Notify(Resources.RadioAssemblyMismatchWilNotBeRead, NotifyStyle.Information);
                    return true;
                }
            }

            worker.CommandTimeout = ITEM_TIMEOUT_PERIOD;

            // Read partition one data
            foreach (var item in provider.Items)
            {
                // Every item is emptied first, so items that are skipped or not returned end up
                // empty.
                item.EmptyItem(true);

                // Derived items and items 0 and 2 are never requested from the radio here.
                if (item.Derived || item.ItemId == 0 || item.ItemId == 2)
                {
                    // A derived item the radio does not hold gets back the records it keeps at
                    // least (a single-record item its one record); the tier rebuilds the rest.
                    if (item.Derived)
                    {
                        item.ResizeItem(false);
                    }
                    continue;
                }

                interrogator.SetProgressRestorePoint();

                var result = RadioResult.RETRY;

                // Up to two attempts per item, and only the first binary attempt allows a retry.
                for (int numberOfAttempts = 0; result == RadioResult.RETRY && numberOfAttempts < 2; numberOfAttempts++)
                {
                    var binRead = false;

                    RadioResponse response;

                    if (binaryRpi)
                    {
                        binRead = numberOfAttempts == 0;
                        response = new RadioResponse(ReadItemBinaryAsync(interrogator, item, worker));

                    }
                    else
                    {
                        response = ReadItem(interrogator, item.ItemId, worker, provider);
                        // A bare ready prompt means the radio returned no data for this item.
                        if (response.Data == RADIO_READY_REPLY)
                        {
                            response.Data = null;
                        }

                        if (!string.IsNullOrEmpty(response.Data))
                        {
                            var comen = (DbItem)item;
                            comen.PendingDecode = true;
                            // Item 1 is sized by its maximum records. Other items use the
                            // CurrentRecordCount row found for them in the provider's item 1.
                            if (item.ItemId == 1)
                            {
                                recordCount = item.MaxRecords;
                            }
                            else
                            {
                                var itemTable = provider.Items[1].Fields;
                                recordCount = itemTable["ItemId"].FindLong(item.ItemId, Types.Vector.SearchDirection.Forward);
                                recordCount = itemTable["CurrentRecordCount"].get_ValueLong(recordCount);
                            }

                            // The buffer is record length times record count divided by 8, plus
                            // one byte: 24 and 10 give 31.
                            comen.BinData.Length = (comen.RecordLength() * recordCount / 8) + 1;
                            comen.BinData.CursorPos = 0;

                            if (!comen.BinData.ParseASCII(response.Data, ref errorString))
                            {
                                if (!interrogator.UserCancelledCommsAction)
                                {
                                    string errorMessage = Resources.Info_ErrorReadingItem;

                                    _messenger.Notify(errorMessage, NotifyStyle.Warning, Convert.ToString(item.ItemId), errorString);
                                }
                                return false;
                            }

                            interrogator.SendProgressPing(comen.RecordLength() * item.MaxRecords, item.Description, "");

                            // After parsing, records are extracted with counts from Partition's
                            // item 1, following the same rules as ReadItemBinaryAsync.
                            switch (item.ItemId)
                            {
                                case 0:
                                    recordCount = 0;
                                    break;
                                case 1:
                                case 2:
                                    recordCount = item.MaxRecords;
                                    break;
                                default:
                                    recordCount = 0;
                                    var itemFields = Partition.Items[1].Fields;
                                    data = itemFields["ItemID"].FindLong(item.ItemId);
                                    if (data != 0)
                                    {
                                        recordCount = itemFields["CurrentRecordCount"].get_ValueLong(data);
                                    }

                                    break;
                            }

                            comen.GetDataFromBuffer(recordCount);
                        }
                    }

                    result = response.Code;
                    switch (result)
                    {
                        case RadioResult.USERCANCELLED:
                            interrogator.UserCancelledCommsAction = true;
                            return false;
                        case RadioResult.SUCCESS:
                            // This continue goes back to the for loop's condition, which ends the
                            // loop because result is no longer RETRY.
                            continue;
                        default:
                            // An error that was shown, a No, or any error on an attempt without
                            // retry fails the read. A Yes on the first binary attempt re-checks
                            // programming mode, rewinds progress and retries the item.
                            if (RadioReturnedError(response, retryAllowed: binRead) || !binRead)
                            {
                                return false;
                            }
                            else
                            {
                                if (!UnitInProgMode(interrogator, worker, true))
                                {
                                    return false;
                                }
                                result = RadioResult.RETRY;
                                interrogator.RestoreProgress();
                            }

                            break;
                    }
                }

                // A worker error on any item ends the whole partition read.
                if (interrogator.WorkerError)
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// Sends one ASCII command line and expects the ready prompt. Lines longer than
        /// MaxPacketLengthChars are refused with a message and false, and a cancel gives false
        /// without a message.
        /// </summary>
        private bool WriteLine(IInterrogation interrogator, string line, Worker worker, int timeoutPeriod = ITEM_TIMEOUT_PERIOD)
        {
            var returnStatus = false;

            if (line.Length > ProjectGlobals.MaxPacketLengthChars)
            {
                string s = Resources.Info_LineLengthErrorWhileWriting;
                _messenger.Notify(s, NotifyStyle.Error);
            }
            else
            {
                var response = HandleAuthorisation(interrogator, line, RADIO_READY_REPLY, timeoutPeriod, worker);
                switch (response.Code)
                {
                    case RadioResult.USERCANCELLED:
                        break;
                    case RadioResult.SUCCESS:
                        returnStatus = true;
                        break;
                    default:
                        RadioReturnedError(response);
                        break;
                }
            }

            return returnStatus;
        }

        public RadioResult WriteItem(IInterrogation interrogator, IDbItem item, Worker worker)
        {
            var dbItem = (DbItem)item;
            var itemNumber = item.ItemId;
            byte packetSequenceNumber = 0x00;
            var packetAsASCII = string.Empty;
            var description = item.Description;

            // The packet total only feeds the progress percentage: 600 bytes at 255 per packet
            // give 600 / 255 + 1 = 3.
            var totalPacketCount = Convert.ToInt32((dbItem.BinData.Length / ProjectGlobals.MaxPacketLength)) + 1;
            var packetCounter = 0;

            dbItem.BinData.CursorPos = 0;
            // Each packet goes out as "w" plus its ASCII form, with sequence numbers starting at 0
            // and stepped by IncrementSequence. Cancel and radio errors return their code at once.
            while (dbItem.BinData.PacketAscii(itemNumber, packetSequenceNumber, ProjectGlobals.MaxPacketLength, ref packetAsASCII))
            {
                interrogator.SendProgressPing(1, description, string.Format("{0:0.0%}", (double)packetCounter / totalPacketCount));

                var hexCommand = "w" + packetAsASCII;
                var response = HandleAuthorisation(interrogator, hexCommand, RADIO_READY_REPLY, ITEM_TIMEOUT_PERIOD, worker);

                switch (response.Code)
                {
                    case RadioResult.USERCANCELLED:
                        return response.Code;
                    case RadioResult.SUCCESS:
                        break;
                    default:
                        RadioReturnedError(response);
                        return response.Code;
                }

                packetSequenceNumber = ProjectGlobals.IncrementSequence(packetSequenceNumber);
                packetCounter++;
            }

            return RadioResult.SUCCESS;
        }

        /// <summary>
        /// Sends the item as binary packets with increasing sequence numbers; progress is bytes
        /// sent over item size. On an error it returns RETRY only when retryAllowed is set and the
        /// user answers Yes; otherwise it returns the error code.
        /// </summary>
        private RadioResult WriteItemBinary(IInterrogation interrogator, DbItem item, Worker worker, bool retryAllowed)
        {
            byte packetSequenceNumber = 0x00;
            byte[] packet = null;
            int numOfPackets = 0;
            item.BinData.CursorPos = 0;
            var itemSize = item.BinData.Length;
            const byte Terminator = 0x3E;
            int progress = 0;
            string description = item.Description;

            while (item.BinData.Packet(item.ItemId, packetSequenceNumber, ProjectGlobals.MaxPacketLength, ref packet, out int bytesRead, true))
            {
                numOfPackets++;
                progress += bytesRead;
                interrogator.SendProgressPing(1, description, string.Format("{0:0.0%}", progress / (double)itemSize));

                byte[] result = null;
                var response = SendCommandBinary(interrogator, packet, Terminator, SFE_ITEM_TIMEOUT_PERIOD, ref result, worker);

                switch (response)
                {
                    case RadioResult.USERCANCELLED:
                        return response;
                    case RadioResult.SUCCESS:
                        break;
                    default:
                        if (RadioReturnedError(response, retryAllowed: retryAllowed) || !retryAllowed)
                        {
                            return response;
                        }
                        else
                        {
                            return RadioResult.RETRY;
                        }
                }
                packetSequenceNumber = ProjectGlobals.IncrementSequence(packetSequenceNumber);
            }
            return RadioResult.SUCCESS;
        }


        /// <summary>
        /// Reads the list of active devices attached to the radio.
        /// </summary>
        /// <param name="interrogator">The interrogator to check for cancelled coms operations</param>
        /// <param name="devices">Device list to be given</param>
        /// <param name="worker">The worker to be used for coms.</param>
        /// <returns><b>true</b> if the list of <see cref="RadioDevice"/> objects was read.</returns>
        internal bool RadioActiveDeviceList(IInterrogation interrogator, ref RadioDevice[] devices, Worker worker)
        {
            // accessible from the test harness.
            var success = false;
            // The device list comes from "ld". The result is true only on a parsed list or the
            // PROTOCOL case below.
            var radioDeviceList = RadioDeviceList(interrogator, worker);
            var result = RadioResult.SUCCESS;

            switch (radioDeviceList.Code)
            {
                case RadioResult.USERCANCELLED:
                    success = false;
                    break;
                // A timeout always ends in false, even when the CR below is answered.
                case RadioResult.TIMEOUT:
                    // All fmr700 radio shave supports is 19200 baud, fmp700 only supports 150k baud and that doesn't support D command which is used while connecting
                    // The reason to do this is to set the baud rate on the radio to 19200 that of getting in reset mode
                    result = SendCommand(interrogator, '\r'.ToString(CultureInfo.CurrentCulture), RADIO_READY_REPLY, ITEM_TIMEOUT_PERIOD, worker).Code;
                    switch (result)
                    {
                        case RadioResult.USERCANCELLED:
                        case RadioResult.SUCCESS:
                            success = false;
                            break;
                        default:
                            RadioReturnedError(result);
                            success = false;
                            break;
                    }
                    break;
                // A radio that rejects "ld" with PROTOCOL is treated as a single device with type,
                // number and partition value all 0.
                case RadioResult.PROTOCOL:

                    // An fmp can only have 1 bus unit device in the connected radio
                    devices = new[] { new RadioDevice(0, 0, 0) };
                    success = true;

                    break;

                // Each entry holds type, active flag, device number and an optional partition
                // value, as two hex digits each. "000101" is an active type-0 device numbered 1
                // with partition value 0. Entries whose active flag is 0 are dropped.
                case RadioResult.SUCCESS:
                    string[] devicesData = null;
                    if (GetDeviceListDataFrom(interrogator, radioDeviceList.Data, ref devicesData))
                    {
                        var theDevices = new List<RadioDevice>();

                        foreach (string deviceData in devicesData)
                        {
                            var deviceType = CommonGlobals.HexToInteger(deviceData.Substring(0, 2));
                            var isActive = CommonGlobals.HexToInteger(deviceData.Substring(2, 2));
                            var deviceNumber = CommonGlobals.HexToInteger(deviceData.Substring(4, 2));

                            var partitionValue = 0;
                            if (deviceData.Length >= 8)
                            {
                                partitionValue = CommonGlobals.HexToInteger(deviceData.Substring(6, 2));
                            }
                            // Sometimes cortez can show FF as the is active value if it carries a disabled partition report it since v3.32
                            if (isActive != 0)
                            {
                                theDevices.Add(new RadioDevice(deviceType, deviceNumber, partitionValue));
                            }
                        }

                        devices = theDevices.ToArray();
                        success = true;
                    }
                    break;
                default:
                    RadioReturnedError(radioDeviceList);
                    success = false;
                    break;
            }

            return success;
        }

        /// <summary>
        /// Connects in programming mode, and on failure returns the connect result code. Otherwise
        /// it sends "ld" and trims the last two characters of a successful reply.
        /// </summary>
        internal virtual RadioResponse RadioDeviceList(IInterrogation interrogator, Worker worker)
        {
            RadioResult commandResult;
            var connected = ConnectToRadio(interrogator, worker, out commandResult, true);
            var response = new RadioResponse(commandResult);
            if (connected)
            {
                // get a list of all the active devices
                response = SendCommand(interrogator, "ld", RADIO_READY_REPLY, ITEM_TIMEOUT_PERIOD, worker);
                // Trim the terminators/delimiter for easier use when requesting data
                if (response.Code == RadioResult.SUCCESS)
                {
                    response.Data = TrimTerminators(response.Data);
                }
            }
            return response;
        }

        /// <summary>
        /// Trim the terminators(add more if required) and delimiters before data is decoded
        /// </summary>
        /// <param name="result">It should be the complete response packet</param>
        private static string TrimTerminators(string result)
        {
            //If response contains terminator then trim it
            if (result.Length > 2)
            {
                // Drops the last two characters, so a six-character reply keeps four. Replies of
                // two characters or fewer are returned unchanged.
                result = result.Substring(0, result.Length - 2);
            }
            return result;
        }

        /// <summary>
        /// Reply lines are split on CR. Each line has a two-hex-digit byte count at offset 2,
        /// followed from offset 4 by that many bytes, which is twice as many characters.
        /// "xx03000101" gives "000101". Entries shorter than six characters, or any parse or range
        /// exception, show an invalid-data message and fail.
        /// </summary>
        private bool GetDeviceListDataFrom(IInterrogation interrogator, string data, ref string[] deviceListData)
        {
            // parse out the result
            string[] result;

            try
            {
                // Empty data fails; the message is suppressed when the user has cancelled.
                if (string.IsNullOrEmpty(data))
                {
                    if (!interrogator.UserCancelledCommsAction)
                    {
                        _messenger.Notify(Resources.Info_RadioStoppedRespondingReadingDeviceList, NotifyStyle.Error);
                    }

                    return false;
                }

                // split the result into the individual responses
                result = data.Split(new[] { '\r' });

                for (int i = 0; i < result.Length; i++)
                {
                    var response = result[i];
                    var dataLength = CommonGlobals.HexToInteger(response.Substring(2, 2));

                    // double the length because we are dealing with caracters not bytes
                    dataLength *= 2;

                    result[i] = response.Substring(4, dataLength);

                    if (result[i].Length < 6)
                    {
                        _messenger.Notify(Resources.Info_InvalidDataReceivedReadingDeviceList, NotifyStyle.Error);
                        return false;
                    }
                }

                deviceListData = result;
                return true;
            }
            catch
            {
                _messenger.Notify(Resources.Info_InvalidDataReceivedReadingDeviceList, NotifyStyle.Error);
                return false;
            }
        }

        /// <summary>
        /// Logs into the radio until the ready prompt is recvieved.
        /// </summary>
        /// <param name="interrogator">The interrogator to check for cancel operations</param>
        /// <param name="worker">The serial worker class that will be used for this interrogation.</param>
        /// <param name="raiseTimeoutMessage">Whether a timeout is reported to the user.</param>
        /// <returns>true if error free</returns>
        public virtual bool UnitInProgMode(IInterrogation interrogator, Worker worker, bool raiseTimeoutMessage = false)
        {
            return UnitInProgMode(interrogator, worker, out var ignored, raiseTimeoutMessage);
        }

        /// <summary>
        /// Sends a bare CR with EnforceTimeout on and accepts the ready prompt or "v". Error codes
        /// from SYNTAXERROR up to, but not including, HARDWARERECEIVECOMMSERROR get one resend. The
        /// outcome is stored in _connectedToRadio.
        /// </summary>
        public virtual bool UnitInProgMode(IInterrogation interrogator, Worker worker, out RadioResult radioResult, bool raiseTimeoutMessage = false)
        {
            bool success = false;
            const int NullCommandTimeout = TIMEOUT_NULLCOMMAND;

            worker.EnforceTimeout = true;
            string[] returnCodes = { RADIO_READY_REPLY, NORMAL_RESET_REPLY };

            RadioResponse sendCommand() => SendCommand(interrogator, '\r'.ToString(), returnCodes, NullCommandTimeout, worker);

            var response = sendCommand();

            if (response.Code >= RadioResult.SYNTAXERROR && response.Code < RadioResult.HARDWARERECEIVECOMMSERROR) // i.e. it is an error
            {
                response = sendCommand(); // retry Null Command to ensure prog mode test is accurate, also handles the 150 KBaud Control Heads that throw a response error on the first command.
            }

            worker.EnforceTimeout = false;

            switch (response.Code)
            {
                case RadioResult.SUCCESS:
                    // A reply containing "v" means the radio has reset, so a login to programming
                    // mode is attempted.
                    if (response.Data.Contains(NORMAL_RESET_REPLY))
                    {
                        response = LogInToProgrammingMode(interrogator, worker, response.Data, ITEM_TIMEOUT_PERIOD);
                        success = response.Code == RadioResult.SUCCESS;
                    }
                    else
                    {
                        success = true;
                    }
                    break;
                // Timeouts are reported only on request, whereas other errors are always shown.
                case RadioResult.TIMEOUT:
                    success = false;
                    if (raiseTimeoutMessage)
                    {
                        RadioReturnedError(response);
                    }
                    break;
                case RadioResult.USERCANCELLED:
                    success = false;
                    break;
                default:
                    RadioReturnedError(response);
                    break;
            }

            radioResult = response.Code;
            _connectedToRadio = success;

            return success;
        }

        /// <summary>
        /// Sends the command.
        /// </summary>
        /// <param name="interrogator">The interrogator to use for interrogation of the radio</param>
        /// <param name="command">The command to be sent (without termination byte)</param>
        /// <param name="expectedResponse">The expected response to <b>command</b>.</param>
        /// <param name="timeout">The timeout for a response to be received</param>
        /// <param name="worker">The worker to be utilised for comms</param>
        /// <returns>Whether it was successful, timed out, or radio error.</returns>
        private RadioResponse SendCommand(IInterrogation interrogator, string command, string expectedResponse, int timeout,
            Worker worker)
        {
            // Wraps the single expected reply in an array for the main overload.
            return SendCommand(interrogator, command, new[] { expectedResponse }, timeout, worker);
        }

        /// <summary>
        /// Swaps the worker's command timeout for this call and restores it afterwards. The input
        /// buffer is cleared before sending, so only this command's reply is parsed. Checks run in
        /// order: cancel, timeout, worker error, then parsing of the reply.
        /// </summary>
        internal virtual RadioResponse SendCommand(IInterrogation interrogator, string command, string[] expectedResponses, int timeout, Worker worker)
        {
            var savedCommandTimeout = 0;
            RadioResponse response = new RadioResponse(RadioResult.GENERALERROR);

            interrogator.ResetRadioCommsFlags();

            savedCommandTimeout = worker.CommandTimeout;
            worker.CommandTimeout = timeout;
            worker.ClearInBuffer();

            worker.SendCommand(new SerialCommand(command, expectedResponses));
            if (interrogator.UserCancelledCommsAction)
            {
                response = new RadioResponse(RadioResult.USERCANCELLED);
            }
            else if (worker.Timedout)
            {
                // On a timeout the partial buffer is still searched for a radio error, so an error
                // reply without the expected ending is reported as that error instead of TIMEOUT.
                var completeBuffer = worker.GetCompleteBuffer();
                response = CheckForRadioError(completeBuffer);

                if (response.Code == RadioResult.SUCCESS)
                {
                    response = new RadioResponse(RadioResult.TIMEOUT);
                }
            }
            else if (interrogator.WorkerError)
            {
                response = new RadioResponse(RadioResult.GENERALERROR);
            }
            else
            {
                var completeBuffer = worker.GetCompleteBuffer();
                response = CheckForRadioError(completeBuffer);
            }

            worker.CommandTimeout = savedCommandTimeout;
            return response;
        }

        /// <summary>
        /// A timeout of zero or less sends nothing and returns GENERALERROR. Otherwise the worker
        /// timeout is swapped for the call, and the checks run in the same order as SendCommand.
        /// </summary>
        public RadioResult SendCommandBinary(IInterrogation interrogator, byte[] command, byte terminator, int timeout, ref byte[] result, Worker worker)
        {
            RadioResult response = RadioResult.GENERALERROR;

            if (timeout > 0)
            {
                interrogator.ResetRadioCommsFlags();

                var savedCommandTimeout = worker.CommandTimeout;
                worker.CommandTimeout = timeout;
                result = worker.SendBinaryData(command, terminator);
                worker.CommandTimeout = savedCommandTimeout;

                if (interrogator.UserCancelledCommsAction)
                {
                    response = RadioResult.USERCANCELLED;
                }
                else if (worker.Timedout)
                {
                    response = RadioResult.TIMEOUT;
                }
                else if (interrogator.WorkerError)
                {
                    response = RadioResult.GENERALERROR;
                }
                else
                {
                    response = CheckForRadioErrorBin(result);
                }
            }

            return response;
        }

        /// <summary>
        /// Checks for radio error and build up a string to log in log file.
        /// </summary>
        /// <param name="buffer">Which contain the response packet to decode error</param>
        internal RadioResponse CheckForRadioError(string buffer)
        {
            // Looks for an error code in braces. Buffers shorter than five characters, or without
            // "{", count as success.
            var returnCode = RadioResult.SUCCESS;
            var extendedErrorCodeInfo = string.Empty;

            if (buffer.Length >= 5)
            {
                var startDelimiter = buffer.IndexOf("{");
                if (startDelimiter != -1)
                {
                    startDelimiter += 1;
                    var codeType = buffer.Substring(startDelimiter, 1);
                    //Start looking at Index 2
                    startDelimiter += 1;
                    var errorCodeString = buffer.Substring(startDelimiter, 2);

                    //Shifting 1 character to get last index for getting verbose description in E response
                    startDelimiter += 2;
                    var endDelimiter = buffer.IndexOf("}");
                    // A "C" or "X" code must be closed by "}" straight after its two digits. An
                    // "E" code instead needs "-" there and carries extended info up to "}".
                    if ((codeType != "E" && startDelimiter == endDelimiter) ||
                        (codeType == "E" && buffer[startDelimiter] == '-'))
                    {
                        int errorCodeWhole;
                        // The digits are parsed as decimal, and non-numeric digits leave SUCCESS.
                        // "{C04}" gives code 4, "{E20-12 34}" gives code 20 with extended info "12
                        // 34", and "{X80}" combines 80 with HARDWARERECEIVECOMMSERROR. Any other
                        // letter gives GENERALERROR.
                        if (int.TryParse(errorCodeString, out errorCodeWhole))
                        {
                            switch (codeType)
                            {
                                case "C":
                                    returnCode = (RadioResult)errorCodeWhole;
                                    break;
                                case "E":
                                    returnCode = (RadioResult)errorCodeWhole;
                                    startDelimiter++;
                                    extendedErrorCodeInfo = buffer.Substring(startDelimiter, endDelimiter - startDelimiter);
                                    break;
                                case "X":
                                    //FRM710/810B8.46/FMR710/810B3.34 and above responses are of the format {X80} where X indicates radio receive error and 80 is responses first two bytes
                                    returnCode = (RadioResult)((int)RadioResult.HARDWARERECEIVECOMMSERROR | errorCodeWhole);
                                    break;
                                default:
                                    returnCode = RadioResult.GENERALERROR;
                                    break;
                            }
                        }
                    }
                }
            }

            // Data always holds the whole buffer, and the extended info is trimmed.
            return new RadioResponse(returnCode, extendedErrorCodeInfo.Trim(), buffer);
        }

        /// <summary>
        /// Reset the radio.
        /// </summary>
        /// <param name="interrogator">The interrogator to use for interrogation of the radio</param>
        /// <param name="worker">The worker to do the serial comms</param>
        /// <param name="forceReset">Whether to force a reset even if we think we are not connected</param>
        public void ResetRadio(IInterrogation interrogator, Worker worker, bool forceReset = false)
        {
            // Acts only when connected or forced. It sends the plain reset with a 500 timeout,
            // clears stale input after a timeout and marks the link disconnected. The global baud
            // rate is set back to 19200 in every case, but the worker's own rate is left as it is.
            if (_connectedToRadio | forceReset)
            {
                try
                {
                    worker.EnforceTimeout = true;
                    SendCommand(interrogator, RESET_REQUEST, NORMAL_RESET_REPLY, 500, worker);
                }
                finally
                {
                    worker.EnforceTimeout = false;
                }

                if (worker.Timedout)
                {
                    worker.ClearInBuffer();
                }
                _connectedToRadio = false;
            }
            ProjectGlobals.BaudRate = 19200;
        }


        /// <summary>
        /// Returns true, false, or null, as to whether the records exist that the given field belongs in.
        /// </summary>
        /// <param name="interrogator">The interrogator to use for interrogation of the radio</param>
        /// <param name="worker">The serial worker to use.</param>
        /// <returns><b>true</b> if records exist, <b>false</b> if they either do not exist or cannot be read, or <c>null</c>.</returns>
        public bool? RecordsExist(IInterrogation interrogator, int? partitionSet, IDbPartition partition, IDbItem item, Worker worker)
        {
            // Reads the item's first field for one record. NOT_IN_DIRECTORY gives null,
            // INVALID_SELECTION or a shown error gives false, and otherwise the result is true
            // unless the reply was only the ready prompt.
            var itemForReading = (DbField)item.Fields.First();
            var response = ReadField(
                interrogator,
                partition.DeviceType,
                partitionSet,
                partition.PartitionNumber,
                itemForReading.ItemId,
                Convert.ToInt32(itemForReading.FieldIndex),
                1,
                worker,
                false);

            if (response.Code == RadioResult.NOT_IN_DIRECTORY)
            {
                return null;
            }
            else if (response.Code == RadioResult.INVALID_SELECTION || RadioReturnedError(response))
            {
                return false;
            }
            else
            {
                return response.Data != RADIO_READY_REPLY;
            }
        }

        /// <summary>
        /// Read a single item field into the provider.
        /// </summary>
        /// <param name="interrogator">The interrogator to use for interrogation of the radio</param>
        /// <param name="partitionSet">(Optional) The partition set for CCTM radios.</param>
        /// <param name="partition">Logical partition</param>
        /// <param name="field">Field in the logical partition</param>
        /// <param name="worker">Serial worker for this field read</param>
        /// <returns>True if success</returns>
        public bool ReadField(IInterrogation interrogator, int? partitionSet, IDbPartition partition, IDbField field, Worker worker)
        {
            // The record count comes from the row in the partition's item 1 whose ItemID equals
            // the field's item; it stays 1 when no row matches.
            var currentRecordCount = 1;
            var item = partition.Items[1];
            for (var i = 1; i <= item.RecordCount; i++)
            {
                if (item.Fields["ItemID"].get_ValueLong(i) == field.ItemId)
                {
                    currentRecordCount = item.Fields["CurrentRecordCount"].get_ValueLong(i);
                    break;
                }
            }

            var itemField = (DbField)field;

            var response = ReadField(interrogator, partition.DeviceType, partitionSet, partition.PartitionNumber, field.ItemId, Convert.ToInt32(itemField.FieldIndex), currentRecordCount, worker, false);
            // An item the radio does not have fails quietly; other errors are shown by
            // RadioReturnedError.
            if (response.Code == RadioResult.NOT_IN_DIRECTORY)
            {
                return false;
            }
            else if (RadioReturnedError(response))
            {
                return false;
            }

            var itemData = TrimTerminators(response.Data);
            // The first two hex characters must be the requested item id. A mismatch shows a
            // warning and fails.
            var itemId = int.Parse(itemData.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);

            if (itemId != field.ItemId)
            {
                _messenger.Notify(Resources.Info_ItemDoesNotMatchRequestedItem, NotifyStyle.Warning, itemId, field.FieldName, field.ItemId.ToString());
                return false;
            }

            string errorString = null;
            var itemToRead = (DbItem)partition.Items[field.ItemId];
            // The buffer holds half the reply length plus one byte, as in ReadItem.
            itemToRead.BinData.Length = Convert.ToInt32(Math.Truncate(itemData.Length / 2d) + 1d);
            itemToRead.BinData.CursorPos = 0;
            if (!itemToRead.BinData.ParseASCII(itemData, ref errorString))
            {
                _messenger.Notify(string.Format(Resources.Info_ErrorReadingItem, itemToRead.ItemId, errorString), NotifyStyle.Warning);
                return false;
            }

            // Only the given field is filled from the buffer; the item's other fields are left as
            // they were.
            itemToRead.GetDataFromBuffer(currentRecordCount, itemField);
            return true;
        }

        public RadioResponse ReadField(IInterrogation interrogator, int partitionDevice, int? partitionSet, PartitionNumber partitionNumber, int itemNumber, int fieldIndex, int recordCount, Worker worker, bool isDeviceId)
        {
            // partitionDevice -1 skips device and partition selection, for callers that have
            // already selected them. The selection result is not checked.
            if (partitionDevice != -1)
            {
                SelectPartition(interrogator, partitionDevice, partitionSet, partitionNumber, worker, isDeviceId);
            }
            // The "x" line names the item, record count minus one and the field twice. Item 34,
            // field 11, one record gives "x22", "0000", "0000", then the hex of 11 twice.
            var fieldIndexAsHexString = CommonGlobals.ToHex(fieldIndex, 2);

            // | it | data-type | record number | number of fields | field r/w | Terminator |
            var command = "x" + CommonGlobals.ToHex(itemNumber, 2) + "0000" +
              CommonGlobals.ToHex(recordCount - 1, 4) + fieldIndexAsHexString + fieldIndexAsHexString;

            // The "x" line sets up the field read and "rs" fetches the data. A protection flag
            // learned from the first step is passed into the second so the final response carries
            // it.
            var response = HandleAuthorisation(interrogator, command, RADIO_READY_REPLY, TIMEOUT_CHANGE_DEVICE_PARTITION, worker);
            if (response.Code != RadioResult.SUCCESS)
            {
                return response;
            }
            var readWriteProtectionEnabled = response.ReadWriteProtectionEnabled;

            response = HandleAuthorisation(interrogator, "rs", RADIO_READY_REPLY, SFE_ITEM_TIMEOUT_PERIOD, worker, readWriteProtectionEnabled);

            return response;
        }

        /// <summary>
        /// "nps" returns the number of partition sets in hex. Cancel, timeout, syntax and checksum
        /// errors give null without a message, and any other error is shown first. Null makes
        /// callers treat the radio as having no partition sets.
        /// </summary>
        internal virtual int? GetNumberOfPartitionSets(IInterrogation interrogator, Worker worker)
        {
            var response = SendCommand(interrogator, "nps", RADIO_READY_REPLY, TIMEOUT_CHANGE_DEVICE_PARTITION, worker);
            switch (response.Code)
            {
                case RadioResult.SUCCESS:
                    return CommonGlobals.HexToInteger(TrimTerminators(response.Data));
                case RadioResult.USERCANCELLED:
                case RadioResult.TIMEOUT:
                case RadioResult.SYNTAXERROR:
                case RadioResult.CHECKSUM:
                    break;
                default:
                    RadioReturnedError(response);
                    break;
            }

            return null;
        }

        internal virtual bool SelectPartitionSet(IInterrogation interrogator, Worker worker, int? partitionSet)
        {
            // A null set means nothing to select and counts as success.
            return partitionSet == null || SelectPartitionSets(interrogator, worker, partitionSet.Value, partitionSet.Value);
        }

        internal virtual bool SelectPartitionSets(IInterrogation interrogator, Worker worker, int readPartitionSet, int writePartitionSet)
        {
            // Read and write sets are sent as two hex digits each; selecting set 1 for both gives
            // "sps0101".
            var commandString = "sps" + CommonGlobals.ToHex(readPartitionSet, 2) + CommonGlobals.ToHex(writePartitionSet, 2);
            return WriteLine(interrogator, commandString, worker, ITEM_TIMEOUT_PERIOD);
        }

        public bool SelectPartition(IInterrogation interrogator, int? partitionSet, IDbPartition partition, Worker worker)
        {
            return SelectPartition(interrogator, partition.DeviceType, partitionSet, partition.PartitionNumber, worker, false);
        }

        /// <summary>
        /// Connects in programming mode and reads the device list before choosing the device
        /// command. isDeviceId says whether partitionDevice is a device number or a device type.
        /// </summary>
        public bool SelectPartition(IInterrogation interrogator, int partitionDevice, int? partitionSet, PartitionNumber partitionNumber, Worker worker, bool isDeviceId)
        {
            RadioDevice[] devices = null;

            if (!ConnectToRadio(interrogator, worker, true))
            {
                return false;
            }

            if (!RadioActiveDeviceList(interrogator, ref devices, worker))
            {
                return false;
            }

            // check to see if this device has actually been detected
            string deviceIdentity = string.Empty;
            // A device number is used directly. For a device type, a selected device of that type
            // is preferred, then any detected device of that type; no match fails without sending.
            if (isDeviceId)
            {
                deviceIdentity = GetSelectDeviceCommand(partitionDevice);
            }
            else if (AreDevicesSelected())
            {
                deviceIdentity = GetSelectDeviceCommand(devices, partitionDevice, devId => Enumerable.Any(_selectedDevices, d => d.DeviceId == devId));
            }

            if (string.IsNullOrWhiteSpace(deviceIdentity))
            {
                // check for unknown control heads
                deviceIdentity = GetSelectDeviceCommand(devices, partitionDevice, devId => true);
            }

            if (string.IsNullOrWhiteSpace(deviceIdentity))
            {
                return false;
            }

            var result = SendCommand(interrogator, deviceIdentity, RADIO_READY_REPLY, TIMEOUT_CHANGE_DEVICE_PARTITION, worker);
            // A SYNTAXERROR reply to the device command is ignored and selection continues; other
            // errors are shown and fail.
            if (result.Code != RadioResult.SYNTAXERROR && RadioReturnedError(result))
            {
                return false;
            }

            if (!SelectPartitionSet(interrogator, worker, partitionSet))
            {
                return false;
            }

            // select the partition
            string selectPartitionCommand = "p" + ((int)partitionNumber).ToString("00");
            // The partition is selected as "p" plus two digits, after the partition set.
            result = SendCommand(interrogator, selectPartitionCommand, RADIO_READY_REPLY, TIMEOUT_CHANGE_DEVICE_PARTITION, worker);

            // Do not report an issue if the radio rejects this partition.
            if (result.Code == RadioResult.INVALID_PARTITION)
            {
                return false;
            }

            if (RadioReturnedError(result))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the "d" command for the first device of the given type whose number passes the
        /// test, or null when none does.
        /// </summary>
        private string GetSelectDeviceCommand(RadioDevice[] devices, int deviceType, Func<int, bool> matchingDevice)
        {
            foreach (var device in devices)
            {
                if (device.Type == deviceType && matchingDevice(device.Number))
                {
                    return GetSelectDeviceCommand(device.Number);
                }
            }

            return null;
        }

        private string GetSelectDeviceCommand(int deviceId)
        {
            return "d" + deviceId.ToString("00");
        }

        private bool GetSelectedDevices(IMessenger messenger, RadioOperation operation, out IRadioInfo[] result, out bool cancelled)
        {
            return GetSelectedDevices(messenger, operation, _devices, out result, out cancelled);
        }

        /// <summary>
        /// Asks the user only for an operation other than None, and only when a group of control
        /// heads or of non-heads has more than one entry. The group also needs a programming tier,
        /// a Read operation, or more than one distinct device id. Two control heads with ids 1 and
        /// 2 under Program ask the user. Two entries with the same id under Program on a
        /// non-programming tier are both selected silently.
        /// </summary>
        internal bool GetSelectedDevices(IMessenger messenger, RadioOperation operation, RadioInfo[] devices, out IRadioInfo[] result, out bool cancelled)
        {
            int deviceCount = devices.Length;
            var tierType = messenger.TierType;
            var isProgTier = XpaCore.TierTypeProperties.IsProgXpa(tierType);
            IEnumerable<IGrouping<bool, RadioInfo>> radioTypeGroups = devices.GroupBy(d => d.IsControlHead);
            bool needAskUserSelect = false;
            if (operation != RadioOperation.None)
            {
                needAskUserSelect =
                    radioTypeGroups.Any(g => g.Count() > 1 &&
                                             (isProgTier || operation == RadioOperation.Read ||
                                              g.Select(gd => gd.DeviceId).Distinct().Count() > 1));
            }

            // Every entry starts selected when no question is needed; otherwise the dialog fills
            // the array and reports a cancel.
            var selections = Enumerable.ToArray(Enumerable.Repeat(!needAskUserSelect, deviceCount));
            cancelled = false;
            if (needAskUserSelect)
            {
                cancelled = messenger.RaiseGetSelectedDevices(operation, devices, selections);
            }
            
            var selectionCount = selections.Count(selected => selected);
            // No selection, or a cancel, gives a null result and false. An empty device list also
            // ends here.
            if (selectionCount != 0 && !cancelled)
            {
                result = new RadioInfo[selectionCount];
                selectionCount = 0;
                for (int i = 0; i < selections.Length; i++)
                {
                    devices[i].IsSelected = selections[i];
                    if (selections[i])
                    {
                        result[selectionCount] = devices[i];
                        selectionCount++;
                        // A selected torso is copied into LastDecoded, so it describes the chosen
                        // torso.
                        if (RadioIdentification.DeviceTypeFromHIS(devices[i].ProductCodeFull) == 0)
                        {
                            devices[i].CloneTo(ConfigDecoder.LastDecoded);
                        }
                    }
                }
                return true;
            }
            result = null;
            return false;
        }

        private bool AreDevicesSelected()
        {
            return _selectedDevices != null;
        }

        public void ClearDeviceSelection()
        {
            _selectedDevices = null;
        }

        /// <summary>
        /// Checks for radio error and build up a string to log in log file for binary communication
        /// </summary>
        /// <param name="packet">Which contain the response packet to decode error</param>
        public RadioResult CheckForRadioErrorBin(byte[] packet)
        {
            //If packet length is two then its a response word followed by the opcode term. DU will not notify about duplicate format acceptance, or checksum mismatch from a radio.
            if (packet[0] == 0xA2 || packet[0] == 0xA3)
            {
                return (RadioResult)packet[1];
            }
            else if (packet.Length > 4 && packet[0] == 0x7B) //This should be a binary encapsulated response to a non-binary request. {Cxxx} or {X80}
            {
                //Decode and handle Ascii Radio errors.
                return CheckForRadioError(Encoding.ASCII.GetString(packet)).Code;
            }
            return RadioResult.SUCCESS;
        }

        /// <summary>
        /// Depends on GetConnectedRadioInfo, so an interrogation must have filled _devices.
        /// </summary>
        private bool ConnectedDeviceSupportsBinaryRpi()
        {
            return GetConnectedRadioInfo().SupportsBinaryRpi;
        }

        /// <summary>
        /// Prefers the device flagged as connected, then the first device that is not a control
        /// head, then the first device. _devices must not be empty, because First throws.
        /// </summary>
        private RadioInfo GetConnectedRadioInfo()
        {
            return _devices.FirstOrDefault(d => d.IsConnected)
                ?? _devices.FirstOrDefault(d => !RadioIdentification.IsControlHead(d.HardwareIdString))
                ?? _devices.First();
        }

        /// <summary>
        /// Packets are 255 bytes with binary support and 32 without. The character limit used by
        /// WriteLine is twice that, 510 or 64. The baud rate is raised only with binary support and
        /// only when the best rate is not 19200, and "te" is sent to radios that support extended
        /// error codes.
        /// </summary>
        private void SetCaps(IInterrogation interrogator, Worker worker)
        {
            var radio = GetConnectedRadioInfo();
            var supportedBinaryRpi = radio.SupportsBinaryRpi;
            var maxPacketLength = supportedBinaryRpi ? 255 : 32;
            var maxBaudRate = radio.GetMaxBaudRate(b => worker.IsBaudRateSupported(b));
            ProjectGlobals.MaxPacketLength = maxPacketLength;
            ProjectGlobals.MaxPacketLengthChars = ProjectGlobals.MaxPacketLength * 2;
            if (supportedBinaryRpi)
            {
                if (maxBaudRate != 19200)
                {
                    SetBaud(interrogator, worker, maxBaudRate);
                }
            }
            //Enable 3 digit error codes
            if (radio.SupportsExtendedErrorCodes)
            {
                WriteLine(interrogator, "te", worker);
            }
        }

        /// <summary>
        /// This changes the baud rate of both the radio and the TPS
        /// </summary>
        /// <param name="interrogator"> The interrogator for ongoing comms </param>
        /// <param name="worker">The worker assigned for coms with the radio</param>
        /// <param name="baudRate">Baud rate to change to</param>
        private void SetBaud(IInterrogation interrogator, Worker worker, int baudRate)
        {
            // A positive override replaces the requested rate, and 19200 is never sent from here.
            if (ProjectGlobals.OverrideBaudRate > 0)
            {
                baudRate = ProjectGlobals.OverrideBaudRate;
            }
            if (baudRate != 19200)
            {
                ChangeBaud(interrogator, worker, baudRate);
            }
        }

        /// <summary>
        /// Writes the baud rate as four bytes, swaps their order and packs them behind the command
        /// byte 0x93. Only when the radio accepts does it wait 50 ms and switch the worker and the
        /// global rate; a failure leaves both unchanged.
        /// </summary>
        private void ChangeBaud(IInterrogation interrogator, Worker worker, int newBaudRate)
        {
            byte[] binCommand = null;
            byte[] commandBuffer = new byte[1];

            byte[] dummmy = null;

            BinaryDataBuffer buffer = new BinaryDataBuffer { Length = 4 };
            buffer.WriteBytes(Convert.ToUInt32(newBaudRate), 4);
            buffer.SwapEndianess();
            commandBuffer[0] = 0x93;
            buffer.CursorPos = 0;
            if (buffer.Packet(commandBuffer, 4, ref binCommand))
            {
                var response = SendCommandBinary(interrogator, binCommand, 0x3E, ITEM_TIMEOUT_PERIOD, ref dummmy, worker);
                if (response != RadioResult.SUCCESS)
                {
                    return;
                }
                Thread.Sleep(50);
                worker.BaudRate = newBaudRate;
                ProjectGlobals.BaudRate = newBaudRate;
            }
        }

        /// <summary>
        /// Clears the decoder's record of the last decoded radio.
        /// </summary>
        public void ClearLastDecodedConfig()
        {
            ConfigDecoder.ClearLastDecoded();
        }

        public void DisposeConfigDecoder()
        {
            _configDecoder = null;
        }

        /// <summary>
        /// Returns the decoder's record of the last decoded radio, creating the decoder first if
        /// needed.
        /// </summary>
        public RadioInfo GetLastDecoded()
        {
            return ConfigDecoder.LastDecoded;
        }

        private RadioResponse ProcessNonBinaryAuthorisationChallenge(
            IInterrogation interrogator,
            string challengeFromRadio,
            Worker worker)
        {
            // The challenge is the reply after "ac", with CRs and ready prompts removed; a reply
            // "ac1234" plus terminators gives "1234". The interrogator's answer is sent back as
            // "ar" plus the answer.
            string challengeValue = challengeFromRadio.Substring(2);
            challengeValue = challengeValue.Replace('\r'.ToString(), string.Empty);
            challengeValue = challengeValue.Replace(RADIO_READY_REPLY, string.Empty);
            string response = interrogator.EncryptAuthorisationChallenge(challengeValue);

            // An empty answer sends nothing and gives READWRITEPROTECTIONSERVICE, which
            // RadioReturnedError passes silently outside calibration.
            if (string.IsNullOrEmpty(response))
            {
                return new RadioResponse(RadioResult.READWRITEPROTECTIONSERVICE);
            }

            string authorisationResponse = "ar" + response;
            return SendCommand(interrogator, authorisationResponse, RADIO_READY_REPLY, ITEM_TIMEOUT_PERIOD, worker);
        }

        private bool IsNonBinaryAuthorisationChallenge(string valueFromRadio)
        {
            return valueFromRadio.StartsWith("ac");
        }

        /// <summary>
        /// This carries out the authorisation of the radio applying necessary commands to authenticate.
        /// A return value of FALSE indicates the operation failed, whereas TRUE indicates that the operation was not aborted
        /// </summary>
        /// <returns>whether the authorisation operation failed or not</returns>
        internal RadioResponse HandleAuthorisation(
            IInterrogation interrogator,
            string command,
            string expectedResponse,
            int timeout,
            Worker worker,
            bool? readWriteProtectionKnownEnabled = default(bool?))
        {
            // Sends the command, and when the successful reply is an "ac" challenge, answers it
            // and sends the original command again. This repeats until a reply is not a challenge
            // or a step fails, so "r22" may go out twice around one "ar" exchange. Answering a
            // challenge marks read/write protection as enabled on the returned response.
            var response = default(RadioResponse);

            // Assume that SendCommand will always return a value at the end of the response ...
            string responseData;
            do
            {
                response = SendCommand(interrogator, command, expectedResponse, timeout, worker);
                responseData = response.Data;

                if (response.Code == RadioResult.SUCCESS && IsNonBinaryAuthorisationChallenge(responseData))
                {
                    response = ProcessNonBinaryAuthorisationChallenge(interrogator, responseData, worker);
                    readWriteProtectionKnownEnabled = true;
                }
            }
            while (IsNonBinaryAuthorisationChallenge(responseData) && response.Code == RadioResult.SUCCESS);

            if (readWriteProtectionKnownEnabled != null)
            {
                response.ReadWriteProtectionEnabled = readWriteProtectionKnownEnabled;
            }
            return response;
        }

        /// <summary>
        /// The header is the command byte, the slot number as two big-endian bytes, a sequence byte
        /// at index 3 and a length byte at index 4. Data goes out in chunks of at most
        /// MaxPacketLength, so 600 bytes at 255 per packet go as 255, 255 and 90. The slot is
        /// finished and then verified after the last chunk.
        /// </summary>
        private bool WriteSlot(IInterrogation interrogator, Worker worker, ISlotData slotData)
        {
            interrogator.SetProgressRestorePoint();

            // The slot is erased before writing.
            if (!EraseSlot(interrogator, worker, slotData.Number))
            {
                return false;
            }

            var data = new BinaryDataBuffer();
            var slotDataLength = slotData.Data.Length;
            data.Length = slotDataLength;
            data.WriteBytes(slotData.Data, 0, data.Length);

            var header = new List<byte> { (byte)RpiBinaryCommand.VAWriteSlot };
            header.AddRange(GetSlotBytes(slotData.Number));
            var parameter = new byte();
            header.Add(parameter);
            var contentLength = Convert.ToByte(slotDataLength >= ProjectGlobals.MaxPacketLength ? ProjectGlobals.MaxPacketLength : slotDataLength);
            header.Add(contentLength);
            var packet = header.ToArray();

            byte[] responsePacket = null;
            var totalPacketCount = 0;
            var bytesWritten = 0;
            byte[] dummy = null;

            data.CursorPos = 0;

            while (data.Packet(packet, contentLength, ref responsePacket))
            {
                totalPacketCount++;
                bytesWritten += contentLength;
                interrogator.SendProgressPing(1, string.Format(Resources.AudioFiles_WritingSlot, slotData.Number), string.Format("{0:0.0%}", bytesWritten / (double)slotDataLength));

                var response = SendCommandBinary(interrogator, responsePacket, 0x3E, ITEM_TIMEOUT_PERIOD, ref dummy, worker);

                switch (response)
                {
                    case RadioResult.USERCANCELLED:
                        return false;
                    case RadioResult.SUCCESS:
                        break;
                    default:
                        // On an error the slot is verified and finished silently, then erased.
                        // Progress is rewound so that WriteSlotData's retry starts from a clean
                        // slot.
                        RadioReturnedError(response);
                        VerifySlot(interrogator, worker, slotData.Number, true);
                        FinishedProgrammingSlot(interrogator, worker, slotData.Number, true);
                        EraseSlot(interrogator, worker, slotData.Number);
                        interrogator.RestoreProgress();
                        return false;
                }

                packet[packet.Length - 1] = parameter;
                var remainingDataLength = slotDataLength - bytesWritten;

                if (remainingDataLength > 0)
                {
                    // The next chunk's length and the stepped sequence number are written into the
                    // reused header before the next packet is built.
                    contentLength = Convert.ToByte(remainingDataLength >= ProjectGlobals.MaxPacketLength ? ProjectGlobals.MaxPacketLength : remainingDataLength);
                    packet[4] = contentLength;

                    parameter = ProjectGlobals.IncrementSequence(parameter);
                    packet[3] = parameter;
                }
            }

            return FinishedProgrammingSlot(interrogator, worker, slotData.Number) && VerifySlot(interrogator, worker, slotData.Number);
        }

        private bool EraseSlot(IInterrogation interrogator, Worker worker, int slotNumber)
        {
            return SendSlotCommand(interrogator, worker, RpiBinaryCommand.VAEraseSlot, slotNumber);
        }

        private bool VerifySlot(IInterrogation interrogator, Worker worker, int slotNumber, bool silent = false)
        {
            return SendSlotCommand(interrogator, worker, RpiBinaryCommand.VAVerfiySlot, slotNumber, silent);
        }

        private bool FinishedProgrammingSlot(IInterrogation interrogator, Worker worker, int slotNumber, bool silent = false)
        {
            return SendSlotCommand(interrogator, worker, RpiBinaryCommand.VASequenceFinished, slotNumber, silent);
        }

        private bool SetSlotsValid(IInterrogation interrogator, Worker worker)
        {
            // int.MinValue means the command carries no slot number.
            return SendSlotCommand(interrogator, worker, RpiBinaryCommand.VASetValid, int.MinValue);
        }

        /// <summary>
        /// Builds command byte, optional two slot bytes and a CR byte, then sends it. Silent mode
        /// only reports success; otherwise errors are shown through RadioReturnedError.
        /// </summary>
        private bool SendSlotCommand(IInterrogation interrogator, Worker worker, RpiBinaryCommand command, int slotNumber, bool silent = false)
        {
            var header = new List<byte>();
            byte[] dummy = null;

            header.Add((byte)command);

            if (slotNumber != int.MinValue)
            {
                header.AddRange(GetSlotBytes(slotNumber));
            }

            header.Add((byte)'\r');
            var response = SendCommandBinary(interrogator, header.ToArray(), 0x3E, ITEM_TIMEOUT_PERIOD, ref dummy, worker);
            if (silent)
            {
                return response == RadioResult.SUCCESS;
            }

            return !RadioReturnedError(response);

        }

        /// <summary>
        /// Returns the 16-bit big-endian count from reply bytes 1 and 2, or -1 after a shown error.
        /// </summary>
        private int GetNumberOfSlots(IInterrogation interrogator, Worker worker)
        {
            var header = new List<byte>();
            var response = RadioResult.SUCCESS;
            byte[] results = null;

            header.Add((byte)RpiBinaryCommand.VANumberOfSlots);
            header.Add((byte)'\r');
            response = SendCommandBinary(interrogator, header.ToArray(), 0x3E, ITEM_TIMEOUT_PERIOD, ref results, worker);

            if (RadioReturnedError(response))
            {
                return -1;
            }

            return GetSlotId(results, 1);
        }

        private ISlotData ReadSlotHeader(IInterrogation interrogator, Worker worker, int slotNumber)
        {
            return ReadSlotData(interrogator, worker, slotNumber, RpiBinaryCommand.VAReadHeader, true);
        }

        private ISlotData ReadSlot(IInterrogation interrogator, Worker worker, int slotNumber)
        {
            return ReadSlotData(interrogator, worker, slotNumber, RpiBinaryCommand.VAReadSlot, false);
        }

        /// <summary>
        /// allowEmpty turns a SLOTEMPTY reply into slot data with null data instead of an error. On
        /// success the slot id is read from reply bytes 1 and 2, and the reply is parsed into a
        /// fresh buffer; a parse failure shows the parser's message and gives null.
        /// </summary>
        private ISlotData ReadSlotData(IInterrogation interrogator, Worker worker, int slotNumber,
            RpiBinaryCommand command, bool allowEmpty)
        {
            byte[] response = null;
            var header = new List<byte>();
            var dataBuffer = new BinaryDataBuffer();

            header.Add((byte)command);
            header.AddRange(GetSlotBytes(slotNumber));
            header.Add((byte)'\r');
            worker.CommandTimeout = ITEM_TIMEOUT_PERIOD;

            var responseResult = SendCommandBinary(interrogator, header.ToArray(), 0x3E, ITEM_TIMEOUT_PERIOD, ref response, worker);
            if (allowEmpty && responseResult == RadioResult.SLOTEMPTY)
            {
                return new SlotData(slotNumber, null);
            }

            if (!RadioReturnedError(responseResult))
            {
                var id = GetSlotId(response, 1);

                string errorString = string.Empty;
                string[] errorData = null;

                if (dataBuffer.ParseSlot(response, id, ref errorString, ref errorData))
                {
                    var responseData = new byte[dataBuffer.Length];
                    dataBuffer.CursorPos = 0;
                    dataBuffer.ReadBytes(responseData, 0, dataBuffer.Length);
                    return new SlotData(slotNumber, responseData);
                }

                _messenger.Notify(errorString, NotifyStyle.Error, errorData);
            }

            return null;
        }

        /// <summary>
        /// Two big-endian bytes, so slot 300 gives 0x01 then 0x2C. Convert.ToUInt16 throws for
        /// numbers outside 0 to 65535.
        /// </summary>
        private byte[] GetSlotBytes(int slotNumber)
        {
            return BitConverter.GetBytes(Convert.ToUInt16(slotNumber));
        }

        private int GetSlotId(byte[] inputData, int startIndex)
        {
            return BitConverter.ToUInt16(inputData, startIndex);
        }

        /// <summary>
        /// Within this class this property hides System.BitConverter, so GetSlotBytes and GetSlotId
        /// work big-endian.
        /// </summary>
        private GulliversBitConverter BitConverter
        {
            get
            {
                return GulliversBitConverter.GetBigEndian();
            }
        }

        private IDbPartition GetMainPartiton(IProvider provider)
        {
            return provider.TorsoPartition;
        }

        /// <summary>
        /// Skips the whole step, returning true, when the programming provider lacks item 34 or its
        /// SerialNumber field. Otherwise, in programming mode, it reads the serial number into the
        /// reading provider's torso partition and copies record 1 into the programming item. The
        /// reading provider is left on its torso partition.
        /// </summary>
        public bool SetupSerialNumber(IInterrogation interrogator, Worker worker, IProvider providerForProgramming, IProvider providerForReading)
        {
            if (!providerForProgramming.Items.Exists(34))
            {
                return true; //Serial number does not exist do not bother interrogating.
            }
            var itemOne = providerForProgramming.Items[34];
            if (!itemOne.Fields.Exists("SerialNumber"))
            {
                return true; //Serial number not supported/requested. Do not bother interrogating the radio.
            }
            if (!UnitInProgMode(interrogator, worker, true))
            {
                return false;
            }
            var mainPartition = GetMainPartiton(providerForReading);
            providerForReading.SetCurrentPartition(mainPartition.DeviceType, mainPartition.PartitionNumber);
            var itemTwo = providerForReading.Items[34];
            interrogator.ReadField(null, mainPartition, itemTwo.Fields["SerialNumber"]);
            int serialNo = itemTwo.Fields["SerialNumber"].get_ValueLong(1);
            if (itemOne.Fields.Exists("SerialNumber"))
            {
                itemOne.Fields["SerialNumber"].set_ValueLong(1, serialNo);
            }

            return true;
        }

        /// <summary>
        /// Switches the provider to the given partition and regenerates items 1 and 2. It sizes the
        /// progress bar the same way as ProgramRadio and programs in binary form. The previous
        /// partition is restored afterwards, but not if ProgramPartition throws.
        /// </summary>
        public bool ProgramPartitionWithSetup(IProvider provider, ProgrammingParameters programmingParameters, IDbPartition partitionToProgram, Worker worker, IInterrogation interrogator)
        {
            var oldPartition = provider.Partitions.CurrentPartition;
            provider.SetCurrentPartition(partitionToProgram.DeviceType, partitionToProgram.PartitionNumber);
            partitionToProgram.GenerateItemOne();
            partitionToProgram.GenerateItemTwo();
            var totalPacketCount = 0;
            foreach (var item in partitionToProgram.Items)
            {
                if (!item.Derived && item.ItemId != 0)
                {
                    var itemToProgram = (DbItem)item;
                    itemToProgram.SetDataToBuffer();
                    var maxItemSize = itemToProgram.BinData.Length;
                    if (maxItemSize != 0)
                    {
                        totalPacketCount += (int)Math.Ceiling((double)maxItemSize / ProjectGlobals.MaxPacketLength);
                    }
                }
            }

            interrogator.ProgressBarStart(totalPacketCount, Resources.Info_ProgrammingRadioCaption);
            var success = ProgramPartition(interrogator, provider, programmingParameters.ProviderForReading, partitionToProgram.DeviceType, true, worker, programmingParameters);
            provider.SetCurrentPartition(oldPartition.DeviceType, oldPartition.PartitionNumber);
            return success;
        }

        /// <summary>
        /// Reads one partition in ASCII form, storing it in Partition for record counts. The
        /// provider's current partition is restored in finally.
        /// </summary>
        public bool ReadPartition(int? partitionSet, IProvider provider, IDbPartition partitionToProgram, Worker worker, IInterrogation interrogator)
        {
            var oldPartition = provider.Partitions.CurrentPartition;
            try
            {
                provider.SetCurrentPartition(partitionToProgram.DeviceType, partitionToProgram.PartitionNumber);
                Partition = partitionToProgram;
                return ReadPartition(interrogator, partitionSet, provider, false, worker);
            }
            finally
            {
                provider.SetCurrentPartition(oldPartition.DeviceType, oldPartition.PartitionNumber);
            }
        }

        #endregion comms helper methods

        #region private methods
        /// <summary>
        /// Get radio feature enabler command in radio format
        /// If enableFeature is true command is "state(0100) featureCode fc" , if its false command is "state(0101) featureCode fc".
        /// </summary>
        /// <param name="enableFeature">
        /// True if feature needs to be enabled
        /// False if feature needs to be disabled
        /// </param>
        /// <param name="featureCodeData">Feature Code to enable</param>
        private string GetFeatureEnablerCommand(bool enableFeature, string featureCodeData)
        {
            // The command is "f", "00" to enable or "01" to disable, then the data and the
            // checksum of everything after "f".
            var commandRaw = (enableFeature ? "00" : "01") + featureCodeData;

            return "f" + commandRaw + GenerateChecksum(commandRaw);
        }

        /// <summary>
        /// Generates the checksum.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns>the checksum for the data the user passed in</returns>
        internal static string GenerateChecksum(string data)
        {
            // Expects an even number of hex digits after trimming. The byte values are summed
            // modulo 256 and the result is the two's complement in two hex digits: "0205" sums to
            // 7 and gives the hex of 249, and a sum of 0 gives "00".
            var checksum = 0;
            var charToConvert = string.Empty;
            data = data.Trim();

            for (int i = 0; i < data.Length; i = i + 2) //ASCII conversion of Hexadecimal numeral
            {
                charToConvert = data.Substring(i, 2);
                checksum = checksum + CommonGlobals.HexToInteger(charToConvert);
            }

            checksum = checksum % 256; //SUM modulo 256 in HEX
            charToConvert = CommonGlobals.ToHex((256 - checksum) % 256, 2);

            return charToConvert;
        }

        #endregion
    }
}
