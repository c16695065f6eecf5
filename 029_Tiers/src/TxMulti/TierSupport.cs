/*
 * Builds and holds one shared set of feature modules for the TxMulti tier and registers them with
 * a tier-hooks object. The constructor first creates modules with no constructor arguments, then
 * those whose constructors take earlier instances, so modules handed the same object
 * (BackwardsCompatibility, KeySettings, AlphaLabelUtil and others) share its state. It then
 * creates the TierHooks for TxMulti and the provider's tier type and adds modules in a fixed
 * order. Some are stored instances and some are new objects known only to the hooks. The public
 * properties let other tier code reach the stored instances.
 */
using System.Diagnostics.CodeAnalysis;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using Tiers.Common.Frequencies;
using Tiers.Common.MptDmrTrunking;
using Tiers.Common.UserInterface;
using Tiers.RadioAssembly;
using Tiers.T8200;
using Tiers.TxDmr;
using Tiers.TxDmr.MatrixAssignmentReferences;
using Tiers.Tx9100;
using Tiers.Tx9400;
using Types;
using AniLookup = Tiers.T8200.AniLookup;
using Bluetooth = Tiers.Common.Bluetooth;
using DataChannel = Tiers.T8200.DataChannel;
using Display = Tiers.Common.UserInterface.Display;
using Encryption = Tiers.Tx9100.Encryption;
using Otap = Tiers.T8200.Otap;
using P25TrunkedRoamableSystems = Tiers.Tx9400.P25TrunkedRoamableSystems;
using PatchCalls = Tiers.T8200.PatchCalls;
using Ptt = Tiers.T8200.Ptt;
using RadioFunctions = Tiers.Common.RadioFunctions;
using SelcallChannelPreset = Tiers.T8200.SelcallChannelPreset;
using SelcallNetworkPreset = Tiers.T8200.SelcallNetworkPreset;
using SerialPortSettings = Tiers.T8200.SerialPortSettings;
using TierHooks = Tiers.Common.TierHooks;
using Type99 = Tiers.Tx9100.Type99;
using VoiceAnnunciations = Tiers.Common.VoiceAnnunciations;
using Wifi = Tiers.Common.Wifi;
using ChannelProfile = Tiers.Tx9100.ChannelProfile;
using IEmergency = Tiers.Common.IEmergency;
using Emergency = Tiers.Common.Emergency;
using KeySettings = Tiers.Tx9400.KeySettings;
using LocationServices = Tiers.Tx9400.LocationServices;
using P25Trunked = Tiers.Tx9400.P25Trunked;
using ThreeWaySelector = Tiers.Tx9100.ThreeWaySelector;
using Zones = Tiers.T8200.Zones;
using Tiers.Common.DmrConventional;
using Dtmf = Tiers.Tx9100.Dtmf;
using ProgIO = Tiers.Tx9100.ProgIO;
using Audio = Tiers.Common.UserInterface.Audio;

