/*
 * Drives firmware upgrades and erasures of radio devices through a commander helper that sends
 * device commands and an upload flow that negotiates baud rate, authorises components and writes
 * or erases flash. An upload negotiates the baud rate, reads the device configuration, and
 * resolves firmware from loose images and an optional archive. It then asks handlers to confirm
 * risky changes, checks hardware compatibility, and writes each targeted component to its device
 * or memory devices. Afterwards it re-reads the configuration and reports which components were
 * skipped. Progress from the commander is forwarded while loading, tagged with the component
 * currently being written.
 */
namespace Garteno.Protocols.UpgradeApplication
{
    using FirmwareImageParser;
    using Properties;
    using Commander.Commands;
    using Packets.Fields;
    using Products;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Utilities.Standard;

    /// <summary>
    /// Handles the uploading of components.
    /// </summary>
    public class Uploader : UploaderBase, IPhoenixUploader
    {
        /// <summary>
        /// Sends device queries such as configuration, unique ID, system configuration table and
        /// flash block reports; disposed with this uploader when disposing.
        /// </summary>
        private readonly IUpgradeApplicationCommanderHelper _commander;
        /// <summary>
        /// Performs baud negotiation, authorisation, writing and erasing; also owns the encryption
        /// key request event this class forwards.
        /// </summary>
        private readonly IUploadFlow _uploadFlow;
        /// <summary>
        /// Id of the component being written, used to label progress updates from the commander;
        /// empty between writes.
        /// </summary>
        private string _currentId;
        /// <summary>
        /// Kept here as well as in the upload flow so the getter does not depend on the flow, and
        /// so every upload negotiates up to it.
        /// </summary>
        private BaudRate _maximumBaudRate;
        /// <summary>
        /// Raised only after an upload that used the migration path, to let a subscriber supply the
        /// refreshed device list.
        /// </summary>
        private EventHandler<ReportConfigurationEventArgs> _requestDsbReportConfiguration;

        public override BaudRate MaximumBaudRate
        {
            get
            {
                DoDisposeCheck();
                return _maximumBaudRate;
            }
            set
            {
                DoDisposeCheck();

                _maximumBaudRate = value;
                
                // The flow keeps its own copy, which it needs when negotiating.
                _uploadFlow.MaximumBaudRate = value;
            }
        }

        public override BaudRate CurrentBaudRate
        {
            get
            {
                DoDisposeCheck();
                // Reads and writes go straight to the upload flow, so this reflects the rate last
                // negotiated there.
                return _uploadFlow.CurrentBaudRate;
            }
            set
            {
                DoDisposeCheck();

                _uploadFlow.CurrentBaudRate = value;
            }
        }

        public Uploader(IUpgradeApplicationCommanderHelper commander, IUploadFlow uploadFlow)
        {
            _commander = commander;
            _uploadFlow = uploadFlow;
            // These are static, so every instance shares them and constructing another uploader
            // overwrites the values set here.
            UpgradeApplicationCommanderExtensionMethods.Commander = _commander;
            UpgradeApplicationCommanderExtensionMethods.UploadFlow = _uploadFlow;
            // Removed again in Dispose.
            _uploadFlow.BaudRateChanged += RaiseBaudRateChanged;
            // Goes through the property setter, so the upload flow gets the same 460800 default.
            MaximumBaudRate = BaudRate.Is460800;
        }

        #region IUploader Members

        public override IEnumerable<IDevice> ReportConfiguration(bool factoryMode, bool reportSctInformation, bool silent = false)
        {
            DoDisposeCheck();

            // Progress starts at zero with no component id because nothing is being written yet.
            UpdateProgress(Resources.ReportingConfiguration, 0, string.Empty);
            var devices = _commander.ReportConfiguration().Devices;
            if (factoryMode)
            {
                ReportFactoryInfo(devices);
            }
            if (reportSctInformation)
            {
                // Each device is cast to the concrete Device type so its system configuration
                // table identity can be assigned.
                foreach (Device device in devices.Cast<Device>())
                {
                    // A placeholder SCT component with invalid status is used only to ask the flow
                    // whether this device accepts SCT work; the table is read only when it does.
                    if (_uploadFlow.AuthoriseUpgrade(device, new ProductFirmwareComponent("SCT", 0, CodeStatus.IsInvalid, 0, null, OperationMode.Unknown)))
                    {
                        device.SystemConfigurationTableIdentity = _commander.ReportSystemConfigurationTable(device);
                    }
                }
            }

            if (!silent)
            {
                // Silent callers get the list back without observers being told.
                RaiseReportConfiguration(devices);   
            }

            return devices;
        }

