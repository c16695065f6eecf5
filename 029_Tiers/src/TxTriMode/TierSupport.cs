namespace Tiers.TxTriMode
{
    using T8200;
    using Tiers.Common;
    using Tiers.Common.MptDmrTrunking;
    using Tiers.Tx9100;
    using Types;
    using AlphaLabelUtil = Tiers.Common.AlphaLabel.AlphaLabelUtil;
    using Dtmf = Tiers.Tx9100.Dtmf;
    using FleetIdentity = Tiers.Common.FleetIdentity;
    using IEmergency = Tiers.Common.IEmergency;
    using ProgIO = Tiers.Tx9100.ProgIO;
    using ScanGroups = Tiers.Tx9100.ScanGroups;
    using Talkgroups = Tiers.Tx9100.Talkgroups;
    using Zones = Tiers.T8200.Zones;

    /// <summary>
    /// Provides access to tier support functionality.
    /// </summary>
    internal class TierSupport
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TierSupport" /> class.
        /// </summary>
        public TierSupport(IProvider provider)
        {
            // Backwards compatibility needs ProgIO, and most modules below take it.
            this.ProgIO = new ProgIO();
            this.BackwardsCompatibility = new BackwardsCompatibilitySupport(this.ProgIO);
            // Modules with no dependencies are created first, because the later constructors take
            // these instances.
            this.AddressBook = new AddressBook(this.BackwardsCompatibility);
            this.AddressBookPrefixIdent = new AddressBookPrefixIdent();
            this.AlphaLabelUtil = new AlphaLabelUtil();
            this.Ann = new Ann();
            this.Bluetooth = new Bluetooth(this.BackwardsCompatibility);
            this.CallQueue = new Common.UserInterface.CallQueue();
            // The P25 channel profile comes from the Tx9100 tier and is later registered with the
            // tier hooks.
            this.ChannelProfile = new ChannelProfile();
            this.Channels = new Channels();
            this.Cib = new ChannelBlocks();
            this.Encryption = new Encryption(this.BackwardsCompatibility);
            this.ControlChannelLists = new ControlChannelLists();
            this.ControlHead = new ControlHeadBase();
            this.CustomerData = new CustomerData();
            this.CustomStringUtil = new CustomStrings();
            this.DialStrings = new DialStrings();
            this.Dtmf = new Dtmf();
            // Fleet identity, hunting parameters and MPT trunked networks come from the TxDmr
            // tier, so MPT and DMR share one set of rules.
            this.FleetIdentity = new FleetIdentity();
            this.FleetParameters = new FleetParameters();
            this.HuntingParameters = new Tiers.TxDmr.HuntingParameters();
            this.IPAddressUtil = new IPAddressUtil();
            // Only FunctionKeySettings and Menu are subclasses defined for this tier; most of the
            // others are shared classes.
            this.KeySettings = new FunctionKeySettings();
            this.Menu = new Menu();
            this.Mpt1327Conversion = new Mpt1327Conversion();
            this.MptDmrIdleDisplay = new Common.UserInterface.MptDmrIdleDisplay();
            this.MptTrunkedNetworks = new Tiers.TxDmr.TrunkedNetworks();
            this.Otap = new Otap();
            // TrunkedNetwork refers to P25 trunking; MPT and DMR trunking is held in
            // MptTrunkedNetworks.
            this.TrunkedNetwork = new P25Trunked();
            this.PASpeaker = new PASpeaker();
            this.Ptt = new Ptt();
            this.RadioUnitId = new RadioUnitId();
            this.RepeaterNetwork = new RepeaterNetwork();
            this.Roles = new Roles();
            this.ScanGroups = new ScanGroups();
            this.StatusLists = new StatusLists();
            this.Talkgroups = new Talkgroups();
            this.Tones = new Common.UserInterface.Tones();
            this.TransmitTimer = new TransmitTimer();
            this.SerialPortSettings = new SerialPortSettings(this.BackwardsCompatibility);
            this.Zones = new Zones(this.BackwardsCompatibility);

            // The address book entry shares the same label, profile, dial string, fleet and
            // network instances as the rest of this support object.
            this.AddressBookEntry = new AddressBookEntry(this.AlphaLabelUtil, this.ChannelProfile, this.DialStrings, this.FleetIdentity, this.MptTrunkedNetworks);
            // The clock and voice announcements need KeySettings and Menu, so both must be built
            // before them.
            this.Clock = new Clock(this.KeySettings, this.Menu, this.AlphaLabelUtil);
            // Each destination gets the shared IP address utility so that every module checks
            // addresses by the same rules.
            this.DataAcquisition = new DataAcquisition(this.AlphaLabelUtil, new DataAcquisitionDestination(this.IPAddressUtil));
            this.LocationServices = new LocationServices(this.AlphaLabelUtil, this.BackwardsCompatibility);
            this.TransmissionTagging = new TransmissionTagging(this.AlphaLabelUtil, new LocationReportDestination(this.IPAddressUtil), new StartupMessageDestination(this.IPAddressUtil));
            this.VoiceAnnunciation = new VoiceAnnunciations(this.KeySettings, this.Menu, this.ScanGroups, this.BackwardsCompatibility);
            this.Audio = new Common.UserInterface.Audio(this.BackwardsCompatibility, this.KeySettings, this.Menu, new RadioFunctions());
            // Emergency also depends on the channel profile and location services, so it comes
            // after both.
            this.Emergency = new Emergency(this.BackwardsCompatibility, this.ChannelProfile, this.LocationServices, this.KeySettings);
            this.LoneWorker = new LoneWorker(this.BackwardsCompatibility, this.KeySettings, this.Menu, new MptDmrTrunkedNetworks(), new Tiers.TxDmr.StatusListNetworkControl());

            // The hooks are registered under the Tx9480 tier type.
            this.TierHooks = new TierHooks(TierType.Tx9480, provider.TierType);
            // Only the channel profile, the zones and address book entries (a new zone's or
            // entry's id and label), location services (the GPS display options), the keypad
            // symbols, the P25 channel id lists, the Bluetooth button profiles, the MPT trunked
            // networks (a new network's per-network records, as on the DMR and multi-protocol
            // tiers) and the talk group lists (a new member's id) are added as feature modules; a
            // module left out of this list gets no hook calls.
            this.TierHooks.AddFeatureModule(this.ChannelProfile);
            this.TierHooks.AddFeatureModule(this.Zones);
            this.TierHooks.AddFeatureModule(this.AddressBookEntry);
            this.TierHooks.AddFeatureModule(this.LocationServices);
            this.TierHooks.AddFeatureModule(new Symbols());
            this.TierHooks.AddFeatureModule(new Tx9100.ChannelIdLists(this.Channels, this.AlphaLabelUtil, this.TrunkedNetwork));
            this.TierHooks.AddFeatureModule(new BluetoothButtonProfiles(this.AlphaLabelUtil, this.BackwardsCompatibility));
            this.TierHooks.AddFeatureModule(this.MptTrunkedNetworks);
            this.TierHooks.AddFeatureModule(this.Talkgroups);
        }

        /// <summary>
        /// Gets or sets support for AddressBook tier information.
        /// </summary>
        public AddressBook AddressBook { get; set; }

        /// <summary>
        /// Gets or sets the address book entry.
        /// </summary>
        public AddressBookEntry AddressBookEntry { get; set; }

        /// <summary>
        /// Gets or sets support for addressBook prefix ident.
        /// </summary>
        public AddressBookPrefixIdent AddressBookPrefixIdent { get; set; }

        /// <summary>
        /// Gets or sets support for alpha label util tier information.
        /// </summary>
        public AlphaLabelUtil AlphaLabelUtil { get; set; }

        /// <summary>
        /// Gets or sets support for Ann tier information.
        /// </summary>
        public Ann Ann { get; set; }

        /// <summary>
        /// Gets or sets support for Audio tier information.
        /// </summary>
        public Common.UserInterface.Audio Audio { get; set; }

        /// <summary>
        /// Gets or sets the backwards compatibility support.
        /// </summary>
        /// <value>
        /// The backwards compatibility support.
        /// </value>
        public BackwardsCompatibilitySupport BackwardsCompatibility { get; set; }

        /// <summary>
        /// Gets or sets support for bluetooth tier information.
        /// </summary>
        public Bluetooth Bluetooth { get; set; }

        /// <summary>
        /// Gets or sets support for CallQueue tier information.
        /// </summary>
        public Common.UserInterface.CallQueue CallQueue { get; set; }

        /// <summary>
        /// Gets or sets support for channelprofile tier information.
        /// </summary>
        public ChannelProfile ChannelProfile { get; set; }

        /// <summary>
        /// Gets or sets support for channels tier information.
        /// </summary>
        public Channels Channels { get; set; }

        /// <summary>
        /// Gets or sets support for channel blocks tier information.
        /// </summary>
        public ChannelBlocks Cib { get; set; }

        /// <summary>
        /// Gets or sets support for encryption tier information.
        /// </summary>
        public Encryption Encryption { get; set; }

        /// <summary>
        /// Gets or sets support for clock tier information.
        /// </summary>
        public Clock Clock { get; set; }

        /// <summary>
        /// Gets or sets support for the control channel list tier information.
        /// </summary>
        public ControlChannelLists ControlChannelLists { get; set; }

        /// <summary>
        /// Gets or sets support for control head tier information.
        /// </summary>
        public ControlHeadBase ControlHead { get; set; }

        /// <summary>
        /// Gets or sets the customer information database support.
        /// </summary>
        public CustomerData CustomerData { get; set; }

        /// <summary>
        /// Gets or sets support for custom string utility tier information.
        /// </summary>
        public CustomStrings CustomStringUtil { get; set; }

        /// <summary>
        /// Gets or sets support for data acquisition tier information.
        /// </summary>
        public DataAcquisition DataAcquisition { get; set; }

        /// <summary>
        /// Gets or sets support for dial strings tier information.
        /// </summary>
        public DialStrings DialStrings { get; set; }

        /// <summary>
        /// Gets or sets support for Dtmf tier information.
        /// </summary>
        /// <value>
        /// The support information.
        /// </value>
        public Dtmf Dtmf { get; set; }

        /// <summary>
        /// Gets or sets for the shared MPT DMR Emergency tier instance.
        /// </summary>
        public Emergency Emergency { get; set; }

        /// <summary>
        /// Gets or sets support for fleet identity tier information.
        /// </summary>
        public FleetIdentity FleetIdentity { get; set; }

        /// <summary>
        /// Gets or sets support for FleetParameters tier information.
        /// </summary>
        public FleetParameters FleetParameters { get; set; }

        /// <summary>
        /// Gets or sets support for hunting tier information.
        /// </summary>
        public Tiers.TxDmr.HuntingParameters HuntingParameters { get; set; }

        /// <summary>
        /// Gets or sets support for IP tier information.
        /// </summary>
        public IPAddressUtil IPAddressUtil { get; set; }

        /// <summary>
        /// Gets or sets support for key settings tier information.
        /// </summary>
        public FunctionKeySettings KeySettings { get; set; }

        /// <summary>
        /// Gets or sets support for location services tier information.
        /// </summary>
        public LocationServices LocationServices { get; set; }

        /// <summary>
        /// Gets or sets the lone worker support.
        /// </summary>
        /// <value>The lone worker support.</value>
        public LoneWorker LoneWorker { get; set; }

        /// <summary>
        /// Gets or sets support for Menu tier information.
        /// </summary>
        public Menu Menu { get; set; }

        /// <summary>
        /// Gets or sets support for Mpt1327Conversion tier information.
        /// </summary>
        public Mpt1327Conversion Mpt1327Conversion { get; set; }

        /// <summary>
        /// Gets or sets support for Mpt DMR idle display extra lines.
        /// </summary>
        public Common.UserInterface.MptDmrIdleDisplay MptDmrIdleDisplay { get; set; }

        /// <summary>
        /// Gets or sets support for the shared MPT/DMR trunked networking tier.
        /// </summary>
        public Tiers.TxDmr.TrunkedNetworks MptTrunkedNetworks { get; set; }

        /// <summary>
        /// Gets or sets support for Otap tier information.
        /// </summary>
        public Otap Otap { get; set; }

        /// <summary>
        /// Gets or sets support for the trunked networks tier.
        /// </summary>
        public P25Trunked TrunkedNetwork { get; set; }

        /// <summary>
        /// Gets or sets support for Pa Speaker tier information.
        /// </summary>
        public PASpeaker PASpeaker { get; set; }

        /// <summary>
        /// Gets or sets support for programming and I/O and tier information.
        /// </summary>
        public ProgIO ProgIO { get; set; }

        /// <summary>
        /// Gets or sets support for Ptt tier information.
        /// </summary>
        public Ptt Ptt { get; set; }

        /// <summary>
        /// Gets or sets support for radio unit ID tier information.
        /// </summary>
        public RadioUnitId RadioUnitId { get; set; }

        /// <summary>
        /// Gets or sets support for the repeater network tier.
        /// </summary>
        public RepeaterNetwork RepeaterNetwork { get; set; }

        /// <summary>
        /// Gets or sets support for Roles tier information.
        /// </summary>
        public Roles Roles { get; set; }

        /// <summary>
        /// Gets or sets support for ScanGroups tier information.
        /// </summary>
        public ScanGroups ScanGroups { get; set; }

        /// <summary>
        /// Gets or sets support for Status lists tier information.
        /// </summary>
        public StatusLists StatusLists { get; set; }

        /// <summary>
        /// Gets or sets support for Talkgroups tier information.
        /// </summary>
        public Talkgroups Talkgroups { get; set; }

        /// <summary>
        /// Gets or sets support for tones tier information.
        /// </summary>
        public Common.UserInterface.Tones Tones { get; set; }

        /// <summary>
        /// Gets or sets support for transmission tagging tier information.
        /// </summary>
        public TransmissionTagging TransmissionTagging { get; set; }

        /// <summary>
        /// Gets or sets support for TransmitTimer tier information.
        /// </summary>
        /// <value>
        /// The support information.
        /// </value>
        public TransmitTimer TransmitTimer { get; set; }

        /// <summary>
        /// Gets or sets support for tier information.
        /// </summary>
        public VoiceAnnunciations VoiceAnnunciation { get; set; }

        /// <summary>
        /// Gets or sets support for serial port information.
        /// </summary>
        public SerialPortSettings SerialPortSettings { get; set; }

        /// <summary>
        /// Gets or sets support for Zones tier information.
        /// </summary>
        public Zones Zones { get; set; }

        /// <summary>
        /// Gets or sets the tier hooks.
        /// </summary>
        /// <value>
        /// The tier hooks.
        /// </value>
        public ITierHooks TierHooks { get; set; }
    }
}