namespace Tiers.TxMulti
{
    /// <summary>
    /// Holds a constructor and auto-properties only, so all wiring happens in the constructor and
    /// nothing is registered with the hooks until it finishes.
    /// </summary>
    internal class TierSupport
    {
        /// <summary>
        /// The provider is used in two places: MessageLists is constructed with it, and TierHooks
        /// reads its TierType.
        /// </summary>
        public TierSupport(IProvider provider)
        {
            // Comes first because many later constructors take this same AlphaLabelUtil instance.
            AlphaLabelUtil = new AlphaLabelUtil();

            // Several objects built in this block, such as Birdie, CallQueue, Dtmf and
            // ControlKeySettings, are never passed to AddFeatureModule and are reachable only
            // through their properties.
            AssignmentReferences = new AssignmentReferences();
            Birdie = new Birdie();
            CallQueue = new CallQueue();
            Channels = new Channels();
            ChannelProfiles = new ChannelProfile();
            ControlChannelLists = new ControlChannelLists();
            CustomStringUtil = new CustomStrings();
            ControlKeySettings = new ControlKeySettings();
            DmrAssignments = new DmrAssignments();
            DmrTrunkedNetworks = new TrunkedNetworks();
            TrunkedSelectors = new TrunkedSelectors();
            DmrConventionalProfiles = new DmrConventionalProfiles();
            DmrZones = new DmrZones();
            Dtmf = new Dtmf();
            EsnBackwardsCompatibility = new EsnBackwardsCompatibility();
            KeySettings = new KeySettings();
            MptDmrTrunkedNetworks = new MptDmrTrunkedNetworks();
            Otap = new Otap();
            P25TrunkedNetwork = new P25Trunked();
            PASpeaker = new PASpeaker();
            ProgrammableIO = new ProgIO();
            Ptt = new Ptt();
            RadioSpecifications = new RadioSpecifications();
            RadioFunctions = new RadioFunctions();
            RepeaterNetwork = new RepeaterNetwork();
            ScanGroups = new ScanGroups();
            Selectors = new SixteenWaySelector();
            SiteLists = new SiteLists();
            Specifications = new Specifications();
            StatusLists = new StatusLists();
            StatusSendOptions = new StatusSendOptions();
            Talkgroups = new Talkgroups();
            CallLists = new CallLists();
            // MessageLists is the only module in this first block that takes the provider.
            MessageLists = new MessageLists(provider);
            ThreeWaySelector = new ThreeWaySelector();
            FrequencyBands = new FrequencyBandsFeatureModule();

            Menu = new Menu();
            PhoneCallLists = new PhoneCallLists();
            BackwardsCompatibility = new CommonBackwardsCompatibility(ProgrammableIO);
            // Zones takes BackwardsCompatibility and is itself passed to AutoManualMode two lines
            // down, which fixes this order.
            Zones = new Zones(BackwardsCompatibility);
            // Receives the shared ChannelProfiles and Channels, so its view of channels matches
            // the instances that Channels registers later.
            TalkgroupDecodeLists = new TalkgroupDecodeLists(AlphaLabelUtil, ChannelProfiles, Channels);
            AudioProfiles = new AudioProfiles(AlphaLabelUtil, KeySettings, Menu, RadioFunctions, BackwardsCompatibility);
            AutoManualMode = new AutoManualMode(BackwardsCompatibility, KeySettings, ProgrammableIO, Zones, Channels);
            Bluetooth = new Bluetooth(BackwardsCompatibility);
            ChannelIdLists = new ChannelIdLists(Channels, AlphaLabelUtil, P25TrunkedNetwork);
            Encryption = new Encryption(BackwardsCompatibility);
            // A fresh IPAddressUtil is made here rather than a shared one; Wifi gets its own
            // later.
            LocationServices = new LocationServices(AlphaLabelUtil, new IPAddressUtil(), BackwardsCompatibility);
            // The StatusListNetworkControl built here is passed only to LoneWorker and is not
            // stored in any property.
            LoneWorker = new LoneWorker(BackwardsCompatibility, KeySettings, Menu, MptDmrTrunkedNetworks,
                new StatusListNetworkControl());
            SerialPortSettings = new SerialPortSettings(BackwardsCompatibility);
            VoiceAnnunciation = new VoiceAnnunciations(KeySettings, Menu, ScanGroups, BackwardsCompatibility);
            UIPreferencesGeneral = new UIPreferencesGeneral(BackwardsCompatibility);

            AudibleNotifications = new AudibleNotifications();
            FixedLocation = new FixedLocation();

            Emergency = new Emergency(BackwardsCompatibility, ChannelProfiles, LocationServices, KeySettings);

            // Takes ten existing instances, including AutoManualMode and LoneWorker, so it is
            // built only after all of them exist.
            GeoFencing = new GeoFencing(AlphaLabelUtil, AutoManualMode, AssignmentReferences, KeySettings, PASpeaker,
                LoneWorker, BackwardsCompatibility, DmrZones, ScanGroups, ProgrammableIO);

            // Created with TxMulti as its own tier type and the provider's tier type as the second
            // argument. It must exist before any AddFeatureModule call below.
            TierHooks = new TierHooks(TierType.TxMulti, provider.TierType);
            // Modules passed as stored fields are the same objects exposed by the properties;
            // modules created inline with new are reachable only through the hooks.
            TierHooks.AddFeatureModule(new Alerts());
            TierHooks.AddFeatureModule(TalkgroupDecodeLists);
            TierHooks.AddFeatureModule(new AniLookup());
            TierHooks.AddFeatureModule(new Audio(BackwardsCompatibility, KeySettings, Menu, RadioFunctions));
            TierHooks.AddFeatureModule(AutoManualMode);
            TierHooks.AddFeatureModule(Bluetooth);
            TierHooks.AddFeatureModule(new BluetoothButtonProfiles(AlphaLabelUtil, BackwardsCompatibility));
            TierHooks.AddFeatureModule(CallLists);
            TierHooks.AddFeatureModule(ChannelIdLists);
            TierHooks.AddFeatureModule(new Clock(KeySettings, Menu, AlphaLabelUtil));
            TierHooks.AddFeatureModule(ControlChannelLists);
            TierHooks.AddFeatureModule(CustomStringUtil);

            TierHooks.AddFeatureModule(new Display());
            TierHooks.AddFeatureModule(new DmrEncryption());
            TierHooks.AddFeatureModule(new DmrWorkgroups());
            // Registers its own DmrZones instance, distinct from the one held in the DmrZones
            // property and passed to GeoFencing.
            TierHooks.AddFeatureModule(new DmrZones());
            TierHooks.AddFeatureModule(Emergency);
            TierHooks.AddFeatureModule(new DataChannel());
            TierHooks.AddFeatureModule(GeoFencing);
            TierHooks.AddFeatureModule(Encryption);
            TierHooks.AddFeatureModule(FrequencyBands);
            TierHooks.AddFeatureModule(KeySettings);
            TierHooks.AddFeatureModule(LocationServices);
            TierHooks.AddFeatureModule(LoneWorker);
            TierHooks.AddFeatureModule(new MdcAniLists());
            TierHooks.AddFeatureModule(Menu);
            TierHooks.AddFeatureModule(MessageLists);
            // Multiband receives the same FrequencyBands instance that was registered just above.
            TierHooks.AddFeatureModule(new Multiband(FrequencyBands));
            TierHooks.AddFeatureModule(new NetworkAddressTranslation());
            TierHooks.AddFeatureModule(Otap);
            TierHooks.AddFeatureModule(new P25Paging(AlphaLabelUtil));
            TierHooks.AddFeatureModule(new P25TrunkedRoamableSystems(AlphaLabelUtil, BackwardsCompatibility, P25TrunkedNetwork));
            TierHooks.AddFeatureModule(new PatchCalls());
            TierHooks.AddFeatureModule(PhoneCallLists);
            TierHooks.AddFeatureModule(ProgrammableIO);
            TierHooks.AddFeatureModule(Ptt);
            TierHooks.AddFeatureModule(new RadioAssemblyFeature());
            TierHooks.AddFeatureModule(RadioFunctions);
            TierHooks.AddFeatureModule(RadioSpecifications);
            TierHooks.AddFeatureModule(ScanGroups);
            TierHooks.AddFeatureModule(new Common.SecurityPinCode());
            TierHooks.AddFeatureModule(new SelcallChannelPreset());
            TierHooks.AddFeatureModule(new SelcallNetworkPreset());
            TierHooks.AddFeatureModule(new Selection(BackwardsCompatibility, KeySettings));
            TierHooks.AddFeatureModule(SerialPortSettings);
            TierHooks.AddFeatureModule(SiteLists);
            TierHooks.AddFeatureModule(new StartupShutdown());
            TierHooks.AddFeatureModule(new Statuses());
            TierHooks.AddFeatureModule(StatusLists);
            TierHooks.AddFeatureModule(new Symbols());
            TierHooks.AddFeatureModule(Talkgroups);
            TierHooks.AddFeatureModule(ThreeWaySelector);
            TierHooks.AddFeatureModule(new Tones());
            TierHooks.AddFeatureModule(new TrunkedChannelProfiles());
            TierHooks.AddFeatureModule(new TrunkedChannels());
            TierHooks.AddFeatureModule(P25TrunkedNetwork);
            TierHooks.AddFeatureModule(DmrTrunkedNetworks);
            TierHooks.AddFeatureModule(new Type99());
            TierHooks.AddFeatureModule(new UIPreferences(BackwardsCompatibility));
            TierHooks.AddFeatureModule(UIPreferencesGeneral);
            TierHooks.AddFeatureModule(new Wifi(AlphaLabelUtil, new IPAddressUtil()));
            TierHooks.AddFeatureModule(new ZoneChannels());
            TierHooks.AddFeatureModule(Zones);

            TierHooks.AddFeatureModule(VoiceAnnunciation);
            TierHooks.AddFeatureModule(new HuntingParameters());

            TierHooks.AddFeatureModule(new MptPresetCalls());
            TierHooks.AddFeatureModule(new UnifiedVehicle(BackwardsCompatibility, KeySettings));
            TierHooks.AddFeatureModule(new FleetIdentity());
            TierHooks.AddFeatureModule(AudioProfiles);
            TierHooks.AddFeatureModule(Selectors);
            TierHooks.AddFeatureModule(TrunkedSelectors);
            TierHooks.AddFeatureModule(DmrConventionalProfiles);

            TierHooks.AddFeatureModule(AudibleNotifications);
            TierHooks.AddFeatureModule(Channels);
            TierHooks.AddFeatureModule(FixedLocation);
            TierHooks.AddFeatureModule(new MptDmrConversion());
            TierHooks.AddFeatureModule(new DmrNativeAddressing());
        }

