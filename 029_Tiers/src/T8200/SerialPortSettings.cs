/*
 * Manages which physical or virtual port each serial protocol (CCDI, Location, RAP/MAP27, PPP,
 * DSB, PAI, radio logging) uses, and guards the enable, port, baud rate and flow-control choices a
 * user makes for them. GetPortData wraps the provider's tables in one ISerialPortData per protocol
 * and caches them per provider instance, so nearly every public method reads and writes the
 * protocols through that shared dictionary. UI hooks (CanEnablePort, IsValidPortChange,
 * IsValidBaudRateChange, IsValidFlowControlChange) check a requested change against the other
 * protocols, notify the user and sometimes adjust related fields as a side effect. The Transfer
 * and BackwardsCompatibility methods rewrite port assignments when a configuration moves between
 * mobile, portable or older database layouts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources.Properties;
using Tiers.Common;
using Types;
using XpaCore;

namespace Tiers.T8200
{
    /// <summary>
    /// Implements both the serial-port query interface and a feature module, so Initialize must run
    /// for the compatibility checks to be hooked into the tier.
    /// </summary>
    public class SerialPortSettings : ISerialPortSettings, IFeatureModule
    {
        /// <summary>
        /// Shared helper that checks a field's value against what the destination provider
        /// supports; used only by the two compatibility callbacks.
        /// </summary>
        private readonly ICommonBackwardsCompatibility _backwardsCompatibility;
        /// <summary>
        /// Per-protocol wrappers built by GetPortData; valid only for the provider held in
        /// _lastProvider.
        /// </summary>
        private IDictionary<SerialPortProtocol, ISerialPortData> _portData;
        /// <summary>
        /// Provider instance the cached _portData was built from; compared by reference to decide
        /// when to rebuild.
        /// </summary>
        private IProvider _lastProvider;

        /// <summary>
        /// Essential TCP/IP ports, that are not tied to any other functionality that TSS uses. It is expected that the customer
        /// will enable and configure these ports if they want TCP/IP support.
        /// </summary>
        private static readonly dsdbm_portId_t[] _tcpIpPorts =
        {
            dsdbm_portId_t.DSDBM_PORT_TCPIP_A,
            dsdbm_portId_t.DSDBM_PORT_TCPIP_B  
        };

        #region Feature Module Methods

        /// <summary>
        /// The compatibility helper is injected rather than created here, so callers control which
        /// checks it applies.
        /// </summary>
        public SerialPortSettings(ICommonBackwardsCompatibility backwardsCompatibility)
        {
            _backwardsCompatibility = backwardsCompatibility;
        }

        /// <summary>
        /// Registers the DSB check and the port-support check for both portable and mobile DMR
        /// tiers, each pair under the same numeric key passed to RegisterBackwardsCompatibility.
        /// </summary>
        public void Initialize(ITierHooks tierHooks)
        {
            tierHooks.RegisterBackwardsCompatibility(TierType.PortableDmr, 302, BackwardsCompatibilityCheckDsbDisabled);
            tierHooks.RegisterBackwardsCompatibility(TierType.MobileDmr, 302, BackwardsCompatibilityCheckDsbDisabled);
            tierHooks.RegisterBackwardsCompatibility(TierType.PortableDmr, 320, BackwardsCompatibilityCheckPortSupported);
            tierHooks.RegisterBackwardsCompatibility(TierType.MobileDmr, 320, BackwardsCompatibilityCheckPortSupported);
        }

        /// <summary>
        /// Succeeds only when the DSB serial-port-enabled field is not set; the form name passed
        /// for the message depends on whether the provider is DMR.
        /// </summary>
        private bool BackwardsCompatibilityCheckDsbDisabled(IProvider provider)
        {
            return _backwardsCompatibility.EnsureFieldNotSet(provider, "DSDBM_DSB_SERIAL_PORT_ENABLED", provider.IsDmr() ? Resources.FormName_usrctlDMRSerialProtocol : Resources.FormName_usrctlGartenoRadioAPI9400);
        }

        /// <summary>
        /// Walks every protocol of the destination provider and fails on the first enabled one
        /// whose port value is not among the enum values the destination supports. Disabled
        /// protocols are skipped, so a stale port value on a disabled protocol never blocks the
        /// transfer. Calling GetPortData here replaces the cache with the destination provider's
        /// data.
        /// </summary>
        private bool BackwardsCompatibilityCheckPortSupported(IProvider sourceProvider, IProvider destProvider)
        {
            foreach (ISerialPortData portData in GetPortData(destProvider).Values)
            {
                if (portData.IsEnabled && !_backwardsCompatibility.EnsureEnumValuesSupported(sourceProvider, destProvider, portData.PortUiid, portData.Name))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion Feature Module Methods

        /// <summary>
        /// TCP/IP ports get a composed label from the TCP/IP ports table; any other port uses the
        /// display string of the given field's enum entry.
        /// </summary>
        private string LookupPortString(IProvider provider, string uiid, dsdbm_portId_t portValue)
        {
            return IsTcpIpPort(portValue) ? GetTcpIpPortName(provider, portValue) : provider.Field(uiid).GetEnumString((int) portValue);
        }

        /// <summary>
        /// Maps a flow-control field UIID to its protocol. The three CCDI flow fields (CM, TM, HSD)
        /// are compared case-insensitively after ToUpperInvariant and all map to CCDI; any other
        /// UIID must match some protocol's FlowControlUiid exactly, or First throws
        /// InvalidOperationException.
        /// </summary>
        private ISerialPortData LookupPortFromFlowControl(IDictionary<SerialPortProtocol, ISerialPortData> portData, string flowControlField)
        {
            string upperCaseFlowControl = flowControlField.ToUpperInvariant();
            if (upperCaseFlowControl == "DATATMFLOWCONTROL" || upperCaseFlowControl == "DATACMFLOWCONTROL" || upperCaseFlowControl == "DATAHSDFLOWCONTROL")
            {
                // ensure that hardware flow control on CCDI port is validated properly
                return portData[SerialPortProtocol.Ccdi];
            }
            else
            {
                return portData.Values.First(p => p.FlowControlUiid == flowControlField);
            }
        }

        /// <summary>
        /// Public entry that builds or reuses the cached port data for the provider and checks the
        /// named protocol's wrapper against all others.
        /// </summary>
        internal ValidationResult IsPortFree(IProvider provider, SerialPortProtocol protocol, dsdbm_portId_t newSerialPort)
        {
            IDictionary<SerialPortProtocol, ISerialPortData> portData = GetPortData(provider);
            return IsPortFree(portData, portData[protocol], newSerialPort);
        }

        /// <summary>
        /// A port counts as free when no protocol outside the target's ProtocolsToIgnore is
        /// currently using it. On a clash the failure message is the other protocol's name, which
        /// callers show or collect. Example: if Location is already on REAR and CCDI asks for REAR,
        /// the result is Failure carrying the Location display name, unless Location is in CCDI's
        /// ignore list.
        /// </summary>
        private ValidationResult IsPortFree(IDictionary<SerialPortProtocol, ISerialPortData> portData, ISerialPortData port, dsdbm_portId_t newSerialPort)
        {
            if (IsDsbPort(newSerialPort))
            {
                // DSB port can be assigned to multiple protocols
                return ValidationResult.Success();
            }

            // Except also removes duplicates, so each remaining protocol key is checked once.
            foreach (SerialPortProtocol portDataProtocol in portData.Keys.Except(port.ProtocolsToIgnore))
            {
                ISerialPortData otherPort = portData[portDataProtocol];
                if (otherPort.IsUsingPort(newSerialPort))
                {
                    return ValidationResult.Failure(otherPort.Name);
                }
            }

            return ValidationResult.Success();
        }

        /// <summary>
        /// Applies only to radios whose product code starts with "TPDB2"; a null product code
        /// passes. It fails only when the GPS serial port is enabled, the clock is shown on the UI
        /// and syncing the clock from GPS is off, and the message names all three fields by their
        /// labels.
        /// </summary>
        public virtual ValidationResult PreProgramValidateSyncRtc(IProvider provider, IRadioInfo radioInfo)
        {
            if (radioInfo.ProductCode == null || !radioInfo.ProductCode.StartsWith("TPDB2"))
            {
                return ValidationResult.Success();
            }

            DSDBM_GPS gpsTable = provider.Torso().DSDBM_GPS;
            // Only record 1 of the GPS table is read; the other checks use record 1 of their
            // tables too.
            DSDBM_GPSRow gpsData = gpsTable[1];
            if (!gpsData.DSDBM_GPS_SERIAL_PORT_ENABLED.ToBool())
            {
                return ValidationResult.Success();
            }

            var uiTable = provider.Head().DSDBM_UI;
            if (!uiTable[1].DSDBM_CLOCK_ENABLED.ToBool())
            {
                // Clock not displayed on TPDB2 UI, no need to error out.
                return ValidationResult.Success();
            }
            
            if (gpsData.DSDBM_SYNC_CLOCK_FROM_GPS.ToBool())
            {
                return ValidationResult.Success();
            }

            // Labels are read from the table schema, not the row, so the message matches the UI
            // captions.
            string locationPortLabel = gpsTable.DSDBM_GPS_SERIAL_PORT_ENABLED.GetFieldLabel();
            string syncRtcLabel = gpsTable.DSDBM_SYNC_CLOCK_FROM_GPS.GetFieldLabel();
            string showClockLabel = uiTable.DSDBM_CLOCK_ENABLED.GetFieldLabel();

            return ValidationResult.Failure(string.Format(Resources.SyncRtcMustBeOnForTpdb2, syncRtcLabel, locationPortLabel, showClockLabel));
        }
        
        /// <summary>
        /// Reassigns ports for a transfer to a mobile radio. Enabled protocols run in protocol enum
        /// order; each keeps its current port if the destination's port combo offers it, otherwise
        /// takes the next unused entry from FRONT, REAR, MIC, and is disabled once those run out.
        /// Example: CCDI on an offered port keeps it, Location on a port not offered takes FRONT,
        /// PPP then takes REAR. RAP shares CCDI's port when both were enabled at the start.
        /// </summary>
        public virtual void TransferToMobile(IProvider destProvider)
        {
            var portData = GetPortData(destProvider);
            ISerialPortData ccdi = portData[SerialPortProtocol.Ccdi];
            ISerialPortData rap = portData[SerialPortProtocol.Rap];
            var allSerialPorts = portData.Values.OrderBy(p => p.Protocol).ToList();
            var enabledSerialPorts = allSerialPorts.Where(p => p.IsEnabled).ToList(); // keep in same order as they appear in GetAllData to meet customers expectations
            // Captured before any reassignment, so later changes to either enabled flag do not
            // alter how RAP is handled in the loop.
            bool ccdiAndRapUsingSamePort = ccdi.IsEnabled && rap.IsEnabled;

            // Up to 3 ports available: Micro, Front, Rear.
            // It could be possible to have just Front enabled, which would miss PPP
            // in this method. we don't want this, we want PPP to be the first to 
            // move to an available port.
            var dataPortEnumBuilder = new List<dsdbm_portId_t>
            {
                dsdbm_portId_t.DSDBM_PORT_FRONT,
                dsdbm_portId_t.DSDBM_PORT_REAR,
                dsdbm_portId_t.DSDBM_PORT_MIC
            };

            foreach (ISerialPortData port in enabledSerialPorts)
            {
                // Check what ports are already in use (they could have been assigned from a Torso source provider).
                // If in use by a different protocol then remove it from available ports.
                if (destProvider.Field(port.PortUiid).ComboIndexValues.Contains((int)port.Port))
                {
                    // Remove is harmless when the kept port is not in the pool, for example an ACC
                    // or virtual port the destination accepts.
                    dataPortEnumBuilder.Remove(port.Port);
                }
                else
                {
                    if (!dataPortEnumBuilder.Any())
                    {
                        port.IsEnabled = false;
                    }
                    else if (ccdiAndRapUsingSamePort && port.Protocol == SerialPortProtocol.Rap)
                    {
                        // Because both ccdi and rap are using the same port, we need to ensure 
                        // that they migrate to the ports. This should allow migrations for 
                        // rap and ccdi devices from mobile to mobile
                        rap.Port = ccdi.Port;
                    }
                    else
                    {
                        // Pool order is FRONT, REAR, MIC, so FRONT is handed out first.
                        dsdbm_portId_t selectedPortValue = dataPortEnumBuilder.First();
                        port.Port = selectedPortValue;
                        dataPortEnumBuilder.Remove(selectedPortValue);
                    }
                }
            }

            // Disable all ports that aren't enabled, to ensure that they don't block enabled ports
            // from being migrated to mobile
            foreach (ISerialPortData port in allSerialPorts.Where(p => !p.IsEnabled))
            {
                // Reset runs after the loop so ports freed by disabled protocols are not claimed
                // during reassignment.
                port.ResetPortToDefault();
            }
        }

        /// <summary>
        /// Reassigns ports for a transfer to a portable radio. If PPP is enabled, TCP/IP ports are
        /// treated as the virtual ports; otherwise if DSB is enabled, the DSB port is; with
        /// neither, any virtual port counts as invalid. Location is placed first, then the
        /// remaining protocols share at most the ACC port, with those left over disabled. Disabled
        /// protocols are then reset, RAP is re-enabled when it shared a port with a still-enabled
        /// CCDI, and the GPS baud rate is adjusted for ACC.
        /// </summary>
        public virtual void TransferToPortable(IProvider destProvider)
        {
            // Ensure that the stale Location port is never use
            var portData = GetPortData(destProvider);
            ISerialPortData location = portData[SerialPortProtocol.Location];
            ISerialPortData ccdi = portData[SerialPortProtocol.Ccdi];
            ISerialPortData rap = portData[SerialPortProtocol.Rap];
            ISerialPortData ppp = portData[SerialPortProtocol.Ppp];
            ISerialPortData dsb = portData[SerialPortProtocol.Dsb];
            var allSerialPorts = portData.Values.OrderBy(p => p.Protocol).ToList();
            // Location is handled separately by ProcessLocationPort, so it is excluded from the
            // list given to ProcessPorts.
            var allSerialPortsExceptLocation = allSerialPorts.Except(new[] {location}).ToList();
            var enabledSerialPorts = allSerialPorts.Where(p => p.IsEnabled).ToList(); // keep in same order as they appear in GetAllData to meet customers expectations
            bool ccdiAndRapUsingSamePort = ccdi.IsEnabled && rap.IsEnabled;
            // TPD destinations put Location on REAR instead of ACC, which leaves ACC free for
            // another protocol.
            var isTpd = destProvider.IsTpd();

            if (ppp.IsEnabled)
            {
                // PPP wins when both PPP and DSB are enabled; DSB is then treated like any other
                // protocol and can be moved or disabled.
                ProcessVirtualPorts(ppp, location, IsTcpIpPort, enabledSerialPorts, allSerialPortsExceptLocation, isTpd);
            }
            else if (dsb.IsEnabled)
            {
                ProcessVirtualPorts(dsb, location, IsDsbPort, enabledSerialPorts, allSerialPortsExceptLocation, isTpd);
            }
            else
            {
                // Process no virtual ports, because none are enabled. This leaves all the Non Virtual protocols
                bool accAvailable = ProcessLocationPort(location, IsVirtualPort, isTpd);
                ProcessPorts(allSerialPortsExceptLocation, IsVirtualPort, accAvailable, false);
            }

            // Disable all ports that aren't enabled, to ensure that they don't block enabled ports
            // from being migrated to mobile
            foreach (ISerialPortData port in allSerialPorts.Where(p => !p.IsEnabled))
            {
                port.ResetPortToDefault();
            }

            // ProcessPorts can disable RAP when ACC is already taken; this restores it because it
            // shared a port with CCDI before the transfer.
            if (ccdiAndRapUsingSamePort && ccdi.IsEnabled)
            {
                rap.IsEnabled = true;
            }

            EnsureBaudRateValidForPortableLocation(destProvider);
        }

        /// <summary>
        /// Processes ports that don't support Virtual ports, but the Virtual ports exist.
        /// Virtual ports are TCP/IP and DSB
        /// </summary>
        private static void ProcessVirtualPorts(
            ISerialPortData virtualHostPort,
            ISerialPortData locationPort,
            Func<dsdbm_portId_t, bool> isVirtualPortMatch,
            List<ISerialPortData> enabledPorts,
            List<ISerialPortData> allPortsExceptLocation,
            bool isTpd)
        {
            // Enabled protocols that sit on a port the predicate calls virtual.
            var virtualEnabledPorts = enabledPorts.Where(p => isVirtualPortMatch(p.Port)).ToArray();
            // True when every enabled protocol but one is on a virtual port. Example: PPP plus two
            // others enabled, both others on TCP/IP ports: 2 == 3 - 1, so only the host protocol
            // is reset to its default port and nothing else moves, Location included.
            if (virtualEnabledPorts.Length == enabledPorts.Count - 1)
            {
                // All the enabled ports are using the Virtual port
                // It doesn't have to be an actual Virtual port, can just be the Ppp port.
                virtualHostPort.ResetPortToDefault();
                return;
            }

            // Process the Location port, because normally pretend that the protocol is using the Virtual Port
            // This trickery allows remaining protocols to be moved to ports irrelevant of their current port.
            bool accAvailable = ProcessLocationPort(locationPort, isVirtualPortMatch, isTpd);

            // ACC is given to the host protocol so the protocols on virtual ports still have a
            // host. The remaining enabled protocols not on a virtual port are then disabled, since
            // ProcessPorts receives accAvailable false.
            if (accAvailable && virtualEnabledPorts.Length > 0)
            {
                // At least one port is enabled and using a Virtual Port, and the ACC is available
                // So, we just use the ACC port, keep the virtual enabled

                virtualHostPort.Port = dsdbm_portId_t.DSDBM_PORT_ACC;

                // Process all the remaining ports to remove all virtual ports, and move ACC to ensure there are no ports
                // left using the virtual port
                ProcessPorts(allPortsExceptLocation.Except(new[] { virtualHostPort }).ToList(), isVirtualPortMatch, false, true);
            }
            else
            {
                // With ACC already taken by Location, or no protocol on a virtual port, the first
                // enabled protocol in the list takes ACC if it is still free and the rest are
                // disabled, whatever port they were on.
                ProcessPorts(allPortsExceptLocation, isVirtualPortMatch, accAvailable, false);
            }
        }

        /// <summary>
        /// Validates that the location port is inappropriately set to a Virtual port
        /// </summary>
        /// <returns>a flag representing the availability of the ACC port</returns>
        private static bool ProcessLocationPort(ISerialPortData locationPort, Func<dsdbm_portId_t, bool> isVirtualPortMatch, bool isTpd)
        {
            bool accAvailable = true;
            if (locationPort.IsEnabled && !isVirtualPortMatch(locationPort.Port))
            {
                if (isTpd)
                {
                    // If we are transferring to a TPD device, set to the rear port.
                    locationPort.Port = dsdbm_portId_t.DSDBM_PORT_REAR;
                }
                else
                {
                    // Otherwise set it to the ACC port.
                    // But, also say that the ACC port is no longer available.
                    locationPort.Port = dsdbm_portId_t.DSDBM_PORT_ACC;
                    accAvailable = false;
                }
            }

            return accAvailable;
        }

        /// <summary>
        /// Move all the given ports to ACC or disable if none left
        /// </summary>
        /// <param name="ports">ports to move</param>
        /// <param name="isVirtualPortMatch">function to filter match Virtual ports</param>
        /// <param name="accAvailable">flag determining availability of ACC port</param>
        /// <param name="virtualEnabled">flag overriding determining whether a Virtual Port can be used</param>
        private static void ProcessPorts(IEnumerable<ISerialPortData> ports, Func<dsdbm_portId_t, bool> isVirtualPortMatch, bool accAvailable, bool virtualEnabled)
        {
            foreach (ISerialPortData port in ports)
            {
                // Disabled protocols neither consume ACC nor change.
                if (!port.IsEnabled)
                {
                    continue;
                }

                if (virtualEnabled && isVirtualPortMatch(port.Port))
                {
                    // Leave virtual port alone if virtual ports are enabled
                }
                else if (accAvailable)
                {
                    port.Port = dsdbm_portId_t.DSDBM_PORT_ACC;
                    accAvailable = false;
                }
                else
                {
                    port.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the seven protocol wrappers only when no cache exists or a different provider
        /// instance is passed; passing the same instance again returns the existing wrappers.
        /// Interface operands make the != a reference comparison. ToDictionary keys by Protocol and
        /// would throw if a protocol appeared twice, so each protocol is listed once.
        /// </summary>
        private IDictionary<SerialPortProtocol, ISerialPortData> GetPortData(IProvider provider)
        {
            if (_portData == null || _lastProvider != provider)
            {
                DSDBM_DATA dataTable = provider.Torso().DSDBM_DATA;
                DSDBM_GPS gpsTable = provider.Torso().DSDBM_GPS;
                DSDBM_PPP pppTable = provider.Torso().DSDBM_PPP;
                DSDBM_MPT_DIAGNOSTICS diagnosticsTable = provider.Torso().DSDBM_MPT_DIAGNOSTICS;

                // Order in this array does not matter for callers that sort by Protocol; it only
                // decides dictionary insertion order.
                _portData = new[]
                {
                    CreateSerialPortData(SerialPortProtocol.Ccdi, Resources.Ccdi, dataTable, r => r.DSDBM_DATA_CCDI_ENABLED, r => r.DSDBM_DATA_CCDI_PORT, null, dataTable.DSDBM_DATA_CCDI_PORT?.FieldName),
                    CreateSerialPortData(SerialPortProtocol.Location, Resources.Location, gpsTable, r => r.DSDBM_GPS_SERIAL_PORT_ENABLED, r => r.DSDBM_GPS_SERIAL_PORT, null, gpsTable.DSDBM_GPS_SERIAL_PORT?.FieldName),
                    CreateSerialPortData(SerialPortProtocol.Rap, RapOrMap27ProtocolName(provider), dataTable, RapOrMap27EnabledFieldName(provider), RapOrMap27SerialPortFieldName(provider)),
                    CreateSerialPortData(SerialPortProtocol.Ppp, Resources.Ppp, pppTable, r => r.DSDBM_PPP_SERIAL_PORT_ENABLED, r => r.DSDBM_PPP_SERIAL_PORT, r => r.DSDBM_PPP_SERIAL_PORT_FLOW_CONTROL),
                    CreateSerialPortData(SerialPortProtocol.Dsb, Resources.Dsb, dataTable, r => r.DSDBM_DSB_SERIAL_PORT_ENABLED, r => r.DSDBM_DSB_SERIAL_PORT, r => r.DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL),
                    CreateSerialPortData(SerialPortProtocol.Pai, Resources.Pai, diagnosticsTable, r => r.DSDBM_MPT_DIAGNOSTICS_PAI, r => r.DSDBM_DMR_DIAG_PAI_SERIAL_PORT, null),
                    CreateSerialPortData(SerialPortProtocol.RadioLogging, Resources.RadioLogging, dataTable, r => r.DSDBM_RADIO_LOGGING_DESTINATION, r => r.DSDBM_RADIO_LOGGING_PORT),
                }.ToDictionary(p => p.Protocol);
                // Set after the dictionary is built, so a throw during construction leaves the old
                // cache and provider pair together.
                _lastProvider = provider;
            }

            return _portData;
        }

        /// <summary>
        /// Builds a wrapper for a table whose enable field is a dsdbm_enable_t, converting to and
        /// from bool with ToBool and ToEnable. A null flow-control selector means the protocol has
        /// no flow-control field here, and the optional portFieldName is forwarded as a named
        /// argument.
        /// </summary>
        private ISerialPortData CreateSerialPortData<T>(
            SerialPortProtocol protocol,
            string name,
            DataSchemaItem<T> item,
            Expression<Func<T, dsdbm_enable_t>> getEnabled,
            Expression<Func<T, dsdbm_portId_t>> getPort,
            Expression<Func<T, hwscom_flowControl_t>> getFlowControl,
            string portFieldName = null)
            where T : Row, new()
        {
            return new SerialPortData<T, dsdbm_enable_t>(
                protocol,
                name,
                item,
                getEnabled,
                getPort,
                getFlowControl,
                v => v.ToBool(),
                v => v.ToEnable(),
                portFieldName: portFieldName);
        }

        /// <summary>
        /// Radio logging has no plain enable field: it counts as enabled only when its destination
        /// is SERIAL_PORT, and enabling or disabling writes SERIAL_PORT or OFF. No flow-control
        /// selector is given.
        /// </summary>
        private ISerialPortData CreateSerialPortData<T>(
            SerialPortProtocol protocol,
            string name,
            DataSchemaItem<T> item,
            Expression<Func<T, dsdbm_radioLoggingDestination_t>> getEnabled,
            Expression<Func<T, dsdbm_portId_t>> getPort)
            where T : Row, new()
        {
            return new SerialPortData<T, dsdbm_radioLoggingDestination_t>(
                protocol,
                name,
                item,
                getEnabled,
                getPort,
                null,
                v => v == dsdbm_radioLoggingDestination_t.DSDBM_RADIO_LOGGING_SERIAL_PORT,
                v => v ? dsdbm_radioLoggingDestination_t.DSDBM_RADIO_LOGGING_SERIAL_PORT : dsdbm_radioLoggingDestination_t.DSDBM_RADIO_LOGGING_OFF);
        }

        /// <summary>
        /// Overload for RAP/MAP27, whose field names differ by schema, so the fields are passed by
        /// name and all three expression selectors are null.
        /// </summary>
        private ISerialPortData CreateSerialPortData<T>(
            SerialPortProtocol protocol,
            string name,
            DataSchemaItem<T> item,
            string enabledFieldName,
            string portFieldName) where T : Row, new()
        {
            return new SerialPortData<T, dsdbm_enable_t>(
                protocol,
                name,
                item,
                null,
                null,
                null,
                v => v.ToBool(),
                v => v.ToEnable(),
                enabledFieldName,
                portFieldName);
        }

        /// <summary>
        /// Rejects permit-repeater operations combined with Location or CCDI on port value 1. The
        /// item indices and field names are used as they stand, and each field is compared as a
        /// long with 1. Location is checked first, so only its message is returned when both
        /// conflicts exist.
        /// </summary>
        public ValidationResult ValidateCcdiAndLocationPort(ITier tier)
        {
            if (tier.CurrentProvider.Items[69].Fields["DSDBM_GPS_SERIAL_PORT_ENABLED"].get_ValueLong() == 0x01 &&
                tier.CurrentProvider.Items[69].Fields["GPSSerialPort"].get_ValueLong() == 0x01 &&
                tier.CurrentProvider.Items[34].Fields["DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS"].get_ValueLong() == 0x01)
            {
                return Result.Failure(Resources.CannotHavePermitRepeaterOperationsEnabledAndLocationPortSetToAuxAtTheSameTime);
            }
            if (tier.CurrentProvider.Items[9].Fields["DSDBM_DATA_CCDI_ENABLED"].get_ValueLong() == 0x01 &&
                tier.CurrentProvider.Items[9].Fields["DataCCDIPort"].get_ValueLong() == 0x01 &&
                tier.CurrentProvider.Items[34].Fields["DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS"].get_ValueLong() == 0x01)
            {
                return Result.Failure(Resources.CannotHavePermitRepeaterOperationsEnabledAndCcdiUartPortSetToAuxAtTheSmaeTime);
            }

            return Result.Success();
        }

        /// <summary>
        /// Maps the baud-rate field name to its protocol. PAI and radio-logging rates are always
        /// accepted. For the others, DMR or P25 Phase 2 tiers and ports on MIC or ACC accept any
        /// rate. Otherwise 115200 is refused with a message built around the MIC port's display
        /// string, and every other rate is accepted.
        /// </summary>
        public bool IsValidBaudRateChange(ITier tier, string field, hwscom_baudRate_t newBaudRate)
        {
            IDictionary<SerialPortProtocol, ISerialPortData> portData = GetPortData(tier.CurrentProvider);

            ISerialPortData port = null;
            switch (field)
            {
                case "DataCMBaudRate":
                case "DataTMBaudRate":
                case "DataHSDBaudRate":
                    port = portData[SerialPortProtocol.Ccdi];
                    break;
                case "GPSBaudRate":
                    port = portData[SerialPortProtocol.Location];
                    break;
                case "DSDBM_MAP27_SERIAL_PORT_BAUD_RATE":
                case "DSDBM_RAP_SERIAL_PORT_BAUD_RATE":
                    port = portData[SerialPortProtocol.Rap];
                    break;
                case "DSDBM_PPP_SERIAL_PORT_BAUD_RATE":
                    port = portData[SerialPortProtocol.Ppp];
                    break;
                case "DSDBM_DMR_DIAG_PAI_SERIAL_PORT_BAUD_RATE":
                case "DSDBM_RADIO_LOGGING_PORT_BAUD_RATE":
                    return true;
            }

            // port is assigned only by the switch cases above that set it, so a field name not
            // listed leaves it null here.
            dsdbm_portId_t portValue = port.Port;

            // ignore ports not using the DATA or GPS port, or not configured yet
            if (tier.IsDmr() ||
                tier.IsP25Phase2() ||
                portValue == dsdbm_portId_t.DSDBM_PORT_MIC ||
                portValue == dsdbm_portId_t.DSDBM_PORT_ACC)
            {
                return true;
            }

            if (newBaudRate == hwscom_baudRate_t.DS_HWSC_115200_BAUD)
            {
                // The "DataCCDIPort" field is used only to look up the enum display string for
                // MIC, whatever field is being changed.
                string portString = LookupPortString(tier.CurrentProvider, "DataCCDIPort", dsdbm_portId_t.DSDBM_PORT_MIC);
                string portMsg = Resources.OnlyThe_Tk0_PortIsCapableOf1152KBaud;
                tier.Messenger.Notify(portMsg, NotifyStyle.Error, portString);
                return false;
            }

            return true;
        }

        /// <summary>
        /// True only when the port really changes and the current port is MIC; re-selecting MIC
        /// returns false.
        /// </summary>
        private bool IsChangeFromMicPort(ISerialPortData port, dsdbm_portId_t newPort)
        {
            dsdbm_portId_t portValue = port.Port;
            return portValue != newPort && portValue == dsdbm_portId_t.DSDBM_PORT_MIC;
        }

        /// <summary>
        /// True only when the port really changes and the new value is MIC.
        /// </summary>
        private bool IsChangeToMicPort(ISerialPortData port, dsdbm_portId_t newPort)
        {
            return port.Port != newPort && newPort == dsdbm_portId_t.DSDBM_PORT_MIC;
        }

        /// <summary>
        /// Runs when a protocol moves to MIC or is disabled, and clears hardware flow control. CCDI
        /// is checked through its three flow fields (CM, TM, HSD); other protocols only when they
        /// have a flow-control field set to hardware. Unless silent, the user is asked first and a
        /// No returns false with nothing changed. The result is true when nothing needed changing.
        /// </summary>
        private bool ValidateFlowControl(ITier tier, ISerialPortData port, bool silent = false)
        {
            if (port.Protocol == SerialPortProtocol.Ccdi)
            {
                // Check TMFlow, CMFlow, HSDFlow
                IProvider provider = tier.CurrentProvider;
                if (provider.Field("DataCMFlowControl").get_ValueLong() == (long)hwscom_flowControl_t.DS_HWSC_FLOW_HARDWARE ||
                    provider.Field("DataTMFlowControl").get_ValueLong() == (long)hwscom_flowControl_t.DS_HWSC_FLOW_HARDWARE ||
                    provider.Field("DataHSDFlowControl").get_ValueLong() == (long)hwscom_flowControl_t.DS_HWSC_FLOW_HARDWARE)
                {
                    if (!silent)
                    {
                        string flowMsg = Resources.FlowControlCanNotBeSetToHardwareWhenTheDataPortIsSetToMicIfYouContinueTheFlowControlFieldsThatAreSet;
                        NotifyResult result = tier.Messenger.Notify(flowMsg, NotifyStyle.Question);
                        if (result == NotifyResult.No)
                        {
                            return false;
                        }
                    }

                    // Each CCDI field is tested again so only the fields actually on hardware are
                    // set to none.
                    if (provider.Field("DataCMFlowControl").get_ValueLong() == (long)hwscom_flowControl_t.DS_HWSC_FLOW_HARDWARE)
                    {
                        provider.Field("DataCMFlowControl").ValueLong(1, (int)hwscom_flowControl_t.DS_HWSC_FLOW_NONE);
                    }

                    if (provider.Field("DataTMFlowControl").get_ValueLong() == (long)hwscom_flowControl_t.DS_HWSC_FLOW_HARDWARE)
                    {
                        provider.Field("DataTMFlowControl").ValueLong(1, (int)hwscom_flowControl_t.DS_HWSC_FLOW_NONE);
                    }

                    if (provider.Field("DataHSDFlowControl").get_ValueLong() == (long)hwscom_flowControl_t.DS_HWSC_FLOW_HARDWARE)
                    {
                        provider.Field("DataHSDFlowControl").ValueLong(1, (int)hwscom_flowControl_t.DS_HWSC_FLOW_NONE);
                    }
                }
            }
            else if (!string.IsNullOrEmpty(port.FlowControlUiid) && port.FlowControl == hwscom_flowControl_t.DS_HWSC_FLOW_HARDWARE)
            {
                if (!silent)
                {
                    string flowMsg = Resources.FlowControlCanNotBeSetToHardwareWhenThePortIsSetToMicIfYouContinue_FlowControlWillBeSetToNone;
                    NotifyResult result = tier.Messenger.Notify(flowMsg, NotifyStyle.Question, port.Name);

                    if (result == NotifyResult.No)
                    {
                        return false;
                    }
                }

                port.FlowControl = hwscom_flowControl_t.DS_HWSC_FLOW_NONE;
            }

            return true;
        }

        /// <summary>
        /// Runs silently over every supported protocol, so any 115200 rate on a non-MIC port is
        /// reset to 9600 without asking. DMR and P25 Phase 2 tiers skip every protocol, since the
        /// tier test does not depend on the port.
        /// </summary>
        public virtual void ValidateAllBaudRates(ITier tier)
        {
            var ports = GetPortData(tier.CurrentProvider).Values.Where(p => p.IsSupported);
            foreach (var port in ports)
            {
                if (port.Port == dsdbm_portId_t.DSDBM_PORT_MIC || tier.IsDmr() || tier.IsP25Phase2())
                {
                    continue;
                }

                IsChangeFromMicPortOk(tier, port.Protocol, true);
            }
        }

        /// <summary>
        /// First works out whether the protocol has any rate at 115200: CCDI checks CM, TM and HSD,
        /// Location the GPS rate, RAP the RAP or MAP27 rate, PPP its rate only when the PPP item
        /// exists. PAI, radio logging and any protocol without a case report no conflict. With no
        /// conflict it returns true at once. Otherwise it asks the user, or proceeds when silent,
        /// and on yes writes 9600 into the 115200 fields, returning whether the change was
        /// accepted.
        /// </summary>
        private bool IsChangeFromMicPortOk(ITier tier, SerialPortProtocol protocol, bool silent = false)
        {
            bool result = true;
            IProvider provider = tier.CurrentProvider;
            switch (protocol)
            {
                case SerialPortProtocol.Ccdi:
                    if (provider.Items[9].Fields["DataCMBaudRate"].get_ValueLong() == (int) hwscom_baudRate_t.DS_HWSC_115200_BAUD)
                    {
                        result = false;
                    }
                    else if (provider.Items[9].Fields["DataTMBaudRate"].get_ValueLong() == (int) hwscom_baudRate_t.DS_HWSC_115200_BAUD)
                    {
                        result = false;
                    }
                    else if (provider.Items[9].Fields["DataHSDBaudRate"].get_ValueLong() == (int) hwscom_baudRate_t.DS_HWSC_115200_BAUD)
                    {
                        result = false;
                    }

                    break;

                case SerialPortProtocol.Location:
                    // Unlike CCDI, only one field is involved, so the comparison is stored
                    // directly.
                    result = provider.Items[69].Fields["GPSBaudRate"].get_ValueLong() != (int) hwscom_baudRate_t.DS_HWSC_115200_BAUD;
                    break;

                case SerialPortProtocol.Rap:
                    string rapBaudRateFieldName = RapOrMap27BaudRateFieldName(tier.CurrentProvider);
                    result = provider.Items[9].Fields[rapBaudRateFieldName].get_ValueLong() != (int) hwscom_baudRate_t.DS_HWSC_115200_BAUD;
                    break;

                case SerialPortProtocol.Ppp:
                    // A missing PPP item counts as no conflict, so PPP never blocks the change on
                    // schemas without it.
                    result = provider.Items.Exists(np_GPSIF_sub.n_PPP) ? provider.Items[np_GPSIF_sub.n_PPP].Fields["DSDBM_PPP_SERIAL_PORT_BAUD_RATE"].get_ValueLong() != (int)hwscom_baudRate_t.DS_HWSC_115200_BAUD : true;
                    break;

                case SerialPortProtocol.Pai:
                case SerialPortProtocol.RadioLogging:
                    result = true;
                    break;
            }

            string baudMsg = Resources.OnlyTheMicPortIsCapableOf1152KBaud_Tk0_ChangingThePortWillChangeOneOrMoreBaudRatesToTheirDefaultValu;

            if (result)
            {
                return result;
            }

            if (!silent)
            {
                // Environment.NewLine is passed as the message's format argument.
                result = tier.Messenger.Notify(baudMsg, NotifyStyle.Question, Environment.NewLine) == NotifyResult.Yes;
            }
            else
            {
                result = true; // silently modify tier DB...
            }

            if (result) // reset baud rate to 9600 if all else failed...
            {
                switch (protocol)
                {
                    case SerialPortProtocol.Ccdi:
                        if (provider.Items[9].Fields["DataCMBaudRate"].get_ValueLong() == (int) hwscom_baudRate_t.DS_HWSC_115200_BAUD)
                        {
                            provider.Items[9].Fields["DataCMBaudRate"].ValueLong(1, (int) hwscom_baudRate_t.DS_HWSC_9600_BAUD);
                        }

                        if (provider.Items[9].Fields["DataTMBaudRate"].get_ValueLong() == (int) hwscom_baudRate_t.DS_HWSC_115200_BAUD)
                        {
                            provider.Items[9].Fields["DataTMBaudRate"].ValueLong(1, (int) hwscom_baudRate_t.DS_HWSC_9600_BAUD);
                        }

                        if (provider.Items[9].Fields["DataHSDBaudRate"].get_ValueLong() == (int) hwscom_baudRate_t.DS_HWSC_115200_BAUD)
                        {
                            provider.Items[9].Fields["DataHSDBaudRate"].ValueLong(1, (int) hwscom_baudRate_t.DS_HWSC_9600_BAUD);
                        }

                        break;

                    case SerialPortProtocol.Location:
                        // Written unconditionally, which is fine because this case is reached only
                        // when the GPS rate was 115200.
                        provider.Items[69].Fields["GPSBaudRate"].ValueLong(1, (int) hwscom_baudRate_t.DS_HWSC_9600_BAUD);
                        break;

                    case SerialPortProtocol.Rap:
                        string rapBaudRateFieldName = RapOrMap27BaudRateFieldName(tier.CurrentProvider);
                        provider.Items[9].Fields[rapBaudRateFieldName].ValueLong(1, (int) hwscom_baudRate_t.DS_HWSC_9600_BAUD);
                        break;

                    case SerialPortProtocol.Ppp:
                        if (provider.Items.Exists(np_GPSIF_sub.n_PPP))
                        {
                            provider.Items[np_GPSIF_sub.n_PPP].Fields["DSDBM_PPP_SERIAL_PORT_BAUD_RATE"].ValueLong(1, (int) hwscom_baudRate_t.DS_HWSC_9600_BAUD);
                        }

                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Virtual covers the two TCP/IP ports and the DSB port.
        /// </summary>
        public static bool IsVirtualPort(dsdbm_portId_t port)
        {
            return IsTcpIpPort(port) || IsDsbPort(port);
        }

        public static bool IsTcpIpPort(dsdbm_portId_t port)
        {
            return _tcpIpPorts.Contains(port);
        }

        private static bool IsDsbPort(dsdbm_portId_t port)
        {
            return port == dsdbm_portId_t.DSDBM_PORT_DSB;
        }

        /// <summary>
        /// Builds a label such as "&lt;type&gt; Port &lt;number&gt;" from the TCP/IP ports row
        /// whose port ID matches; Single throws unless exactly one row matches. The type text is
        /// the type field's enum display string.
        /// </summary>
        private string GetTcpIpPortName(IProvider provider, dsdbm_portId_t portId)
        {
            var torso = provider.Torso();
            var typeField = torso.DSDBM_TCPIP_PORTS.DSDBM_PORT_TYPE;
            return torso.DSDBM_TCPIP_PORTS.Where(port => port.DSDBM_PORT_ID == portId)
                                          .Select(port => new { port, portType = typeField.GetEnumString((int)port.DSDBM_PORT_TYPE) })
                                          .Select(a => $"{a.portType} Port {a.port.DSDBM_PORT_NUMBER}")
                                          .Single();
        }

        #region ISerialPortSettings Methods

        /// <summary>
        /// Reads through the cached wrappers, so it reflects the wrapper's view of the provider
        /// passed in.
        /// </summary>
        public virtual bool IsSerialPortEnabled(IProvider provider, SerialPortProtocol protocol)
        {
            return GetPortData(provider)[protocol].IsEnabled;
        }

        /// <summary>
        /// Flow control counts as supported only when the protocol has a flow-control field and its
        /// combo offers more than one choice.
        /// </summary>
        public virtual bool IsFlowControlSupported(IProvider provider, SerialPortProtocol protocol)
        {
            ISerialPortData serialPortData = GetPortData(provider)[protocol];
            return !string.IsNullOrEmpty(serialPortData.FlowControlUiid) &&
                   provider.Field(serialPortData.FlowControlUiid).ComboIndexArray.Length > 1;
        }

        /// <summary>
        /// False when PAI diagnostics are off or there is no DMR network. The PAI port field itself
        /// stays available so it can be changed; any other PAI serial setting is available only
        /// when the PAI port is not virtual.
        /// </summary>
        public virtual bool IsPaiSerialPortConfigurationAvailable(IProvider provider, string uiid, bool dmrNetworkExists)
        {
            DSDBM_MPT_DIAGNOSTICS torso = provider.Torso().DSDBM_MPT_DIAGNOSTICS;
            DSDBM_MPT_DIAGNOSTICSRow diag = torso[1];

            if (diag.DSDBM_MPT_DIAGNOSTICS_PAI == dsdbm_enable_t.FALSE || !dmrNetworkExists)
            {
                return false;
            }

            return uiid == torso.DSDBM_DMR_DIAG_PAI_SERIAL_PORT.UIID || !IsVirtualPort(diag.DSDBM_DMR_DIAG_PAI_SERIAL_PORT);
        }

        /// <summary>
        /// Validates changes to a "yes/no" field that affects serial ports enable/disable state.
        /// If the operation is valid the port.IsEnabled is updated accordingly. The protocol on the port is assigned an available
        /// serial port, so each enabled protocol always has its own port.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="field">The field UIID that triggered the change.</param>
        /// <param name="enabledDisabled">True if the protocol is going to be enabled, false if it is going to be disabled.</param>
        /// <param name="forceAssign">Whether to force assigning a serial port and enabling the protocol.</param>
        /// <returns>True if the port is enabled/disabled, false otherwise.</returns>
        public bool CanEnablePort(ITier tier, string field, dsdbm_enable_t enabledDisabled, bool forceAssign = false)
        {
            bool result = false;

            IDictionary<SerialPortProtocol, ISerialPortData> portData = GetPortData(tier.CurrentProvider);
            ISerialPortData port = portData.Values.FirstOrDefault(p => p.EnabledUiid == field);

            if (port == null)
            {
                throw new ArgumentOutOfRangeException(nameof(field));
            }

            // check if anything is changing...
            if (port.IsEnabled == enabledDisabled.ToBool() && !forceAssign)
            {
                return false;
            }

            if (enabledDisabled == dsdbm_enable_t.FALSE)
            {
                result = CanChangeEnabledState(tier, port.Protocol, enabledDisabled);
                if (result)
                {
                    port.ResetPortToDefault();
                }

                ValidateFlowControl(tier, port, true); // silently reset flow control if needed.
                return result;
            }

            List<string> triedPorts = new List<string>();
            // Keys are parsed to ints before sorting, so the order is numeric: keys "10", "2", "1"
            // are tried as 1, 2, 10.
            foreach (dsdbm_portId_t key in tier.Messenger.GetComboItemsByUiid(port.PortUiid, 1).Keys.Select(p => (dsdbm_portId_t)int.Parse(p)).OrderBy(p => p))
            {
                if (key == dsdbm_portId_t.DSDBM_NONE)
                {
                    continue;
                }

                // Each failure carries the blocking protocol's name; those names are gathered
                // without duplicates for the error message.
                ValidationResult validationResult = IsPortFree(portData, port, key);
                result = validationResult.Successful;
                if (result)
                {
                    // Leaving MIC on a non-DMR, non-P25 Phase 2 tier silently drops 115200 rates
                    // to 9600 before the port is written.
                    if (IsChangeFromMicPort(port, key) && !tier.IsDmr() && !tier.IsP25Phase2())
                    {
                        IsChangeFromMicPortOk(tier, port.Protocol, true);
                    }

                    dsdbm_portId_t prevPort = port.Port;
                    port.Port = key;
                    // Reports the field's previous value to the validator after the new port is
                    // set, so dependent validation runs against the change.
                    tier.Validator.FieldValidated(port.PortUiid, prevPort, 1);
                    break;
                }

                // ignore same error messages
                if (!triedPorts.Contains(validationResult.ErrorMessage))
                {
                    triedPorts.Add(validationResult.ErrorMessage);
                }
            }

            // CCDI never gets the NONE fallback, so on mobiles CCDI fails when every real port is
            // taken.
            if (!result && tier.IsMobile() && port.Protocol != SerialPortProtocol.Ccdi)
            {
                // Mobile devices have a port_NONE option, allow it if nothing else is available
                ValidationResult validationResult = IsPortFree(portData, port, dsdbm_portId_t.DSDBM_NONE);
                result = validationResult.Successful;
                if (result)
                {
                    port.Port = dsdbm_portId_t.DSDBM_NONE;
                }
                else
                {
                    // ignore same error messages
                    if (!triedPorts.Contains(validationResult.ErrorMessage))
                    {
                        triedPorts.Add(validationResult.ErrorMessage);
                    }
                }
            }

            if (!result)
            {
                // can't assign the protocol to a port, notify the user and stop
                string errMsg = Resources._Tk0_CannotBeEnabledAllPortsAreInUseCheckThe_Tk1_Settings;
                // The second argument lists every protocol that blocked a port, joined by commas.
                tier.Messenger.Notify(errMsg, NotifyStyle.Error, port.Name, string.Join(", ", triedPorts));
            }
            else
            {
                // Runs only after a port was assigned, so the protocol-specific hooks see the new
                // port.
                result = CanChangeEnabledState(tier, port.Protocol, enabledDisabled);
            }

            return result;
        }

        /// <summary>
        /// Location delegates to the tier's data support, which also decides the result. CCDI
        /// reports the change and always allows it. PPP and DSB can always be enabled, but
        /// disabling them is checked. Every other protocol is allowed.
        /// </summary>
        private bool CanChangeEnabledState(ITier tier, SerialPortProtocol protocol, dsdbm_enable_t enabledState)
        {
            switch (protocol)
            {
                case SerialPortProtocol.Location:
                    return TierSupportHelpers.Support(tier).Data.OnChangeGPSPortEnabled(tier, (int)enabledState, 1);

                case SerialPortProtocol.Ccdi:
                    TierSupportHelpers.Support(tier).Data.OnCcdiChanged(tier, enabledState == dsdbm_enable_t.TRUE);
                    return true;

                case SerialPortProtocol.Ppp:
                    return enabledState.ToBool() || CanDisablePppSerialPort(tier.CurrentProvider);

                case SerialPortProtocol.Dsb:
                    return enabledState.ToBool() || CanDisableDsbSerialPort(tier.CurrentProvider);

                default:
                    return true;
            }
        }

        /// <summary>
        /// Disabling PPP is refused first when a programmable output is assigned to the connection
        /// action, then when any protocol still sits on a TCP/IP port. Each refusal notifies the
        /// user and returns false.
        /// </summary>
        public bool CanDisablePppSerialPort(IProvider provider)
        {
            const uiprio_outputTriggerEvents_t assignedOutput = uiprio_outputTriggerEvents_t.UIPRIO_OUT_PROGRAMMABLE_PORT_A_CONN;
            if (TierSupportHelpers.Support(provider).ProgIO.IsOutputActionAssigned(provider, assignedOutput))
            {
                string fieldLabel = provider.Torso().DSDBM_PPP.DSDBM_PPP_SERIAL_PORT_ENABLED.GetFieldLabel();
                string actionName = provider.ProgIODefinitions.GetDigitalIOActionName((byte)assignedOutput, false);

                provider.Messenger.Notify(Resources.CannotDisableFieldIfProgIOAssigned, NotifyStyle.Information, fieldLabel, actionName);
                return false;
            }

            return CanDisablePort(provider, IsTcpIpPort, Resources.Ppp, Resources.FormName_usrctlTcpIp);
        }

        public bool CanDisableDsbSerialPort(IProvider provider)
        {
            return CanDisablePort(provider, IsDsbPort, Resources.Dsb, Resources.Dsb);
        }

        /// <summary>
        /// Lists the names of protocols whose port matches the predicate, sorted and one per line,
        /// in the refusal message; any match blocks the disable.
        /// </summary>
        private bool CanDisablePort(IProvider provider, Func<dsdbm_portId_t, bool> isMatch, string mainProtocol, string portType)
        {
            IEnumerable<string> usingProtocols = GetMatchingPortsInUse(provider, isMatch);
            if (!usingProtocols.Any())
            {
                return true;
            }

            string ports = string.Join(Environment.NewLine, usingProtocols.OrderBy(p => p));
            string disableMessage = string.Format(Resources.CannotDisable_While_PortsExist, mainProtocol, portType, Environment.NewLine, ports);

            provider.Messenger.Notify(disableMessage, NotifyStyle.Information);
            return false;
        }

        /// <summary>
        /// Checks if the combo box change can be applied.
        /// </summary>
        /// <param name="tier">The tier.</param>
        /// <param name="field">The field UIID that triggered the change.</param>
        /// <param name="newPortValue">The new value of a serial port combo box.</param>
        /// <returns>True if the change can be applied, false otherwise.</returns>
        public bool IsValidPortChange(ITier tier, string field, dsdbm_portId_t newPortValue)
        {
            IDictionary<SerialPortProtocol, ISerialPortData> portData = GetPortData(tier.CurrentProvider);
            ISerialPortData port = portData.Values.FirstOrDefault(p => p.PortUiid == field);

            if (port == null)
            {
                throw new ArgumentOutOfRangeException("field");
            }

            DSDBM_SPECS iceSpecsTorso = tier.CurrentProvider.Torso().DSDBM_SPECS;
            // TPD is inferred from the schema having the permit-repeater field; the object cast
            // makes the test a plain reference check against null.
            bool isTpd = (object)iceSpecsTorso.DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS != null;

            ValidationResult result = IsPortFree(portData, port, newPortValue);
            if (result.Successful)
            {
                // Validate that repeater port is not on the same port as serial port
                if (isTpd)
                {
                    // Checks whether CCDI is enabled, not whether CCDI is the protocol being
                    // changed, so any protocol moving to port 1 is refused while CCDI is enabled
                    // and repeater operations are permitted.
                    if ((newPortValue == dsdbm_portId_t.DSDBM_PORT_1 && portData[SerialPortProtocol.Ccdi].IsEnabled) &&
                        iceSpecsTorso[1].DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS == dsdbm_enable_t.DSDBM_ENABLE)
                    {
                        tier.Messenger.Notify(Resources.CannotHavePermitRepeaterOperationsEnabledAndCcdiUartPortSetToAuxAtTheSmaeTime, NotifyStyle.Information);
                        return false;
                    }
                    if ((newPortValue == dsdbm_portId_t.DSDBM_PORT_1 && portData[SerialPortProtocol.Location].IsEnabled) &&
                        iceSpecsTorso[1].DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS == dsdbm_enable_t.DSDBM_ENABLE)
                    {
                        tier.Messenger.Notify(Resources.CannotHavePermitRepeaterOperationsEnabledAndLocationPortSetToAuxAtTheSameTime, NotifyStyle.Information);
                        return false;
                    }
                }

                if (IsChangeFromMicPort(port, newPortValue))
                {
                    // DMR and P25 Phase 2 tiers skip the baud-rate prompt when leaving MIC.
                    return tier.IsDmr() || tier.IsP25Phase2() || IsChangeFromMicPortOk(tier, port.Protocol);
                }
                else if (IsChangeToMicPort(port, newPortValue))
                {
                    return ValidateFlowControl(tier, port);
                }
            }
            else
            {
                string warnMsg = Resources.CannotConfigure_Tk0_ToUseThe_Tk1_PortThe_Tk1_PortIsAlreadyUsedFor_Tk2_;
                // The field passed for the lookup is the changed port field, so the message shows
                // that field's label for the new port value.
                tier.Messenger.Notify(warnMsg, NotifyStyle.Error, port.Name, LookupPortString(tier.CurrentProvider, field, newPortValue), result.ErrorMessage);
            }

            return result.Successful;
        }

        /// <summary>
        /// CCDI is tested through its three sub-mode flow fields in addition to the per-protocol
        /// check.
        /// </summary>
        public bool IsAnyPortUsingFlowControl(IProvider provider, hwscom_flowControl_t flowControl)
        {
            ICollection<ISerialPortData> portData = GetPortData(provider).Values;
            return IsCcdiFlowControlEnabled(provider, flowControl) || portData.Any(p => p.IsUsingFlowControl(flowControl));
        }

        /// <summary>
        /// Only a change to hardware flow control is checked. It is refused when the protocol sits
        /// on MIC, and when another protocol already uses hardware flow. For a non-CCDI protocol,
        /// CCDI's hardware flow is the conflict reported; otherwise any other protocol on hardware
        /// flow is. Example: PPP asking for hardware while CCDI's TM mode uses it is refused with
        /// CCDI named.
        /// </summary>
        public bool IsValidFlowControlChange(ITier tier, string field, hwscom_flowControl_t newFlowValue)
        {
            IProvider provider = tier.CurrentProvider;
            IDictionary<SerialPortProtocol, ISerialPortData> portData = GetPortData(provider);
            ISerialPortData port = LookupPortFromFlowControl(portData, field);

            if (newFlowValue != hwscom_flowControl_t.DS_HWSC_FLOW_HARDWARE)
            {
                return true;
            }

            if (port.Port == dsdbm_portId_t.DSDBM_PORT_MIC)
            {
                string warnMsg = Resources.FlowControlCanNotBeSetToHardwareWhenTheDataPortIsSetToMicChangeTheDataPortToSomethingOtherThanMicBef;
                tier.Messenger.Notify(warnMsg, NotifyStyle.Error);
                return false;
            }

            // check for current usage of hardware flow control
            // check CCDI separately, as its used by Data CM, Data TM, Data HSD simultaneously
            IEnumerable<ISerialPortData> inuseBy;
            if (IsCcdiFlowControlEnabled(provider, hwscom_flowControl_t.DS_HWSC_FLOW_HARDWARE) && port.Protocol != SerialPortProtocol.Ccdi)
            {
                inuseBy = new[] { portData[SerialPortProtocol.Ccdi] };
            }
            else
            {
                // The protocol's own current setting is excluded, so re-selecting hardware for the
                // same protocol is not a conflict.
                inuseBy = portData.Values.Where(p => p.Protocol != port.Protocol && p.IsUsingFlowControl(hwscom_flowControl_t.DS_HWSC_FLOW_HARDWARE));
            }

            if (inuseBy.Any())
            {
                string warnMsg = Resources.CannotConfigure_Tk0_ToUseHardwareFlowControlHardwareFlowControlIsAlreadyUsedFor_Tk1_;
                tier.Messenger.Notify(warnMsg, NotifyStyle.Error, port.Name, inuseBy.First().Name);
                return false;
            }

            return true;
        }

        /// <summary>
        /// CCDI must be enabled, and then any sub-mode whose enable field is on with the matching
        /// flow value qualifies. The CM check uses the CCDI enable field itself, so CM flow counts
        /// whenever CCDI is enabled.
        /// </summary>
        private bool IsCcdiFlowControlEnabled(IProvider provider, hwscom_flowControl_t flowControl)
        {
            return (provider.Items[9].Fields["DSDBM_DATA_CCDI_ENABLED"].get_ValueLong() == (int)dsdbm_enable_t.DSDBM_ENABLE) &&
                   (IsFlowControlInUse(provider.Items[np_GPSIF_sub.n_DATA], "DSDBM_DATA_CCDI_ENABLED", "DataCMFlowControl", flowControl) ||
                    IsFlowControlInUse(provider.Items[np_GPSIF_sub.n_DATA], "DataOptionsEnabled", "DataTMFlowControl", flowControl) ||
                    IsFlowControlInUse(provider.Items[np_GPSIF_sub.n_DATA], "DataTHSDModemEnabled", "DataHSDFlowControl", flowControl));
        }

        /// <summary>
        /// Both fields are read from record 1's values through get_ValueLong and compared as longs.
        /// </summary>
        private bool IsFlowControlInUse(IDbItem item, string enableField, string flowField, hwscom_flowControl_t flowControl)
        {
            return item.Fields[enableField].get_ValueLong() == (int)dsdbm_enable_t.DSDBM_ENABLE && item.Fields[flowField].get_ValueLong() == (int)flowControl;
        }

        #endregion

        /// <summary>
        /// Fix up Location port if enabled and assigned to Microport
        /// </summary>
        /// <param name="sourceProvider"></param>
        /// <param name="destinationProvider"></param>
        public void ForwardsCompatibilityFixInvalidLocationPortAssignment(IProvider sourceProvider, IProvider destinationProvider)
        {
            if (sourceProvider.Items[69].Fields["DSDBM_GPS_SERIAL_PORT_ENABLED"].get_ValueLong() == 0x01 &&
                sourceProvider.Items[69].Fields["GPSSerialPort"].get_ValueLong() == 0x00) // MIC
            {
                // We have GPS port assigned to micport and Location is enabled (bad combination)
                var gpsItem = destinationProvider.Items[69];
                gpsItem.Fields["DSDBM_GPS_SERIAL_PORT_ENABLED"].ValueLong(1, 0x00); // GPS is disabled
                gpsItem.Fields["GPSSerialPort"].ValueLong(1, gpsItem.Fields["GPSSerialPort"].DefaultValueLong);

                sourceProvider.Messenger.Notify(Resources.LocationHasBeenDisabledAsItWasAssignedToTheMicPort, NotifyStyle.Error);
            }
        }

        /// <summary>
        /// Only portable radios with GPS on ACC are changed; the rate is set to the enum value 3
        /// whatever it was before.
        /// </summary>
        public virtual void EnsureBaudRateValidForPortableLocation(IProvider provider)
        {
            DSDBM_GPSRow gpsData = provider.Torso().DSDBM_GPS[1];
            var portValue = gpsData.DSDBM_GPS_SERIAL_PORT;
            if (provider.IsPortable() && portValue == dsdbm_portId_t.DSDBM_PORT_ACC)
            {
                // Needed as GPS can get put on Accessory port, which is not capable of such baud rates
                gpsData.DSDBM_GPS_SERIAL_PORT_BAUD_RATE = (hwscom_baudRate_t)3;
            }
        }

        /// <summary>
        /// Any virtual RAP port, TCP/IP or DSB, forces the T1 link layer.
        /// </summary>
        public virtual void OnRapPortValidated(IProvider provider)
        {
            DSDBM_DATARow dataData = provider.Torso().DSDBM_DATA[1];
            if (IsVirtualPort(dataData.DSDBM_RAP_SERIAL_PORT))
            {
                dataData.DSDBM_RAP_LINK_LAYER_TYPE = psmp_linkLayerType_t.DSDBM_RAP_LINK_LAYER_T1;
            }
        }

        /// <summary>
        /// Fails when RAP is enabled with a link layer other than T1 while any diagnostics field,
        /// apart from the listed ones, has value 1.
        /// </summary>
        public virtual ValidationResult FinalValidateRapLinkLayerType(IProvider provider)
        {
            DSDBM_DATARow dataData = provider.Torso().DSDBM_DATA[1];
            IDbItem diagnosticsData = provider.Torso().DSDBM_MPT_DIAGNOSTICS.DbItem;

            // ignore these field, since these all enabled in tpd270.
            var fieldsToIgnore = new string[] { "DSDBM_MPT_DIAGNOSTICS_PAI",
                                                "DSDBM_DMR_DIAG_PAI_SERIAL_PORT",
                                                "DSDBM_DMR_DIAG_PAI_SERIAL_PORT_BAUD_RATE",
                                                "DSDBM_MPT_DIAGNOSTICS_GPS_SIM" };

            if (dataData.DSDBM_DATA_RAP_ENABLED == dsdbm_enable_t.DSDBM_ENABLE &&
                dataData.DSDBM_RAP_LINK_LAYER_TYPE != psmp_linkLayerType_t.DSDBM_RAP_LINK_LAYER_T1 &&
                diagnosticsData.Fields.Cast<IDbField>()
                                      .Any(f => !fieldsToIgnore.Contains(f.UIID) && f.get_ValueLong() == 1))
            {
                return Result.Failure(Resources.DiagnosticOptionsNotValidWithRapConfiguration);
            }

            return Result.Success();
        }

        /// <summary>
        /// Only a CCDI port value of 5 matters. An enabled CCDI on it blocks the transfer with a
        /// message; a disabled CCDI just has the destination's port field reset to default. Any
        /// other port value passes.
        /// </summary>
        public virtual bool BackwardsCompatibilityValidateCcdiPpp(ITier tier, IProvider destinationProvider)
        {
            if (tier.CurrentProvider.Items[9].Fields["DataCCDIPort"].get_ValueLong() == 0x05) // ICE_TCP_IP_PORT_A
            {
                if (tier.CurrentProvider.Items[9].Fields["DSDBM_DATA_CCDI_ENABLED"].get_ValueLong() == 0x01)
                {
                    tier.Messenger.Notify(Resources.PppNotSupportedInOlderDatabaseVersions, NotifyStyle.Information);
                    return false;
                }

                destinationProvider.Items[9].Fields["DataCCDIPort"].ResetToDefault();
            }

            return true;
        }

        /// <summary>
        /// CCDI serial options apply only when CCDI is enabled and not on a virtual port.
        /// </summary>
        public bool EnableCcdiSerialPortOptions(IProvider provider)
        {
            DSDBM_DATARow torsoData = provider.Torso().DSDBM_DATA[1];
            return torsoData.DSDBM_DATA_CCDI_ENABLED.ToBool() && !IsVirtualPort(torsoData.DSDBM_DATA_CCDI_PORT);
        }

        /// <summary>
        /// Reads the port through the schema-dependent field name and casts the long to the port
        /// enum.
        /// </summary>
        public bool EnableRapOrMap27SerialPortOptions(IProvider provider)
        {
            string enabledFieldName = RapOrMap27EnabledFieldName(provider);
            string portFieldName = RapOrMap27SerialPortFieldName(provider);
            dsdbm_portId_t port = (dsdbm_portId_t)provider.Field(portFieldName).get_ValueLong();

            return provider.Field(enabledFieldName).get_ValueLong() == 1 && !IsVirtualPort(port);
        }

        /// <summary>
        /// The helpers pick the RAP field names when the data item has the RAP field and the MAP27
        /// names otherwise, so callers work with either schema.
        /// </summary>
        public string RapOrMap27EnabledFieldName(IProvider provider) => provider.Items[np_GPSIF_sub.n_DATA].Fields.Exists("DSDBM_DATA_RAP_ENABLED") ? "DSDBM_DATA_RAP_ENABLED" : "DSDBM_DATA_MAP27_ENABLED";
        public string RapOrMap27SerialPortFieldName(IProvider provider) => provider.Items[np_GPSIF_sub.n_DATA].Fields.Exists("DSDBM_RAP_SERIAL_PORT") ? "DSDBM_RAP_SERIAL_PORT" : "DSDBM_MAP27_SERIAL_PORT";
        public string RapOrMap27BaudRateFieldName(IProvider provider) => provider.Items[np_GPSIF_sub.n_DATA].Fields.Exists("DSDBM_RAP_SERIAL_PORT_BAUD_RATE") ? "DSDBM_RAP_SERIAL_PORT_BAUD_RATE" : "DSDBM_MAP27_SERIAL_PORT_BAUD_RATE";
        public string RapOrMap27ProtocolName(IProvider provider) => provider.Items[np_GPSIF_sub.n_DATA].Fields.Exists("DSDBM_RAP_SERIAL_PORT") ? Resources.Rap : "MAP27";

        /// <summary>
        /// Copies the four MAP27 values from the source into the RAP-named fields of the
        /// destination, record 1 only.
        /// </summary>
        public void BackwardsCompatibilityUpToVersion75RenameField(IProvider sourceProvider, IProvider destinationProvider)
        {
            IDbItem sourceDataItem = sourceProvider.Items[np_GPSIF_sub.n_DATA];
            IDbItem destDataItem = destinationProvider.Items[np_GPSIF_sub.n_DATA];
            destDataItem.Fields["DSDBM_DATA_RAP_ENABLED"].ValueLong(1, sourceDataItem.Fields["DSDBM_DATA_MAP27_ENABLED"].get_ValueLong());
            destDataItem.Fields["DSDBM_RAP_SERIAL_PORT"].ValueLong(1, sourceDataItem.Fields["DSDBM_MAP27_SERIAL_PORT"].get_ValueLong());
            destDataItem.Fields["DSDBM_RAP_SERIAL_PORT_BAUD_RATE"].ValueLong(1, sourceDataItem.Fields["DSDBM_MAP27_SERIAL_PORT_BAUD_RATE"].get_ValueLong());
            destDataItem.Fields["DSDBM_RAP_LINK_LAYER_TYPE"].ValueLong(1, sourceDataItem.Fields["DSDBM_MAP27_LINK_LAYER_TYPE"].get_ValueLong());
        }

        /// <summary>
        /// Unlike OnRapPortValidated, only TCP/IP ports force T1 here; a RAP port on DSB is left
        /// unchanged.
        /// </summary>
        public virtual void BackwardsCompatibilityEnsureRapLinkTypeValid(IProvider newProvider)
        {
            IDbItem dataItem = newProvider.Items[np_GPSIF_sub.n_DATA];
            if (IsTcpIpPort((dsdbm_portId_t)dataItem["DSDBM_RAP_SERIAL_PORT"].get_ValueLong()))
            {
                dataItem["DSDBM_RAP_LINK_LAYER_TYPE"].ValueLong(1, (int)psmp_linkLayerType_t.DSDBM_RAP_LINK_LAYER_T1);
            }
        }

        /// <summary>
        /// TCP/IP entries are dropped while PPP is disabled; otherwise their text becomes the label
        /// from the TCP/IP ports table.
        /// </summary>
        private void ModifyTcpIpPortComboItem(IProvider provider, ComboItems comboItems, int index, dsdbm_portId_t port)
        {
            if (!IsSerialPortEnabled(provider, SerialPortProtocol.Ppp))
            {
                comboItems.RemoveAt(index);
            }
            else
            {
                comboItems.ReplaceValue(index, GetTcpIpPortName(provider, port));
            }
        }

        /// <summary>
        /// Filters the port combo for any protocol: TCP/IP entries depend on PPP, the DSB entry is
        /// removed while DSB is disabled, and Bluetooth is removed while Bluetooth is off. Portable
        /// radios then have the list sorted.
        /// </summary>
        public void ModifyPortComboItems(IProvider provider, string uiid, int recordNumber, ComboItems comboItems)
        {
            // this allows configuring all ports, regardless of the protocol settings.
            for (int i = comboItems.Count - 1; i >= 0; i--)
            {
                dsdbm_portId_t port = (dsdbm_portId_t)int.Parse(comboItems[i].Key);
                if (IsTcpIpPort(port))
                {
                    ModifyTcpIpPortComboItem(provider, comboItems, i, port);
                }
                else if (IsDsbPort(port) && !IsSerialPortEnabled(provider, SerialPortProtocol.Dsb))
                {
                    comboItems.RemoveAt(i);
                }
                else if (port == dsdbm_portId_t.DSDBM_PORT_BLUETOOTH && !TierSupportHelpers.Support(provider).Bluetooth.IsBluetoothEnabled(provider))
                {
                    // If the field already holds Bluetooth, the entry is kept as an unsupported
                    // value so the current selection can still be shown.
                    if (provider.Field(uiid).get_ValueLong() == (int)dsdbm_portId_t.DSDBM_PORT_BLUETOOTH)
                    {
                        comboItems.ReplaceWithUnsupportedValue(i);
                    }
                    else
                    {
                        comboItems.RemoveAt(i);
                    }
                }
            }

            // STL-8890: Keep same sorting as 8000
            if (provider.IsPortable())
            {
                comboItems.Sort();
            }
        }

        /// <summary>
        /// Only an enabled CCDI on port value 5 is handled. With PPP disabled in the source, CCDI
        /// is disabled in the destination and its port reset to default; with PPP enabled, the user
        /// gets an error message and nothing is written.
        /// </summary>
        public virtual void MigrateToTcpIpPorts(IProvider sourceProvider, IProvider destProvider)
        {
            IDbItem sourceDataItem = sourceProvider.Items[np_GPSIF_sub.n_DATA];
            if (sourceDataItem["DSDBM_DATA_CCDI_ENABLED"].get_ValueLong() == 0x00 || sourceDataItem["DataCCDIPort"].get_ValueLong() != 5)
            {
                return; // nothing to migrate...
            }

            // TCP/IP port + PPP enabled, migrate to new format
            if (sourceProvider.Items[236].Fields["DSDBM_PPP_SERIAL_PORT_ENABLED"].get_ValueLong() == 0x00) // disabled?
            {
                IDbItem destDataItem = destProvider.Items[np_GPSIF_sub.n_DATA];
                destDataItem["DSDBM_DATA_CCDI_ENABLED"].ValueLong(1, 0x00);
                destDataItem["DataCCDIPort"].ResetToDefault();
            }
            else
            {
                sourceProvider.Messenger.Notify(Resources.MigrateToTcpIpPortsUsesVirtualPort, NotifyStyle.Error);
            }
        }

        /// <summary>
        /// Returns false, after listing the names of protocols on TCP/IP ports, when any exist;
        /// otherwise true.
        /// </summary>
        public virtual bool ValidateBackwardsCompatibilityForTcpIpPorts(IProvider sourceProvider)
        {
            IEnumerable<string> usingProtocols = GetMatchingPortsInUse(sourceProvider, IsTcpIpPort);
            if (!usingProtocols.Any())
            {
                return true;
            }

            string ports = string.Join(Environment.NewLine, usingProtocols.OrderBy(p => p));
            string message = string.Format(Resources.VirtualPortsInUseBackwardsCompatibility, Environment.NewLine + ports);

            sourceProvider.Messenger.Notify(message, NotifyStyle.Information);
            return false;
        }

        /// <summary>
        /// Matches on port value alone, so disabled protocols whose stored port matches are listed
        /// too. ToList takes the snapshot at call time.
        /// </summary>
        public virtual IEnumerable<string> GetMatchingPortsInUse(IProvider provider, Func<dsdbm_portId_t, bool> isMatch)
        {
            return GetPortData(provider).Values.Where(p => isMatch(p.Port)).Select(p => p.Name).ToList();
        }

        /// <summary>
        /// Compares record 1's destination with SERIAL_PORT, the same rule the radio-logging
        /// wrapper uses for its enabled state.
        /// </summary>
        public bool IsRadioLoggingToPort(IProvider provider)
        {
            DSDBM_DATARow torsoData = provider.Torso().DSDBM_DATA[1];

            return torsoData.DSDBM_RADIO_LOGGING_DESTINATION == dsdbm_radioLoggingDestination_t.DSDBM_RADIO_LOGGING_SERIAL_PORT;
        }

        /// <summary>
        /// Only turning logging off changes anything; other destinations keep the key-press
        /// setting.
        /// </summary>
        public void OnRadioLoggingDestinationChanged(IProvider provider)
        {
            DSDBM_DATARow torsoData = provider.Torso().DSDBM_DATA[1];

            if (torsoData.DSDBM_RADIO_LOGGING_DESTINATION == dsdbm_radioLoggingDestination_t.DSDBM_RADIO_LOGGING_OFF)
            {
                // Keypresses are not applicable if radio logging is off
                torsoData.DSDBM_RADIO_LOGGING_KEY_PRESSES = dsdbm_enable_t.DSDBM_DISABLE;
            }
        }

        /// <summary>
        /// True if logging starts on, or if the menu offers radio logging, even when the initial
        /// state is off.
        /// </summary>
        public virtual bool IsRadioLoggingConfigured(IProvider provider)
        {
            return provider.Torso().DSDBM_DATA[1].DSDBM_RADIO_LOGGING_INITIAL_STATE.ToBool()
                || TierSupportHelpers.Support(provider).Menu.IsRadioLoggingMenuEnabled(provider);
        }
    }
}
