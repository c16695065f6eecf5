using System;
using System.Collections.Generic;
using Garteno.DataSchema;
using Garteno.Utilities;
using Tiers.Common;

namespace Tiers.T8200
{
    /// <summary>
    /// Specifies the serial port settings feature module in the provider for serial ports
    /// </summary>
    public interface ISerialPortSettings : IFeatureModule
    {
        #region Location port

        /// <summary>
        /// Transfers the serial settings into a mobile destination provider.
        /// </summary>
        void TransferToMobile(Types.IProvider destProvider);

        /// <summary>
        /// Transfers the serial settings into a portable destination provider.
        /// </summary>
        void TransferToPortable(Types.IProvider destProvider);

        /// <summary>
        /// Runs after the RAP port field has been validated.
        /// </summary>
        void OnRapPortValidated(Types.IProvider provider);

        /// <summary>
        /// Decides whether the port field may take the new enable state. forceAssign defaults to
        /// false.
        /// </summary>
        bool CanEnablePort(Types.ITier tier, string field, dsdbm_enable_t enabledDisabled, bool forceAssign = false);

        /// <summary>
        /// Validate the Rap &amp; Ccdi conflict if TSS 4 or greater provider
        /// </summary>
        /// <param name="tier"></param>
        ValidationResult ValidateCcdiAndLocationPort(Types.ITier tier);
        #endregion Location port

        #region Ccdi port

        /// <summary>
        /// Compatibility check for CCDI PPP; returns a bool result for the destination provider.
        /// </summary>
        bool BackwardsCompatibilityValidateCcdiPpp(Types.ITier tier, Types.IProvider destinationProvider);

        /// <summary>
        /// Reports whether the CCDI serial port options should be enabled.
        /// </summary>
        bool EnableCcdiSerialPortOptions(Types.IProvider provider);

        #endregion Ccdi port

        /// <summary>
        /// Pre program check of RTC sync against the target radio.
        /// </summary>
        ValidationResult PreProgramValidateSyncRtc(Types.IProvider provider, Types.IRadioInfo radioInfo);

        /// <summary>
        /// Reports whether radio logging is configured.
        /// </summary>
        bool IsRadioLoggingConfigured(Types.IProvider provider);

        /// <summary>
        /// Reports whether radio logging is directed to a port.
        /// </summary>
        bool IsRadioLoggingToPort(Types.IProvider provider);

        /// <summary>
        /// Reports whether the port for the given protocol is enabled.
        /// </summary>
        bool IsSerialPortEnabled(Types.IProvider provider, SerialPortProtocol protocol);

        /// <summary>
        /// Reports whether the given protocol supports flow control in this provider.
        /// </summary>
        bool IsFlowControlSupported(Types.IProvider provider, SerialPortProtocol protocol);

        /// <summary>
        /// Returns false to reject the flow control change on the field.
        /// </summary>
        bool IsValidFlowControlChange(Types.ITier tier, string field, hwscom_flowControl_t newFlowValue);

        /// <summary>
        /// Returns false to reject the baud rate change on the field.
        /// </summary>
        bool IsValidBaudRateChange(Types.ITier tier, string field, hwscom_baudRate_t newBaudRate);

        /// <summary>
        /// Returns false to reject the port change on the field.
        /// </summary>
        bool IsValidPortChange(Types.ITier tier, string field, dsdbm_portId_t newPortValue);

        /// <summary>
        /// Compatibility step that makes the RAP link type valid in the new provider.
        /// </summary>
        void BackwardsCompatibilityEnsureRapLinkTypeValid(Types.IProvider newProvider);

        /// <summary>
        /// Forwards compatibility step that repairs an invalid location port assignment, reading
        /// from the source and writing to the destination.
        /// </summary>
        void ForwardsCompatibilityFixInvalidLocationPortAssignment(Types.IProvider sourceProvider, Types.IProvider destinationProvider);

        /// <summary>
        /// Makes the baud rate valid for the portable location port.
        /// </summary>
        void EnsureBaudRateValidForPortableLocation(Types.IProvider provider);

        /// <summary>
        /// Checks the baud rates on all ports of the tier.
        /// </summary>
        void ValidateAllBaudRates(Types.ITier tier);

        /// <summary>
        /// Handles a change of the radio logging destination.
        /// </summary>
        /// <param name="provider">The provider being configured.</param>
        void OnRadioLoggingDestinationChanged(Types.IProvider provider);

        /// <summary>
        /// Compatibility step that renames a field when moving up to version 75.
        /// </summary>
        void BackwardsCompatibilityUpToVersion75RenameField(Types.IProvider sourceProvider, Types.IProvider destinationProvider);

