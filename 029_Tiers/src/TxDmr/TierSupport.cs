/*
 * Builds the feature objects for the TxDmr tier, keeps them in properties and registers a large
 * subset of them with a tier hooks object. The constructor runs in dependency order. Objects with
 * no constructor arguments come first, then objects that take earlier ones as arguments, and last
 * the hooks and their registrations. Many instances are shared, so the object held in a property
 * is the same one handed to other constructors and to AddFeatureModule. The provider's tier type
 * goes to the hooks. The provider itself goes to MessageLists and is captured by the two address
 * book preset relationship factories.
 */
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using Tiers.RadioAssembly;
using Tiers.T8200;
using Tiers.Common.UserInterface;
using Tiers.Common.ForeignKeyRelationships;
using Tiers.Common.MptDmrTrunking;
using Tiers.TxDmr.MatrixAssignmentReferences;
using Types;
using Ptt = Tiers.T8200.Ptt;
using Zones = Tiers.T8200.Zones;
using Wifi = Tiers.Common.Wifi;
using Alerts = Tiers.Common.Alerts;
using Tiers.Common.DmrConventional;

namespace Tiers.TxDmr
{
    /// <summary>
    /// The constructor assigns every property, so none is null after construction unless a caller
    /// later sets it to null through a public setter.
    /// </summary>
    class TierSupport
    {
        /// <summary>
        /// The order of assignments matters: a property that is read before it is assigned is still
        /// null, so each module passed as an argument must be created on an earlier line.
        /// </summary>
        public TierSupport(IProvider provider)
        {
            // These modules take no constructor arguments, so their order within this group does
            // not affect construction.
            AddressBookPrefixIdent    = new AddressBookPrefixIdent();
            Alerts                    = new Alerts();
            AlphaLabelUtil            = new AlphaLabelUtil();
            CallQueue                 = new CallQueue();
            DmrConventionalChannels   = new DmrConventionalChannels();
            DmrConventionalProfiles   = new DmrConventionalProfiles();
            DmrEncryption             = new DmrEncryption();
            FleetIdentity             = new FleetIdentity();
            FleetParameters           = new FleetParameters();
            GlobalPresets             = new GlobalPresets();
            NetworkIdentity           = new NetworkIdentity();
            TrunkedNetworks           = new TrunkedNetworks();
            TrunkedChannels           = new TrunkedChannels();
            Acquisition               = new Acquisition();
            Data                      = new Data();
            Menu                      = new Menu();
            TrunkedChannelProfiles    = new TrunkedChannelProfiles();
            SubAudSignalling          = new SubaudibleSignalling();
            Selectors                 = new SixteenWaySelector();
            Birdie                    = new Birdie();
            IPAddressUtil             = new IPAddressUtil();
            Otap                      = new Otap();
            ControlHead               = new ControlHeadBase();
            RadioUnitId               = new RadioUnitId();
            KeySettings               = new KeySettings();
            ControlKeySettings        = new ControlKeySettings();
            Matrix                    = new Matrix();
            DmrWorkgroups             = new DmrWorkgroups();
            DmrZones                  = new DmrZones();
            DmrAssignments            = new DmrAssignments();
            TrunkedSelectors          = new TrunkedSelectors();
            ConventionalSelectors     = new ConventionalSelectors();
            Startup                   = new Startup();
            Statuses                  = new Statuses();
            StatusLists               = new StatusLists();
            StatusListNetworkControl  = new StatusListNetworkControl();
            Ptt                       = new Ptt();
            TrunkedPresetCalls        = new TrunkedPresetCalls();
            Tones                     = new Tones();
            ScanGroups                = new ScanGroups();
            DmrWorkgroupSubscriptions = new DmrWorkgroupsSubscriptions();
            ProgrammableIO            = new ProgrammableIO();
            TrunkedUserInterface      = new TrunkedUserInterface();
            HuntingParameters         = new HuntingParameters();

            Type99                    = new DMRType99();
            DialStrings               = new DialStrings();
            DataParams                = new DataParams();
            MDC1200                   = new MDC1200();
            CustomStringUtil          = new CustomStrings();
            Networks                  = new ChannelProfilesBase();
            NoiseBlanker              = new NoiseBlanker();
            RadioSpecifications       = new RadioSpecifications();
            TransmitTimer             = new TransmitTimer();
            ConventionalChannels      = new ChannelUtils();
            ScanLabels                = new ScanLabels();
            MptDmrIdleDisplay         = new MptDmrIdleDisplay();
            MptStatusMessages         = new MptStatusMessage();
            // CallOptions is the only object in this group with an argument. It takes the
            // TrunkedNetworks instance assigned above, so it must come after that assignment, and
            // both then refer to one object.
            CallOptions               = new CallOptions(TrunkedNetworks);
            Ann                       = new Ann();
            Roles                     = new Roles();

            PASpeaker                 = new PASpeaker();
            Ppp                       = new PointToPointProtocol();

            AssignmentReferences      = new AssignmentReferences();

            CustomFiles               = new CustomFiles();
            Talkgroups                = new Talkgroups();

            // These two are kept in locals, so this class exposes no property for them.
            // radioFunctions goes to AudioProfiles and Audio and is registered itself.
            // frequencyBandFeature is registered and also handed to Multiband.
            var radioFunctions        = new RadioFunctions();
            var frequencyBandFeature  = new Tiers.Common.Frequencies.FrequencyBandsFeatureModule();

            // These take several modules built above, such as AlphaLabelUtil, Networks,
            // DialStrings, FleetIdentity and TrunkedNetworks. Moving these lines higher would pass
            // null for any argument not yet assigned.
            AddressBookEntry = new AddressBookEntry(AlphaLabelUtil, Networks, DialStrings, FleetIdentity, TrunkedNetworks);
            Compliance       = new Compliance(Networks, ConventionalChannels, TrunkedNetworks, TrunkedChannels);
            DmrIPData        = new DmrIPData(IPAddressUtil, TrunkedNetworks, Otap, FleetIdentity, Networks);

            TalkgroupDecodeLists = new TalkgroupDecodeLists(AlphaLabelUtil, DmrConventionalProfiles, DmrConventionalChannels);

            // BackwardsCompatibility takes ProgrammableIO and is then passed to most of the
            // remaining constructors, including several calls inside the registration block, so it
            // has to be created before all of them.
            BackwardsCompatibility = new BackwardsCompatibilitySupport(ProgrammableIO);
            Bluetooth              = new Bluetooth(BackwardsCompatibility);
            VoiceAnnunciation      = new VoiceAnnunciations(KeySettings, Menu, ScanGroups, BackwardsCompatibility);
            AddressBook            = new AddressBook(BackwardsCompatibility);

            Gps = new Gps(AlphaLabelUtil, BackwardsCompatibility);
            // Emergency takes the Gps built just above, so Gps must be assigned first.
            Emergency = new Emergency(BackwardsCompatibility, Networks, Gps, KeySettings);

            // LoneWorker takes StatusListNetworkControl, which is built in the first group and is
            // not itself passed to AddFeatureModule.
            LoneWorker = new LoneWorker(BackwardsCompatibility, KeySettings, Menu, TrunkedNetworks, StatusListNetworkControl);

            // The factory lambdas ignore their parameter and build a relationship from the
            // provider given to this constructor. Networks and ConventionalChannels are read
            // inside the lambda, so each call uses whatever those properties hold at that moment.
            // The first constructor argument, by contrast, is the Networks instance current at
            // construction.
            ChannelAddressBookPresets = new ChannelAddressBookPresets(Networks, p => new ChannelAddressBookPresetEntryIdRelationship(provider, Networks, ConventionalChannels));
            NetworkAddressBookPresets = new NetworkAddressBookPresets(Networks, p => new NetworkAddressBookPresetEntryIdRelationship(provider, Networks, ConventionalChannels));

            // Zones, AutoManualMode and GeoFencing form a chain: AutoManualMode needs Zones, and
            // GeoFencing needs AutoManualMode as well as LoneWorker, PASpeaker,
            // AssignmentReferences, DmrZones and ScanGroups, so these lines must keep this order
            // and stay after those dependencies.
            Zones             = new Zones(BackwardsCompatibility);
            AutoManualMode    = new AutoManualMode(BackwardsCompatibility, KeySettings, ProgrammableIO, Zones, ConventionalChannels);
            GeoFencing        = new GeoFencing(AlphaLabelUtil, AutoManualMode, AssignmentReferences, KeySettings, PASpeaker, LoneWorker, BackwardsCompatibility, DmrZones, ScanGroups, ProgrammableIO);

            SerialPortSettings = new SerialPortSettings(BackwardsCompatibility);

            // AudioProfiles receives the local radioFunctions, the same instance later passed to
            // Audio and registered with the hooks.
            AudioProfiles = new AudioProfiles(AlphaLabelUtil, KeySettings, Menu, radioFunctions, BackwardsCompatibility);
            UIPreferences = new UIPreferences(BackwardsCompatibility);
            FixedLocation = new FixedLocation();

            // The hooks receive both the fixed TxDmr tier type and the provider's tier type. Every
            // AddFeatureModule call below uses this object, so it must be assigned before them.
            TierHooks = new TierHooks(TierType.TxDmr, provider.TierType);
            // Modules created inline in these calls are kept in no property of this class. Modules
            // passed by property, such as Talkgroups or Zones, are the very instances exposed to
            // callers, so both routes work on one object.
            TierHooks.AddFeatureModule(new Statuses());
            TierHooks.AddFeatureModule(new MdcAniLists());
            TierHooks.AddFeatureModule(new CallLists());
            TierHooks.AddFeatureModule(new MessageLists(provider));
            TierHooks.AddFeatureModule(new PhoneCallLists());
            TierHooks.AddFeatureModule(new StatusLists());
            TierHooks.AddFeatureModule(Talkgroups);
            TierHooks.AddFeatureModule(Zones);
            TierHooks.AddFeatureModule(new Tiers.T8200.ZoneChannels());
            TierHooks.AddFeatureModule(ScanGroups);
            TierHooks.AddFeatureModule(DmrConventionalProfiles);
            TierHooks.AddFeatureModule(Emergency);
            TierHooks.AddFeatureModule(new DataChannel());
            TierHooks.AddFeatureModule(CustomStringUtil);
            TierHooks.AddFeatureModule(AddressBook);
            TierHooks.AddFeatureModule(AddressBookEntry);
            TierHooks.AddFeatureModule(Roles);
            TierHooks.AddFeatureModule(ChannelAddressBookPresets);
            TierHooks.AddFeatureModule(NetworkAddressBookPresets);
            TierHooks.AddFeatureModule(TalkgroupDecodeLists);
            TierHooks.AddFeatureModule(new DtmfBase());
            TierHooks.AddFeatureModule(new Type99Base());
            TierHooks.AddFeatureModule(new SelcallChannelPreset());
            TierHooks.AddFeatureModule(new SelcallNetworkPreset());
            TierHooks.AddFeatureModule(new PatchCalls());
            TierHooks.AddFeatureModule(new AniLookup());
            TierHooks.AddFeatureModule(SubAudSignalling);
            TierHooks.AddFeatureModule(Alerts);
            TierHooks.AddFeatureModule(GeoFencing);
            TierHooks.AddFeatureModule(Otap);
            TierHooks.AddFeatureModule(Bluetooth);
            TierHooks.AddFeatureModule(new BluetoothButtonProfiles(AlphaLabelUtil, BackwardsCompatibility));
            TierHooks.AddFeatureModule(Ptt);
            TierHooks.AddFeatureModule(KeySettings);
            TierHooks.AddFeatureModule(Menu);
            TierHooks.AddFeatureModule(AutoManualMode);
            TierHooks.AddFeatureModule(TrunkedNetworks);
            TierHooks.AddFeatureModule(TrunkedChannels);
            TierHooks.AddFeatureModule(TrunkedChannelProfiles);
            TierHooks.AddFeatureModule(new NetworkParameters());
            // AuthenticationKey is built here from TrunkedNetworks and BackwardsCompatibility,
            // which are both assigned earlier in the constructor.
            TierHooks.AddFeatureModule(new AuthenticationKey(TrunkedNetworks, BackwardsCompatibility));
            TierHooks.AddFeatureModule(HuntingParameters);
            TierHooks.AddFeatureModule(FleetIdentity);
            TierHooks.AddFeatureModule(FleetParameters);
            TierHooks.AddFeatureModule(DmrEncryption);
            TierHooks.AddFeatureModule(Matrix);
            TierHooks.AddFeatureModule(DmrWorkgroupSubscriptions);
            TierHooks.AddFeatureModule(DmrWorkgroups);
            TierHooks.AddFeatureModule(DmrZones);
            TierHooks.AddFeatureModule(RadioUnitId);
            TierHooks.AddFeatureModule(DataParams);
            TierHooks.AddFeatureModule(MptStatusMessages);
            TierHooks.AddFeatureModule(new MptPresetCalls());
            TierHooks.AddFeatureModule(CallOptions);
            TierHooks.AddFeatureModule(new MptDmrConversion());
            TierHooks.AddFeatureModule(new DmrNativeAddressing());
            TierHooks.AddFeatureModule(new TrunkedAlerts());
            TierHooks.AddFeatureModule(TrunkedSelectors);
            TierHooks.AddFeatureModule(TrunkedUserInterface);
            TierHooks.AddFeatureModule(ProgrammableIO);
            // Audio gets the same radioFunctions instance as AudioProfiles, and that instance is
            // registered on its own a few calls later.
            TierHooks.AddFeatureModule(new Audio(BackwardsCompatibility, KeySettings, Menu, radioFunctions));
            TierHooks.AddFeatureModule(Tones);
            TierHooks.AddFeatureModule(new Selection(BackwardsCompatibility, KeySettings));
            TierHooks.AddFeatureModule(new ThreeWaySelector());
            TierHooks.AddFeatureModule(Selectors);
            TierHooks.AddFeatureModule(Gps);
            TierHooks.AddFeatureModule(Data);
            TierHooks.AddFeatureModule(VoiceAnnunciation);
            TierHooks.AddFeatureModule(radioFunctions);
            TierHooks.AddFeatureModule(new AudibleNotifications());
            TierHooks.AddFeatureModule(new RadioAssemblyFeature());
            TierHooks.AddFeatureModule(RadioSpecifications);
            TierHooks.AddFeatureModule(new Clock(KeySettings, Menu, AlphaLabelUtil));
            TierHooks.AddFeatureModule(new SecurityPinCode());
            TierHooks.AddFeatureModule(new UnifiedVehicle(BackwardsCompatibility, KeySettings));
            TierHooks.AddFeatureModule(LoneWorker);
            TierHooks.AddFeatureModule(new NetworkAddressTranslation());
            TierHooks.AddFeatureModule(SerialPortSettings);
            TierHooks.AddFeatureModule(Startup);
            TierHooks.AddFeatureModule(new Wifi(AlphaLabelUtil, IPAddressUtil));
            TierHooks.AddFeatureModule(new Display());
            TierHooks.AddFeatureModule(DmrConventionalChannels);
            TierHooks.AddFeatureModule(new Symbols());
            // The band feature is registered and then handed to Multiband, so both work on one
            // instance.
            TierHooks.AddFeatureModule(frequencyBandFeature);
            TierHooks.AddFeatureModule(new Multiband(frequencyBandFeature));
            TierHooks.AddFeatureModule(AudioProfiles);
            TierHooks.AddFeatureModule(UIPreferences);
            TierHooks.AddFeatureModule(FixedLocation);
        }

