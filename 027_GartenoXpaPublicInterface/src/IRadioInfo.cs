namespace Garteno.XpaPublicInterface
{
    using System;

    /// <summary>
    /// Summary of radio information and indicates if the interrogation was successful.
    /// </summary>
    public interface IRadioInfo
    {
        /// <summary>
        /// Gets a value indicating whether the interrogation was successful.
        /// </summary>
        bool InterrogationSuccessful { get; }

        /// <summary>
        /// Gets the tier currently in place. E.g. 7. Tier is copied to the programming tier field if required. If this is zero, the tier is unknown.
        /// </summary>
        string ProgTier { get; }

        /// <summary>
        /// Gets the tier currently in place. E.g. A, 7. Tier is copied to the calibrate tier field if required. If this is zero, the tier is unknown.
        /// </summary>
        string CalTier { get; }

        /// <summary>
        /// Gets a detailed tier, including tier and licence information.
        /// </summary>
        string TierName { get; }

        /// <summary>
        /// Gets the model of radio that is sending these values. E.g. T196.
        /// </summary>
        string RadioModel { get; }

        /// <summary>
        /// Gets full software code. E.g. T196-750B1.A00.00.
        /// </summary>
        string SoftwareCode { get; }

        /// <summary>
        /// Gets software version. E.g. A00.
        /// </summary>
        string SoftwareVersion { get; }

        /// <summary>
        /// Gets the schema version we should be working at. If the actual database version is mappable to this then we should be able to enable all software features in this release of the XPA.
        /// </summary>
        string IdealSchemaName { get; }

        /// <summary>
        /// Gets the schema version the radio is actually at.
        /// </summary>
        string ActualSchemaName { get; }

        /// <summary>
        /// Gets schema version we should be working at, in combination with the price plan code, e.g. This is the SICD number. E.g. D0121500.
        /// </summary>
        string CombinedSchemaName { get; }

        /// <summary>
        /// Gets the database version that this license is limited to, e.g. 102, 112.
        /// </summary>
        string DatabaseVersion { get; }

        /// <summary>
        /// Gets database version in combination with the price plan code, e.g. “105-D”.
        /// </summary>
        string CombinedDatabaseVersion { get; }

        /// <summary>
        /// Gets the database version of the calibration partition that this license is limited to, e.g. 102, 112.
        /// </summary>
        string CalibrationDatabaseVersion { get; }

        /// <summary>
        /// Gets calibration database version in combination with the price plan code, e.g. "105-D".
        /// </summary>
        string CombinedCalibrationDatabaseVersion { get; }

        /// <summary>
        /// Gets the harware type number, e.g. 03604(ha)-A59C0080200-R6A.
        /// </summary>
        string HardwareIdString { get; }

        /// <summary>
        /// Gets the revision of the hardware, e.g. "R6A".
        /// </summary>
        string HardwareRevision { get; }

        /// <summary>
        /// Gets the revision of the hardware including the version, e.g. "B1.R6A".
        /// </summary>
        string HardwareRevisionFull { get; }

        /// <summary>
        /// Gets the actual database version (without capablity mapping).
        /// </summary>
        string ActualDatabaseVersion { get; }

        /// <summary>
        /// Gets the actual database version of the calibration partition (without capablity mapping).
        /// </summary>
        string ActualCalibrationDatabaseVersion { get; }

        /// <summary>
        /// Gets the control head of the radio, e.g. LCH/CCH.
        /// </summary>
        string ControlHead { get; }

        /// <summary>
        /// Gets a value indicating whether the connected device is a control head.
        /// </summary>
        bool IsControlHead { get; }

        /// <summary>
        /// Gets a value indicating whether the connected device is a entry level control head.
        /// </summary>
        bool IsEntryLevelControlHead { get; }

        /// <summary>
        /// Gets the RPI version of the device, e.g. 1, 3, 4.
        /// </summary>
        int RPIVersion { get; }

        /// <summary>
        /// Gets the Serial Number.
        /// </summary>
        int SerialNumber { get; }

        /// <summary>
        /// Gets the contents of the Band Description field.
        /// </summary>
        string BandDescription { get; }

        /// <summary>
        /// Gets the Product Code portion of the custom ID number.
        /// </summary>
        string ProductCode { get; }

        /// <summary>
        /// Gets the full product code, includes prefix and postfix.
        /// </summary>
        string ProductCodeFull { get; }

        /// <summary>
        /// Gets the name of the Radio Option.
        /// </summary>
        string RadioOption { get; }

        /// <summary>
        /// Gets the maximum baud rate supported by the cable and the radio.
        /// </summary>
        /// <param name="isBaudRateSupported">A function that checks whether the required baud rate is supported or not.</param>
        /// <returns>The maximum baud rate that can be used to communicate with this device.</returns>
        int GetMaxBaudRate(Func<int, bool> isBaudRateSupported);

        /// <summary>
        /// Gets a value indicating whether external Read/Write protection is enabled on this device.
        /// </summary>
        bool ReadWriteProtectionEnabled { get; }

        /// <summary>
        /// Gets the Band Selection.
        /// </summary>
        int BandValue { get; }

        /// <summary>
        /// Gets the device ID.
        /// </summary>
        int DeviceId { get; }

        /// <summary>
        /// Restore the radio info values for a single address tier.
        /// Call this after the remote transceiver selects the tier operation in the RPI field or the control head operation in the RPI field.
        /// </summary>
        /// <param name="isProgTier">Indicates if the required calibrate tier is the prog tier (true) or the cal tier (false).</param>
        void RectifyConfigData(bool isProgTier);

        /// <summary>
        /// This method checks the TierName and returns whether the tier operation is mobile. Note: This only checks the TierName, and not the radio type.
        /// </summary>
        /// <returns>Returns true if the current prog tier is mobile.</returns>
        bool IsMobileTier();

        /// <summary>
        /// Gets the build date.
        /// </summary>
        DateTime? BuildDate { get; }
    }
}
