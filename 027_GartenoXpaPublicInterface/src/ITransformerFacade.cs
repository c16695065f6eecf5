namespace Garteno.XpaPublicInterface
{
    using System;
    using System.Collections.Generic;
    using Garteno.Utilities;
    using Garteno.XpaPublicInterface.Mappings;

    /// <summary>
    /// Facade to XPA library.
    /// </summary>
    public interface ITransformerFacade : IDisposable
    {
        /// <summary>
        /// Raised when there is a status update from where going on.
        /// </summary>
        event EventHandler<StatusUpdateEventArgs<string>> StatusUpdate;

        /// <summary>
        /// Raised when a progress ping should occur. The number represents the percent complete to indicate.
        /// </summary>
        event EventHandler<StatusUpdateEventArgs<int>> ProgressPing;

        /// <summary>
        /// Raised when a request to start a progress bar, for a new task that can be indicated using progress pings, occurs.
        /// </summary>
        event EventHandler<EventArgs> ProgressStart;

        /// <summary>
        /// Gets or sets a value indicating whether to reset the radio after reading or programming.
        /// </summary>
        bool ResetAfterReadingOrProgramming { get; set; }

        /// <summary>
        /// Gets or sets the name of the serial port to use when communicating with the radio.
        /// </summary>
        string ComPort { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether safe mode should be used; that is, establishing communications to the radio before creating the data file.
        /// </summary>
        bool SafeMode { get; set; }

        /// <summary>
        /// Gets or sets the baud rate to use during safe mode operation.
        /// </summary>
        int SafeModeBaudRate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to attempt a remote activation/deactivation of the remote transceiver reset for safe mode.
        /// </summary>
        bool TryRapReset { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to log all dialog boxes thrown, or just log those whitelisted for display.
        /// </summary>
        bool LogAllDialogBoxes { get; set; }

        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        string SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to auto-add the remote transceiver if one is not found.
        /// </summary>
        bool AutoAddRadio { get; set; }

        /// <summary>
        /// Creates a radio info. This can be used to intialise the Safe Mode radio info.
        /// </summary>
        /// <param name="actualCalibrationDbVersion">The actual Partition 3 Database Version (This is the real DB value and not the one that updateDatabase15 maps these to for the File Manager).</param>
        /// <param name="calibrationDbVersion">The Partition 3 Database Version (updateDatabase15 maps these to for the File Manager).</param>
        /// <param name="serialNumber">The serial number.</param>
        /// <param name="hardwareId">The hardware id.</param>
        /// <returns>The radio info.</returns>
        IRadioInfo CreateRadioInfo(uint actualCalibrationDbVersion, uint calibrationDbVersion, string serialNumber, string hardwareId);

        /// <summary>
        /// Resets the radio.
        /// </summary>
        void ResetRadio();

        /// <summary>
        /// Reads configuration from the radio and saves it to a cache for editing.
        /// </summary>
        void Read();

        /// <summary>
        /// Sends the configuration in the cache to the radio.
        /// </summary>
        void Program();

        /// <summary>
        /// Gets all information necessary to decide if reading/programming/loading/etc is possible and of the tier currently running on the radio.
        /// </summary>
        /// <returns>The information.</returns>
        IRadioInfo Interrogate();

        /// <summary>
        /// Gets all information necessary to decide if reading/programming/loading/etc is possible and of the tier currently running on the radio.
        /// </summary>
        /// <param name="changeTierAfterInterrogate">Indicates whether the tier should change after the interrogation (true), or only after the interrogation (false).</param>
        /// <returns>The information.</returns>
        IRadioInfo Interrogate(bool changeTierAfterInterrogate);

        /// <summary>
        /// Gets all information necessary to decide if reading/programming/loading/etc is possible and of the tier currently running on the radio.
        /// </summary>
        /// <returns>A collection of all devices connected, or a collection containing the remote transceiver if no devices are connected, otherwise a collection containing radio info representing an unsuccessful interrogation.</returns>
        IEnumerable<IRadioInfo> InterrogateDevices();

        /// <summary>
        /// Gets all information necessary to decide if reading/programming/loading/etc is possible and of the tier currently running on the radio.
        /// </summary>
        /// <param name="changeTierAfterInterrogate">Indicates whether the tier should change after the interrogation (true), or only after the interrogation (false).</param>
        /// <returns>A collection of all devices connected, or a collection containing the remote transceiver if no devices are connected, otherwise a collection containing radio info representing an unsuccessful interrogation.</returns>
        IEnumerable<IRadioInfo> InterrogateDevices(bool changeTierAfterInterrogate);

        /// <summary>
        /// Gets the name of the name of the frequency band.
        /// </summary>
        /// <returns>The name of the name of the frequency band.</returns>
        string GetFrequencyBandName();

        /// <summary>
        /// Loads a file into memory.
        /// </summary>
        /// <param name="fileName">The name of the file to load.</param>
        /// <param name="password">The password of the ICF to load. This is ignored if the file is not an ICF.</param>
        void LoadFile(string fileName, string password);

        /// <summary>
        /// Saves a file from memory.
        /// </summary>
        /// <param name="fileName">The file name to save.</param>
        void SaveFile(string fileName);

        /// <summary>
        /// Saves the loaded memory area as a file with a particular database version.
        /// </summary>
        /// <param name="fileName">The file name to save.</param>
        /// <param name="dbVersion">The database version to save at.</param>
        void SaveFileAtDbVersion(string fileName, string dbVersion);

        /// <summary>
        /// Gets a field value.
        /// </summary>
        /// <param name="uiid">The UIID of the field.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <returns>String representation of the value.</returns>
        string GetValue(string uiid, int recordNumber);

        /// <summary>
        /// Sets a field value.
        /// </summary>
        /// <param name="uiid">The UIID of the field.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>True if the set was successful, false if a value is not found for the given enum value.</returns>
        bool SetValue(string uiid, int recordNumber, int value);

        /// <summary>
        /// Sets a field value.
        /// </summary>
        /// <param name="uiid">The UIID of the field.</param>
        /// <param name="recordNumber">The record number.</param>
        /// <param name="value">The value to set.</param>
        /// <returns>True if the set was successful, false if a value is not found for the given enum value.</returns>
        bool SetValue(string uiid, int recordNumber, string value);

        /// <summary>
        /// Sets the values.
        /// </summary>
        /// <param name="values">The fields and the values newly assigned to them.</param>
        /// <param name="setDisabledFields">True to set the value of disabled fields.</param>
        /// <returns>A collection of failed writes.</returns>
        IEnumerable<ISetMappedValueResult> SetMappedValues(IEnumerable<MappedValue> values, bool setDisabledFields = false);

        /// <summary>
        /// Gets the assembly partition values based on the band value in the radio.
        /// </summary>
        /// <returns>Collection of fields and their value.</returns>
        IEnumerable<MappedValue> GetRadioAssemblyPartitionValues();

        /// <summary>
        /// Gets a value indicating whether a field exists or not.
        /// </summary>
        /// <param name="uiid">The UIID of the field to look for.</param>
        /// <returns>True if the field exists, false if it does not.</returns>
        bool DoesFieldExist(string uiid);

        /// <summary>
        /// Gets the record count of a particular field.
        /// </summary>
        /// <param name="uiid">The UIID of the field to look for.</param>
        /// <returns>A value greater than 0 if the field exists, 0 if the field does not exist, but should, -1 if the field exists but contains no records.</returns>
        int GetRecordCount(string uiid);

        /// <summary>
        /// Returns the data source file extension. .dat for DB 1.5x and .xml for DB 2.0+.
        /// </summary>
        /// <returns>The data source file extension.</returns>
        string GetDataFileExtension();

        /// <summary>
        /// Raised when a certain dialog box needs to ask for something from the user, should the calling application not turn these off using various application flags.
        /// </summary>
        event EventHandler<InputRequiredEventArgs> InputRequired;

        /// <summary>
        /// Raised when the devices to complete a read have not yet been selected.
        /// </summary>
        event EventHandler<SelectDevicesEventArgs> SelectDevices;

        /// <summary>
        /// Enables Software features in the radio, from a directory containing all the features.
        /// </summary>
        /// <param name="path">Path the radio will look for features in.</param>
        /// <param name="continueAfterError">Indicates if the call should continue to process features after a failure in one of the features.</param>
        /// <returns>Result of the operation.</returns>
        ValidationResult EnableFeatures(string path, bool continueAfterError = false);

        /// <summary>
        /// Reads all enabled software features in the radio.
        /// </summary>
        /// <returns>List of all enabled software features in the radio.</returns>
        IEnumerable<ISoftwareFeatureEnabler> ReadEnabledFeatures(out int serialNumber);

        /// <summary>
        /// Reads all software features in the radio.
        /// </summary>
        /// <returns>List of all software features in the radio.</returns>
        IEnumerable<ISoftwareFeatureEnabler> ReadAllFeatures(out int serialNumber);

        /// <summary>
        /// Returns the field definitions for a uiid or a field id.
        /// </summary>
        /// <param name="uiidOrFieldId">UIID or field id to search for.</param>
        /// <param name="databaseVersion">An actual (not mapped) version of the database to search with.</param>
        /// <returns>Field definitions for a field across all database versions.</returns>
        IEnumerable<FieldDefinition> GetFieldDefinitionsByUiidOrFieldId(string uiidOrFieldId, string databaseVersion);

        /// <summary>
        /// Gets the read-only (safemode) items for a given DB version.
        /// </summary>
        /// <param name="databaseVersion">Database version.</param>
        /// <returns>The read-only items for the requested DB version.</returns>
        IEnumerable<ItemDefinition> GetReadOnlyItemDefinitions(string databaseVersion);

        /// <summary>
        /// Read radio and save the configuration in the loaded set to a file at the actual database version.
        /// </summary>
        /// <param name="filePath">The path of the file to save at.</param>
        /// <returns>True if actual save DB version differs from radio DB version, otherwise false.</returns>
        bool ReadRadioAndSaveAtRadioVersion(string filePath);

        /// <summary>
        /// Gets the binary feature licence code for a feature licence key.
        /// </summary>
        /// <param name="featureLicenseKey">The feature licence key.</param>
        /// <returns>The binary feature licence code.</returns>
        IEnumerable<byte> GetBinaryFeatureLicenseCode(string[] featureLicenseKey);

        /// <summary>
        /// Sets the system key file directory. If never called, or path is null or empty the directory specified in datfileloc.dat is used.
        /// </summary>
        /// <param name="directory">The directory to look in for a system key file.</param>
        void SetSystemKeyFileDirectory(string directory);

        /// <summary>
        /// Indicates if calibration write is request when a Prog is triggered.
        /// </summary>
        /// <returns>True if calibration write is required when a Prog is triggered otherwise false.</returns>
        bool IsCalibrationWriteRequired();

        /// <summary>
        /// Indicates if calibration write is request when a Prog is triggered based on the given radio info.
        /// </summary>
        /// <returns>True if calibration write is required when a Prog is triggered otherwise false.</returns>
        /// <param name="radioInfo">The radio information to use.</param>
        bool IsCalibrationWriteRequired(IRadioInfo radioInfo);

        /// <summary>
        /// Resets the decoded record values from the the config data.
        /// </summary>
        /// <param name="configData">Radio info to restore to decoded record values.</param>
        void OverrideLastDecodedConfigData(IRadioInfo configData);

        /// <summary>
        /// Determines which options are required based on the data found on the TerminalOperation partition.
        /// </summary>
        /// <param name="radioInfo">The radio information to use to determine what options are required.</param>
        /// <returns>Required options.</returns>
        IEnumerable<IFeature> GetRequiredFeatures(IRadioInfo radioInfo);

        /// <summary>
        /// Gets all available software features in the given folder, filtering them to match the provided radio info.
        /// </summary>
        /// <param name="featurePath">The path to search for features in.</param>
        /// <param name="radioInfo">The radio information to use.</param>
        /// <returns>List of all available software features in the given folder, filtered by radio info.</returns>
        IEnumerable<ISoftwareFeatureEnabler> GetAvailableFeatures(string featurePath, IRadioInfo radioInfo);
    }
}