        /// <summary>
        /// Each property has a public setter. Assigning a new value changes only what this class
        /// returns. Objects that received the earlier instance through their constructors are not
        /// updated by the assignment.
        /// </summary>
        public RadioSpecifications RadioSpecifications { get; set; }
        public TransmitTimer TransmitTimer { get; set; }
        /// <summary>
        /// Some properties, such as this one, are typed by an interface while the constructor
        /// assigns a concrete class, so a replacement only has to implement the interface.
        /// </summary>
        public IVoiceAnnunciations VoiceAnnunciation { get; set; }
        public NoiseBlanker NoiseBlanker { get; set; }
        public ILoneWorker LoneWorker { get; set; }
        public DataParams DataParams { get; set; }
        public DialStrings DialStrings {get; set; }
        
        public KeySettings KeySettings { get; set; }
        public ControlKeySettings ControlKeySettings { get; set; }
        public AlphaLabelUtil AlphaLabelUtil { get; set; }

        public DmrConventionalChannels DmrConventionalChannels { get; set; }
        public DmrConventionalProfiles DmrConventionalProfiles { get; set; }

        public DmrEncryption DmrEncryption { get; set; }
        
        public FleetIdentity FleetIdentity { get; set; }
        public FleetParameters FleetParameters { get; set; }
        