        internal void ReportFactoryInfo(IEnumerable<IDevice> devices)
        {
            DoDisposeCheck();

            if (devices != null)
            {
                foreach (IDevice device in devices)
                {
                    // Only devices with a hardware ID configuration that can be selected are
                    // queried; the unique ID is read after selection, so it comes from the device
                    // just selected.
                    if (device.HasHardwareIdConfiguration && device.TrySelect())
                    {
                        device.FlashId = _commander.ReportUniqueId();
                    }
                }
            }
        }

        private IEnumerable<IDevice> ReportConfigurationAfterMigration()
        {
            // The radio is reset with a login that does not reset again before the configuration
            // is requested from subscribers.
            ResetRadio(l => l.LoginWithoutReset(true, true));
            ReportConfigurationEventArgs e = new ReportConfigurationEventArgs();
            _requestDsbReportConfiguration?.Invoke(this, e);

            // The list comes from whatever a subscriber put in Data; with no subscriber nothing
            // fills it in.
            return e.Data;
        }

        public override void ResetRadio(Action<ILoginCommander> customAction = null)
        {
            // The base reset runs first, then the commander applies the same optional action.
            base.ResetRadio(customAction);
            _commander.ResetRadio(customAction);
        }

        public override void NegotiateBaudRate(BaudRate target)
        {
            DoDisposeCheck();
            _uploadFlow.NegotiateBaud(target);
        }

        public override UploadResult Upload(IEnumerable<IFirmwareComponent> firmwareImages, IFirmwareArchive firmwareArchive, bool replace, bool silent = false)
        {
            // The components are resolved lazily from the devices reported during the upload, so
            // archive products can be matched against real hardware IDs.
            return Upload(d => GetComponents(d, firmwareImages, firmwareArchive), replace, silent);
        }

        internal static (IEnumerable<IFirmwareComponent> components, IEnumerable<IFirmwareProduct> products) GetComponents(IEnumerable<IDevice> devices, IEnumerable<IFirmwareComponent> firmwareImages, IFirmwareArchive firmwareArchive)
        {
            // Loose images always come first; archive components are appended after them.
            var components = new List<IFirmwareComponent>();
            components.AddRange(firmwareImages);

            var matchedProducts = new List<IFirmwareProduct>();
            // Archives of format 2 or later hold one product per hardware variant, so each device
            // picks its own product; older archives use only their first product for all devices.
            if (firmwareArchive.FormatVersion >= 2)
            {
                //All products must match a device
                foreach (var device in devices.Where(d => d.HasHardwareIdConfiguration))
                {
                    // Every product is tried against the device hardware ID so a failure message
                    // is available when none matches.
                    var matched = firmwareArchive.Products.Select(p => new { Result = p.LegacyMatch(device.HardwareId), Product = p }).ToArray();

                    var winner = matched.FirstOrDefault(r => r.Result.Successful);
                    if (winner == null)
                    {
                        // With no successful match the first product's error message is thrown,
                        // stopping the whole upload before anything is written.
                        throw new ArgumentException(matched.First().Result.ErrorMessage);
                    }

                    var productImages = winner.Product;

                    // The matched product must also convert to a legacy package for this hardware
                    // ID; a failed conversion aborts with its message.
                    var convert = productImages.ConvertToLegacyPackage(device.HardwareId);
                    if (!convert.Successful)
                    {
                        throw new ArgumentException(convert.ErrorMessage);
                    }

                    // A product matched by several devices has its components added once per
                    // device, so duplicates are possible here.
                    components.AddRange(productImages.Components);

                    matchedProducts.Add(productImages);
                }
            }
            else
            {
                components.AddRange(firmwareArchive.Products.First().Components);
            }
            return (components, matchedProducts);
        }