        /// <summary>
        /// Matches ProviderUiidRecordComboItemsHandler, so it can be registered as a combo item
        /// modifier.
        /// </summary>
        void ModifyPortComboItems(Types.IProvider provider, string uiid, int recordNumber, Types.ComboItems comboItems);

        /// <summary>
        /// Ensure the rap connection type is valid.
        /// 
        /// In TSSR-5/TSS2.0: 
        /// <list type="bullet">
        /// <item>For the RAP connection type, the UI must allow the selection of exactly on of: LocPort, Port2, Port3.</item>
        /// <item>Since a port can be disabled in the protocol but still selected in this combo, this validation prevents clients from sending a connection type that doesn't result in the function being enabled in the radio.</item>
        /// </list>
        /// In TSS-V5:
        /// <list type="bullet">
        /// <item>The RAP connection type must allow the selection of one or more of LocPort, Port2, Port3. Features which use RAP (e.g. iDaemon, Voice Annunciations, VRC) then use the enabled ports.</item>
        /// </list>
        /// </summary>
        /// <param name="provider">The provider being configured.</param>
        /// <returns>Invalid status if the port used for RAP is not enabled or port is disabled (depending on if it appears before or after RAPv2). If RAPv2 exists and version is less than TSSR-4, Remote Talkaround must be disabled</returns>
        ValidationResult FinalValidateRapLinkLayerType(Types.IProvider provider);

        #region Map27

        /// <summary>
        /// Gives the serial port field name for RAP or MAP27, whichever applies to the provider.
        /// </summary>
        string RapOrMap27SerialPortFieldName(Types.IProvider provider);
        /// <summary>
        /// Gives the enabled field name for RAP or MAP27, whichever applies to the provider.
        /// </summary>
        string RapOrMap27EnabledFieldName(Types.IProvider provider);
        /// <summary>
        /// Reports whether the RAP or MAP27 serial options should be enabled.
        /// </summary>
        bool EnableRapOrMap27SerialPortOptions(Types.IProvider provider);
        /// <summary>
        /// Reports whether the PPP serial port may be disabled.
        /// </summary>
        bool CanDisablePppSerialPort(Types.IProvider provider);

        #endregion Map27

        #region PPP

        /// <summary>
        /// Reports whether the DSB serial port may be disabled.
        /// </summary>
        bool CanDisableDsbSerialPort(Types.IProvider provider);

        #endregion PPP

        #region PAI75

        /// <summary>
        /// Reports whether PAI serial configuration is available; this depends on whether a DMR
        /// network exists.
        /// </summary>
        bool IsPaiSerialPortConfigurationAvailable(Types.IProvider provider, string uiid, bool dmrNetworkExists);

        #endregion PAI75

        /// <summary>
        /// Names the ports in use whose port id satisfies the predicate.
        /// </summary>
        IEnumerable<string> GetMatchingPortsInUse(Types.IProvider provider, System.Func<dsdbm_portId_t, bool> isMatch);

        /// <summary>
        /// Check whether any of the serial ports handled by this module are using a specific flow control setting
        /// </summary>
        /// <param name="provider">The provider to look for ports in</param>
        /// <param name="flowControl">The flow control setting being searched for</param>
        /// <returns>True if any of the ports are using the flow control setting provided. False otherwise</returns>
        bool IsAnyPortUsingFlowControl(Types.IProvider provider, hwscom_flowControl_t flowControl);

        #region TCP/IP

        /// <summary>
        /// Provided all conditional logic is met, migrates the COM port references from COM ports to TCP/IP.
        /// This step MUST be performed BEFORE any other backwards compatibility steps, because they all may modify an existing TCP/IP COM port reference. This method expects the TCP/IP COM port to just exist.
        /// </summary>
        /// <param name="sourceProvider"></param>
        /// <param name="destProvider"></param>
        void MigrateToTcpIpPorts(Types.IProvider sourceProvider, Types.IProvider destProvider);

        /// <summary>
        /// Ensure that a TCP/IP com port reference is the only one in the source provider. This should happen after the MigrateToTcpIpPorts method, which is used to ensure that
        /// the TCP/IP ports are properly configured. 
        /// </summary>
        /// <param name="sourceProvider">Always the TSS-V5.0 provider</param>
        bool ValidateBackwardsCompatibilityForTcpIpPorts(Types.IProvider sourceProvider);

        #endregion TCP/IP
    }

    /// <summary>
    /// Defines the various enum values the serial port settings can report back on in to handle protocol specification of ports and what can be done with them
    /// </summary>
    public enum SerialPortProtocol
    {
        /// <summary>
        /// Protocols whose ports this module manages. Each ISerialPortData reports one of them.
        /// </summary>
        Location,
        Ccdi,
        Rap,
        Pai,
        RadioLogging,
        Ppp,
        Dsb,
    }
}