        public NetworkIdentity NetworkIdentity { get; set; }
        public TrunkedNetworks TrunkedNetworks { get; set; }
        public TrunkedChannels TrunkedChannels { get; set; }
        
        public Acquisition Acquisition { get; set; }
        public Gps Gps { get; set; }
        public Data Data { get; set; }
        public ISerialPortSettings SerialPortSettings { get; set; }
        
        public Menu Menu { get; set; }
        public TrunkedChannelProfiles TrunkedChannelProfiles { get; set; }
        public SubaudibleSignalling SubAudSignalling { get; set; }
        public SixteenWaySelector Selectors { get; set; }
        public TrunkedSelectors TrunkedSelectors { get; set; }
        public ConventionalSelectors ConventionalSelectors { get; set; }
        public Startup Startup { get; set; }
        
        public Statuses Statuses { get; set; }
        public StatusLists StatusLists { get; set; }
        public StatusListNetworkControl StatusListNetworkControl { get; set; }
        public Birdie Birdie { get; set; }
        public IPAddressUtil IPAddressUtil { get; set; }
        public Otap Otap { get; set; }
        public ControlHeadBase ControlHead { get; set; }
        public RadioUnitId RadioUnitId { get; set; }
        public Matrix Matrix { get; set; }
        public DmrWorkgroups DmrWorkgroups { get; set; }
        public DmrZones DmrZones { get; set; }
        public DmrAssignments DmrAssignments { get; set; }
        public Ptt Ptt { get; set; }
        public TrunkedPresetCalls TrunkedPresetCalls { get; set; }
        public Tones Tones { get; set; }
        public ScanGroups ScanGroups { get; set; }
        public DmrWorkgroupsSubscriptions DmrWorkgroupSubscriptions { get; set; }
        public ProgrammableIO ProgrammableIO { get; set; }
        public TrunkedUserInterface TrunkedUserInterface { get; set; }
        public HuntingParameters HuntingParameters { get; set; }
        public DMRType99 Type99 { get; set; }
        public IBluetooth Bluetooth { get; set; }
        public MDC1200 MDC1200 { get; set; }
        public CustomStrings CustomStringUtil { get; set; }
        /// <summary>
        /// This instance is passed to AddressBookEntry, Compliance, DmrIPData, Emergency and both
        /// address book preset modules, and it is read again each time their relationship factories
        /// run.
        /// </summary>
        public ChannelProfilesBase Networks { get; set; }
        public Compliance Compliance { get; set; }
        /// <summary>
        /// Compliance and AutoManualMode receive this instance, and the address book preset
        /// relationship factories read it on each call.
        /// </summary>
        public ChannelUtils ConventionalChannels { get; set; }
        public ScanLabels ScanLabels { get; set; }
        public MptDmrIdleDisplay MptDmrIdleDisplay { get; set; }
        /// <summary>
        /// Shared by Bluetooth, VoiceAnnunciation, AddressBook, Gps, Emergency, LoneWorker, Zones,
        /// AutoManualMode, GeoFencing, SerialPortSettings, AudioProfiles, UIPreferences and several
        /// inline modules.
        /// </summary>
        public BackwardsCompatibilitySupport BackwardsCompatibility { get; set; }
        public MptStatusMessage MptStatusMessages { get; set; }
        public CallOptions CallOptions { get; set; }
        public IEmergency Emergency { get; set; }
        public Ann Ann { get; set; }
        public DmrIPData DmrIPData { get; set; }
        public Talkgroups Talkgroups { get; set; }
        public TalkgroupDecodeLists TalkgroupDecodeLists { get; set; }
        public PASpeaker PASpeaker { get; set; }
        public IAutoManualMode AutoManualMode { get; set; }
        public IGeoFencing GeoFencing { get; set; }
        public PointToPointProtocol Ppp { get; set; }
        public AssignmentReferences AssignmentReferences { get; set; }
        public CustomFiles CustomFiles { get; set; }
        public AddressBook AddressBook { get; set; }
        public AddressBookEntry AddressBookEntry { get; set; }
        public AddressBookPrefixIdent AddressBookPrefixIdent { get; set; }
        public ChannelAddressBookPresets ChannelAddressBookPresets { get; set; }
        public NetworkAddressBookPresets NetworkAddressBookPresets { get; set; }
        public Roles Roles { get; set; }
        public Alerts Alerts { get; set; }
        public CallQueue CallQueue { get; set; }
        public GlobalPresets GlobalPresets { get; set; }
        public Zones Zones { get; set; }
        public AudioProfiles AudioProfiles { get; set; }
        public UIPreferences UIPreferences { get; set; }
        public FixedLocation FixedLocation { get; set; }
        
        /// <summary>
        /// Every AddFeatureModule call in the constructor is made on the instance built there, so
        /// assigning a different object here does not carry those registrations over.
        /// </summary>
        public ITierHooks TierHooks { get; set; }
    }
}