        internal virtual bool ConfirmUpgradeComponents(IEnumerable<IDevice> devices, IEnumerable<IComponent> components)
        {
            // Three checks run in order, each raising a confirmation event; the first one a
            // handler declines ends the check with false, so later prompts are not shown.
            if (_uploadFlow.IsTM8100FPGAUpgrade(components))
            {
                ConfirmFpgaUpgradeEventArgs e = new ConfirmFpgaUpgradeEventArgs();
                RaiseConfirmUpgrade(this, e);
                if (!e.Continue)
                {
                    return false;
                }
            }

            if (_uploadFlow.IsBootCodeDowngrade(devices, components))
            {
                ConfirmBootCodeDowngradeEventArgs e = new ConfirmBootCodeDowngradeEventArgs();
                RaiseConfirmUpgrade(this, e);
                if (!e.Continue)
                {
                    return false;
                }
            }

            if (_uploadFlow.IsCryptoDowngrade(devices, components))
            {
                ConfirmEncryptionDowngradeEventArgs e = new ConfirmEncryptionDowngradeEventArgs();
                
                RaiseConfirmUpgrade(this, e);

                if (!e.Continue)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Uses the given components as they are, ignoring the devices passed to the resolver.
        /// </summary>
        public override UploadResult Upload(IEnumerable<IFirmwareComponent> components, bool replace, bool silent = false)
        {
            // Remote upgrades cannot make product changes, as such we return an empty list for the complicated products info
            return Upload(d => (components, new IFirmwareProduct[] { }), replace, silent);
        }
        /// <summary>
        /// The implementation of this method runs very differently when parsing a bundle versus an
        /// indiviual requests. When parsing a bundle, we need to load the firmware components into the device using
        /// the same network ID as the device we have found the component for, but if we are uploading individual firmware images
        /// our intention is to load them into a new device/code pair.
        /// </summary>
        /// <param name="getFirmware"></param>
        /// <param name="replace"></param>
        /// <returns></returns>
        private UploadResult Upload(Func<IEnumerable<IDevice>, (IEnumerable<IFirmwareComponent> components, IEnumerable<IFirmwareProduct> products)> getFirmware, bool replace, bool silent = false)
        {
            DoDisposeCheck();
            // Timing is logged in stages only when debug logging is enabled.
            DateTime time = DateTime.Now;
            _uploadFlow.NegotiateBaud(MaximumBaudRate);
            if (LogIsDebugEnabled)
            {
                Log.DebugFormat("PROFILING: Set Baud Rate {0}", DateTime.Now - time);
                time = DateTime.Now;
            }

            // The first report supplies the devices used to resolve firmware and decide what is
            // targeted where.
            var devices = ReportConfiguration(silent);
            var (components, products) = getFirmware(devices);

            // True only when at least one device is not OTAP2 and at least one matched product has
            // an OTAP capability version of 2 or more; plain component uploads have no products,
            // so this stays false for them.
            var isMigratingHmToOtap2 = devices.Any(d => !d.IsOtap2) && products.Any(p => p.OtapCapabilityVersion >= 2);
            if (!ConfirmUpgradeComponents(devices, components))
            {
                // A declined confirmation returns null rather than a result, before any write.
                return null;
            }

            if (isMigratingHmToOtap2)
            {
                // The no-rollback prompt comes after the component confirmations and only for the
                // migration case.
                ConfirmNoRollbackEventArgs e = new ConfirmNoRollbackEventArgs();
                RaiseConfirmUpgrade(this, e);
                if (!e.Continue)
                {
                    return null;
                }
            }

            // The legacy hardware check runs only when no device reports a TMA or PRINEFEN hardware ID.
            // One such device switches the check off for every device.
            if (!devices.Any(d => d.HardwareId != null && (d.HardwareId.StartsWith("TMA") || d.HardwareId.StartsWith("PRINEFEN"))))
            {
                foreach (var device in devices)
                {
                    ValidateHardwareIsSupported(device, components);
                }
            }

            // These queries are deferred, so TargetedFor runs again each time validComponents is
            // enumerated, including the Count below and the loop.
            var matchedComponents = from d in devices
                                    select new { Device = d, ValidImages = UpgradeApplicationCommanderExtensionMethods.TargetedFor(components, d) };

            // Devices with no targeted images are dropped, so the loop never sees them.
            var validComponents = from mc in matchedComponents where mc.ValidImages.Any() select new { Device = mc.Device, ValidImages = mc.ValidImages };

            if (LogIsDebugEnabled)
            {
                Log.DebugFormat("PROFILING: Report configuration/finding components {0}", DateTime.Now - time);
            }

            // loadedComponents collects components found already present, authorisedComponents
            // those written now, and the dictionary those present or written per device key.
            List<IFirmwareComponent> loadedComponents = new List<IFirmwareComponent>();
            List<IFirmwareComponent> authorisedComponents = new List<IFirmwareComponent>();
            Dictionary<int, List<IFirmwareComponent>> loadedComponentsPerDevice = new Dictionary<int, List<IFirmwareComponent>>();

            var loadFirmware = false;
            if (validComponents.Count() > 0)
            {
                // Progress from the commander is forwarded only while components are written;
                // Dispose removes this handler too.
                _commander.WorkDone += OnWorkDone;
                foreach (var image in validComponents)
                {
                    var device = image.Device;
                    if (LogIsDebugEnabled)
                    {
                        Log.DebugFormat(@"There are {0} images targeted for the device: ID '{1}', Hardware ID '{2}', Network ID '{3}'", image.ValidImages.Count(), device.Id, device.HardwareId, device.NetworkId);
                    }

                    foreach (var component in image.ValidImages)
                    {
                        // Stays null when replace is true; the check below short-circuits on
                        // replace, so Count is never called on null.
                        IEnumerable<IFirmwareComponent> authorisedComponentCodes = null;
                        if (!replace)
                        {
                            //Its a pity the codes in a ProductFirmwareComponent are not the IFirmwareComponent possibilities we have access to such as .D, .P, .S
                            //IComponent doesn't seem to declare enough to make the comparison that the original code did, expected it might
                            //need to load RAM codes or Images at some point.

                            //We need to compare these codes to determine whether we've already updated this SAP version,
                            //if it exists and hasn't been wiped
                            authorisedComponentCodes = (from networkDevice in devices
                                                        where networkDevice.NetworkId == device.NetworkId
                                                        from configuration in networkDevice.Configuration
                                                        let a = new { networkDevice, configuration }
                                                        where a.configuration.QCode == component.QCode &&
                                                              a.configuration.Version == component.Version &&
                                                              a.configuration.CodeDefinitionStatus == CodeStatus.IsOk &&
                                                              !component.Version.Contains('?') &&
                                                              !component.QCode.StartsWith("SCT") &&
                                                              (a.configuration.OperationMode == OperationMode.Active || a.configuration.OperationMode == null)
                                                        select component).ToArray();
                            loadedComponents.AddRange(authorisedComponentCodes);
                            foreach (var loadedComponent in authorisedComponentCodes)
                            {
                                AddToLoadedComponentList(loadedComponentsPerDevice, device, loadedComponent);
                            }
                        }

                        // Writes happen when replacing, or when nothing on the network already
                        // holds this exact code and version.
                        if (replace || authorisedComponentCodes.Count() == 0)
                        {
                            if (LogIsDebugEnabled)
                            {
                                time = DateTime.Now;
                            }

                            //No memory devices, probably a RAM component, load it to what we think is the device, not an alias
                            if (!component.MemoryDevices.Any())
                            {
                                // Skipped when a component of the same type was already recorded
                                // for this device in this upload.
                                if (!ComponentAlreadyLoadedToDevice(loadedComponentsPerDevice, device, component))
                                {
                                    LoadComponentIntoDevice(device, component, authorisedComponents, loadedComponentsPerDevice);
                                    loadFirmware = true;
                                }
                            }
                            else
                            {
                                foreach (var memoryDevice in component.MemoryDevices)
                                {
                                    // Each memory device is addressed as its own device on the
                                    // parent's network, with the parent's hardware ID, so it gets
                                    // its own key in the per-device dictionary and its own
                                    // authorisation check.
                                    var memoryDeviceInfo = new Device((byte)memoryDevice.Id, device.NetworkId) { HardwareId = device.HardwareId };
                                    // Written only if nothing of the same type is recorded for
                                    // this memory device and the component is authorised for it.
                                    if (!ComponentAlreadyLoadedToDevice(loadedComponentsPerDevice, memoryDeviceInfo, component) && component.IsAuthorisedFor(memoryDeviceInfo))
                                    {
                                        LoadComponentIntoDevice(memoryDeviceInfo, component, authorisedComponents, loadedComponentsPerDevice);
                                        loadFirmware = true;
                                    }
                                }
                            }
                        }
                    }
                }
                // Configuration is re-read only if something was written; the migration path
                // resets the radio and asks subscribers for the devices instead of querying them
                // directly.
                if (loadFirmware)
                {
                    if(isMigratingHmToOtap2)
                    {
                        devices = ReportConfigurationAfterMigration();
                    }
                    else
                    {
                        devices = ReportConfiguration(silent);
                    }
                }
                _commander.WorkDone -= OnWorkDone;
            }

            //Remove the images loaded from all, what remains is unauthorised and not loaded
            foreach (var firmwareComponent in authorisedComponents)
                if (loadedComponents.Contains(firmwareComponent))
                    loadedComponents.Remove(firmwareComponent);

            // The per-device lists are flattened so the skip report can treat codes present or
            // written on any device as covered.
            var result = DoReportSkippedComponents(components, authorisedComponents, loadedComponents, loadedComponentsPerDevice.Select(c => c.Value).SelectMany(c => c).ToArray(), silent);

            // Holds the refreshed list if something was written, otherwise the list from the first
            // report.
            result.Devices = devices;
            return result;
        }

        /// <summary>
        /// This method is a bit cheeky, but if for some reason the bundle claims to be for a legacy device, but
        /// the device itself has the hardwareID 'TMA', we need to not perform this check. This is a workaround for
        /// certain conditions mentioned in JIRA 188
        /// </summary>
        /// <param name="device"></param>
        /// <param name="validImages"></param>
        internal virtual void ValidateHardwareIsSupported(IDevice device, IEnumerable<IFirmwareComponent> validImages)
        {
            // Only components that came from an archive are checked; loose images never trigger a
            // mismatch.
            var fileComponents = validImages.Where(c => c.CameFromArchive);

            if (!fileComponents.Any())
            {
                return;
            }

            // The hardware ID, boot code and radio application must each match; a type the device
            // does not report counts as a match.
            bool hasMatch = FindComponent(device, fileComponents, ConfigType.HardwareId) &&
                FindComponent(device, fileComponents, ConfigType.BootCode) &&
                FindComponent(device, fileComponents, ConfigType.RadioApplication);

            if (!hasMatch)
            {
                throw new NotSupportedException(BundleMatch.LegacyHardwareMismatch.ToErrorMessage());
            }
        }

        private bool FindComponent(IDevice device, IEnumerable<IFirmwareComponent> validImages, ConfigType type)
        {
            // Only the first configuration entry of the requested type is compared.
            var deviceComponent = device.Configuration.FirstOrDefault(c => QCode.LookupConfigType(c.QCode) == type);
            if (deviceComponent == null)
            {
                // A device without this kind of code cannot disagree with the file, so the check
                // passes.
                return true;
            }

            return validImages.Any(c => IsComponentMatch(deviceComponent.QCode, c.QCode, type));
        }

        private bool IsComponentMatch(string deviceCode, string fileCode, ConfigType type)
        {
            // Radio is our problem child here. Older devices have xGyyy, whilst newer versions have xGyy
            // The variant of the device is always reported in xGyyy, but the code we need to compare to is xGyy
            // We strip off the last digit for comparison, as G0.1 and G0.10 is too much of a difference.
            // Doing this allows bundles to be uploaded with both styles without coaxing for older devices.
            if (type == ConfigType.RadioApplication)
            {
                // Radio codes compare without their variant suffix; other codes must match
                // exactly.
                return GetQCodeWithoutVariant(deviceCode) == GetQCodeWithoutVariant(fileCode);
            }
            return deviceCode == fileCode;
        }

        // So this is confusing, but basically, strip off the final digit of a string like Gyyy of Gyy so that 
        // the comparison is always per F or G
        private string GetQCodeWithoutVariant(string fullCode)
        {
            // Keeps at most the first five characters, so ABCDEF and ABCDE compare equal, while a
            // code shorter than five is kept whole.
            return fullCode.Substring(0, Math.Min(5, fullCode.Length));
        }

        private void LoadComponentIntoDevice(IDevice device, IFirmwareComponent component, IList<IFirmwareComponent> authorisedComponents, IDictionary<int, List<IFirmwareComponent>> loadedComponentsPerDevice)
        {
            // Set before writing so OnWorkDone can label commander progress with this component.
            _currentId = component.Id;
            UpdateProgress(Resources.Processing, 0, component.Id);
            try
            {
                // Only a write that returns is recorded as authorised and loaded; the unknown
                // memory device case is swallowed and the component is simply not recorded.
                _uploadFlow.WriteData(device, component);
                //Store that we've managed to authorise this code based on the version and code provided
                authorisedComponents.Add(component);

                AddToLoadedComponentList(loadedComponentsPerDevice, device, component);
            }
            catch(MemoryDeviceUnknownException)
            {
                //Do nothing, except don't propogate the exception
            }

            _currentId = string.Empty;
        }

        private string GetComponentCode(IComponent component)
        {
            // Returns the part of the QCode before the first underscore, or the whole QCode when
            // it has none; for example X1_A gives X1.
            string componentCode = component.QCode;

            int index = componentCode.IndexOf('_');

            if (index == -1)
            {
                return componentCode;
            }

            return componentCode.Substring(0, index);
        }

        private void AddToLoadedComponentList(IDictionary<int, List<IFirmwareComponent>> target, IDevice device, IFirmwareComponent component)
        {
            // Components are grouped per device key, creating the list on first use.
            var id = GetDeviceId(device);
            List<IFirmwareComponent> componentList;
            if (target.TryGetValue(id, out componentList))
            {
                componentList.Add(component);
                return;
            }

            target.Add(id, new List<IFirmwareComponent> { component });
        }

        private bool ComponentAlreadyLoadedToDevice(IDictionary<int, List<IFirmwareComponent>> target, IDevice device, IFirmwareComponent componentToCheck)
        {
            List<IFirmwareComponent> componentList;
            // False when nothing is recorded for the device key; otherwise true if any recorded
            // component has the same type.
            return target.TryGetValue(GetDeviceId(device), out componentList) && componentList.Any(c => SameComponentType(componentToCheck, c));
        }

        private bool SameComponentType(IComponent componentToCheck, IComponent loadedComponent)
        {
            // When the checked component declares a type, types are compared ignoring case;
            // otherwise its QCode must start with the loaded component's code before any
            // underscore.
            if (!string.IsNullOrEmpty(componentToCheck.ComponentType))
            {
                return componentToCheck.ComponentType.Equals(loadedComponent.ComponentType, StringComparison.InvariantCultureIgnoreCase);
            }

            return componentToCheck.QCode.StartsWith(GetComponentCode(loadedComponent));
        }

        private int GetDeviceId(IDevice device)
        {
            // Packs the network ID above the device ID, so network 3 and device 5 give 3 × 256 + 5
            // = 773, keeping devices with equal IDs on different networks apart.
            return (device.NetworkId << 8) + device.Id;
        }

        private UploadResult DoReportSkippedComponents(IEnumerable<IFirmwareComponent> allComponents, IEnumerable<IFirmwareComponent> authorisedComponents, IEnumerable<IFirmwareComponent> alreadyLoaded, IEnumerable<IFirmwareComponent> loadedComponents, bool silent)
        {
            // Components without a type form one group with a null or empty key and are judged by
            // id; typed groups are judged as a whole.
            var componentGroups = allComponents.GroupBy(c => c.ComponentType);

            var alreadyLoadedIds = alreadyLoaded.Select(c => c.Id).Distinct().ToArray();
            // A type counts as attempted when any component of that type was found present or
            // written.
            var attempted = alreadyLoaded.Select(c => c.ComponentType).Concat(authorisedComponents.Select(c => c.ComponentType)).Distinct().ToArray();

            var unauthorised = new List<string>();

            foreach (var componentType in componentGroups)
            {
                //find all the ids for this component group
                var ids = componentType.Select(c => c.Id);

                if (!string.IsNullOrEmpty(componentType.Key))
                {
                    // If any component of this type was attempted, none of the group is reported,
                    // even members that were neither written nor found present.
                    if (!attempted.Contains(componentType.Key))
                    {
                        unauthorised.AddRange(ids);
                    }
                    continue;
                }
                else
                {
                    //all the ids that were not authorised nor already loaded for that particular component type.
                    unauthorised.AddRange(ids
                        .Except(authorisedComponents.Select(c => c.Id))
                        .Except(alreadyLoadedIds)
                        .Where(c => !loadedComponents.Any(loadedComponent => c.StartsWith(GetComponentCode(loadedComponent)))));
                }
            }

            // when we identified a list of unauthorised components OR we only uploaded
            // some of the components, we want to give the user an opportunity to note that
            // in a log message or some such.
            if (unauthorised.Any() || alreadyLoaded.Any())
            {
                // Silent uploads still return the lists but do not start the skip report.
                if (!silent)
                {
                    BeginReportSkippedComponents(unauthorised, alreadyLoadedIds);
                }
            }

            return new UploadResult { Unauthorised = unauthorised, AlreadyLoaded = alreadyLoadedIds };
        }

        private void OnWorkDone(object sender, WorkDoneEventArgs e)
        {
            // Progress carries the id of the component being written, or empty between writes.
            UpdateProgress(e.Task, e.PercentageWorkDone, _currentId);
        }

        public override event EventHandler<EncryptionKeyEventArgs> RequestEncryptionKey
        {
            add
            {
                DoDisposeCheck();

                lock (_eventLock)
                {
                    // Subscriptions are passed straight to the upload flow, which raises the event
                    // itself.
                    _uploadFlow.RequestEncryptionKey += value;
                }
            }
            remove
            {
                DoDisposeCheck();

                lock (_eventLock)
                {
                    _uploadFlow.RequestEncryptionKey -= value;
                }
            }
        }

        public event EventHandler<ReportConfigurationEventArgs> RequestDsbReportConfiguration
        {
            add
            {
                DoDisposeCheck();

                lock (_eventLock)
                { 
                    // Stored locally because this class raises it, from
                    // ReportConfigurationAfterMigration.
                    _requestDsbReportConfiguration += value;
                }
            }
            remove
            {
                DoDisposeCheck();

                lock (_eventLock)
                {
                    _requestDsbReportConfiguration -= value;
                }
            }
        }

        private bool IsReportedListValid(IErasableConfigurationCollection images)
        {
            // Takes a fresh report so the check compares against the devices now present.
            var devices = ReportConfiguration(false);
            // Valid only when every image's device equals some reported device.
            if (images.Any(i => !devices.Any(d => d.Equals(i.First))))
            {
                return false;
            }
            return true;
        }

        public override void EraseImages(IErasableConfigurationCollection images)
        {
            DoDisposeCheck();
            if (!IsReportedListValid(images))
            {
                throw new DevicesDoNotMatchException();
            }
            
            foreach (var image in images)
            {
                // Any configuration entry with a group ID blocks erasing, and the exception stops
                // the loop, so earlier images may already be erased.
                if (image.First.Configuration.Any(k => !string.IsNullOrEmpty(k.GroupId)))
                {
                    throw new ConfigurationItemLockedException();
                }
                if (_uploadFlow.AuthoriseUpgrade(image.First, image.Second))
                {
                    // Only the blocks whose inclusive address range holds the image's code
                    // definition table address are erased; for a table at 0x2000 a block spanning
                    // 0x0000 to 0x3FFF is chosen.
                    var allFlashBlocks = _commander.GetFlashBlocks();
                    var codeDefinitionTableAddress = image.Second.CodeDefinitionTableAddress;
                    var flashBlocksToErase = allFlashBlocks.Where(block => codeDefinitionTableAddress >= block.StartAddress && codeDefinitionTableAddress <= block.EndAddress);
                    _uploadFlow.EraseFlashBlocks(flashBlocksToErase, image.Second);
                }
            }
            // Configuration is re-read after erasing so observers see the new state.
            ReportConfiguration(false);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Guarded so a second call does not unsubscribe or dispose the commander again.
            if (!Disposed)
            {
                base.Dispose(disposing);

                _commander.WorkDone -= OnWorkDone;

                if (disposing)
                {
                    // The commander is disposed only on explicit disposal; handlers are removed in
                    // both cases.
                    _commander.Dispose();
                }
                _uploadFlow.BaudRateChanged -= RaiseBaudRateChanged;
            }
        }
    }
}