        /// <summary>
        /// Setters are public, but replacing a property after construction does not update modules
        /// that already received the original instance, and it does not change what TierHooks
        /// holds.
        /// </summary>
        public AlphaLabelUtil AlphaLabelUtil { get; set; }
        public AssignmentReferences AssignmentReferences { get; set; }
        public AudioProfiles AudioProfiles { get; set; }
        public AutoManualMode AutoManualMode { get; set; }
        /// <summary>
        /// Shared by most dependent modules built in the constructor; it is not registered with
        /// TierHooks itself.
        /// </summary>
        public CommonBackwardsCompatibility BackwardsCompatibility { get; set; }
        public Birdie Birdie { get; set; }
        /// <summary>
        /// Several properties are typed as interfaces (IBluetooth, IEmergency, IEncryption and
        /// others), so callers see only the interface even though concrete classes are created in
        /// the constructor.
        /// </summary>
        public IBluetooth Bluetooth { get; set; }
        public CallQueue CallQueue { get; set; }
        public Channels Channels { get; set; }
        public IChannelIdLists ChannelIdLists { get; set; }
        public ChannelProfile ChannelProfiles { get; set; }
        public ControlChannelLists ControlChannelLists { get; set; }
        public ControlKeySettings ControlKeySettings { get; set; }
        public CustomStrings CustomStringUtil { get; set; }
        public DmrAssignments DmrAssignments { get; set; }
        public TrunkedNetworks DmrTrunkedNetworks { get; set; }
        /// <summary>
        /// This instance is handed to GeoFencing; the DmrZones added to TierHooks is a separate
        /// object.
        /// </summary>
        public DmrZones DmrZones { get; set; }
        public Dtmf Dtmf { get; set; }
        public IEmergency Emergency { get; set; }
        public IEncryption Encryption { get; set; }
        public EsnBackwardsCompatibility EsnBackwardsCompatibility { get; set; }
        public FrequencyBandsFeatureModule FrequencyBands { get; set; }
        public IGeoFencing GeoFencing { get; set; }
        public KeySettings KeySettings { get; set; }
        public LocationServices LocationServices { get; set; }
        public LoneWorker LoneWorker { get; set; }
        public Menu Menu { get; set; }
        public MptDmrTrunkedNetworks MptDmrTrunkedNetworks { get; set; }
        public Otap Otap { get; set; }
        public P25Trunked P25TrunkedNetwork { get; set; }
        public PASpeaker PASpeaker { get; set; }
        public ProgIO ProgrammableIO { get; set; }
        public Ptt Ptt { get; set; }
        public RadioFunctions RadioFunctions { get; set; }
        public RadioSpecifications RadioSpecifications { get; set; }
        public RepeaterNetwork RepeaterNetwork { get; set; }
        public ScanGroups ScanGroups { get; set; }
        public ISerialPortSettings SerialPortSettings { get; set; }
        public SiteLists SiteLists { get; set; }
        public Specifications Specifications { get; set; }
        public StatusLists StatusLists { get; set; }
        public StatusSendOptions StatusSendOptions { get; set; }
        public Talkgroups Talkgroups { get; set; }
        public ThreeWaySelector ThreeWaySelector { get; set; }
        /// <summary>
        /// Typed as ITierHooks. The other TxMulti classes read this property to reach registered
        /// handlers.
        /// </summary>
        public ITierHooks TierHooks { get; set; }
        public UIPreferencesGeneral UIPreferencesGeneral { get; set; }

        public IVoiceAnnunciations VoiceAnnunciation { get; set; }

        public Zones Zones { get; set; }
        #region trunking_dmr

        public TalkgroupDecodeLists TalkgroupDecodeLists { get; set; }
        #endregion

        public CallLists CallLists { get; set; }
        public MessageLists MessageLists { get; set; }
        public SixteenWaySelector Selectors { get; set; }
        public TrunkedSelectors TrunkedSelectors { get; set; }
        public PhoneCallLists PhoneCallLists { get; set; }
        public DmrConventionalProfiles DmrConventionalProfiles { get; set; }
        public AudibleNotifications AudibleNotifications { get; set; }
        public FixedLocation FixedLocation { get; set; }
    }
}
