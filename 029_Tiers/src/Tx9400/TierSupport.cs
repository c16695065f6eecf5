/*
 * Builds and holds the per-provider set of Tx9400 feature objects and registers most of them with
 * a TierHooks instance. TierSupportHelpers gives extension methods that reach this object through
 * the provider's SupportBase. The field, enabled-state and final validation classes use it to call
 * the matching feature. The constructor creates standalone objects first, then those that take
 * others as arguments, so each dependency exists before it is passed in, and finally adds feature
 * modules one by one to TierHooks. Several objects are shared: the instance stored in a property
 * is the same one passed to other features and registered as a hook.
 */
namespace Tiers.Tx9400
{
    using Common;
    using Common.AlphaLabel;
    using Common.Frequencies;
    using Tx9100;
    using T8200;
    using Types;
    using global::Tiers.RadioAssembly;
    using global::Tiers.Tx9400;
    using GeoFencing = global::Tiers.Common.GeoFencing;
    using FunctionKeys = Tiers.Common.FunctionKeys;
    using ITierHooks = Tiers.Common.ITierHooks;
    using LoneWorker = Tiers.Common.LoneWorker;
    using TierHooks = Tiers.Common.TierHooks;
    using IEmergency = Tiers.Common.IEmergency;

    /// <summary>
    /// Extension methods returning the Tx9400 support object for a tier or a provider.
    /// </summary>
    public static class TierSupportHelpers
    {
        /// <summary>
        /// Delegates to the provider overload using the tier's current provider, so it follows
        /// whichever provider is current at the time of the call.
        /// </summary>
        internal static TierSupport Support(this ITier tier)
        {
            return Support(tier.CurrentProvider);
        }

        internal static TierSupport Support(this IProvider provider)
        {
            return provider.SupportBase().Tx9400;
        }
    }

    /// <summary>
    /// Property setters replace only the reference held here; features built in the constructor and
    /// the hook registrations keep the instances they were given, so swapping a property later does
    /// not reach them.
    /// </summary>
    internal class TierSupport
    {
        /// <summary>
        /// Construction order matters wherever one object is passed to another: a property read
        /// before its assignment is still null. For example, BackwardsCompatibility must be
        /// assigned before Bluetooth, Encryption and the rest that take it.
        /// </summary>
        public TierSupport(IProvider provider)
        {
            this.Channels = new Channels();
            this.Dtmf = new Tx9100.Dtmf();
            this.KeySettings = new KeySettings();
            this.ControlKeySettings = new ControlKeySettings();
            this.Menu = new Menu();
            this.Specifications = new Specifications();
            this.ChannelProfiles = new Tx9100.ChannelProfile();
            this.ControlChannelLists = new Tx9100.ControlChannelLists();
            this.CustomStringUtil = new CustomStrings();
            this.ScanGroups = new ScanGroups();
            this.Birdie = new TxDmr.Birdie();
            this.Otap = new Otap();
            this.AlphaLabelUtil = new AlphaLabelUtil();
            this.TrunkedNetwork = new P25Trunked();
            this.Ptt = new Ptt();
            this.RadioSpecifications = new RadioSpecifications();
            this.EsnBackwardsCompatibility = new Tx9100.EsnBackwardsCompatibility();
            this.RepeaterNetwork = new Tx9100.RepeaterNetwork();
            this.SiteLists = new Tx9100.SiteLists();
            this.StatusLists = new T8200.StatusLists();
            this.Talkgroups = new Tx9100.Talkgroups();
            this.Tones = new Common.UserInterface.Tones();
            this.PASpeaker = new T8200.PASpeaker();
            this.ProgrammableIO = new Tx9100.ProgIO();

            // radioFunctions and frequencyBandsFeatureModule are locals, reachable later only
            // through the feature modules that received them and through the hook registrations.
            var radioFunctions = new Common.RadioFunctions();

            var frequencyBandsFeatureModule = new FrequencyBandsFeatureModule();

            // ChannelIdLists needs Channels, AlphaLabelUtil and TrunkedNetwork, so it comes after
            // the first block that creates them.
            this.ChannelIdLists = new Tx9100.ChannelIdLists(this.Channels, this.AlphaLabelUtil, this.TrunkedNetwork);

            // Takes the programmable IO object; every later constructor that receives
            // BackwardsCompatibility depends on this line running first.
            this.BackwardsCompatibility = new CommonBackwardsCompatibility(this.ProgrammableIO);

            this.Bluetooth = new Bluetooth(this.BackwardsCompatibility);

            this.Encryption = new Encryption(this.BackwardsCompatibility);

            this.VoiceAnnunciation = new VoiceAnnunciations(this.KeySettings, this.Menu, this.ScanGroups, this.BackwardsCompatibility);

            this.LocationServices = new LocationServices(this.AlphaLabelUtil, new IPAddressUtil(), this.BackwardsCompatibility);

            // loneWorker has no property; it is shared with GeoFencing and registered as a hook,
            // which is the only way to reach it afterwards.
            var loneWorker = new LoneWorker(this.BackwardsCompatibility, this.KeySettings, this.Menu, new Tiers.Common.MptDmrTrunking.MptDmrTrunkedNetworks(), new global::Tiers.TxDmr.StatusListNetworkControl());

            this.Emergency = new Common.Emergency(this.BackwardsCompatibility, this.ChannelProfiles, this.LocationServices, this.KeySettings);

            this.Zones = new T8200.Zones(this.BackwardsCompatibility);

            // Built after Zones, Channels and ProgrammableIO, which it takes, and before
            // GeoFencing, which takes it.
            this.AutoManualMode = new AutoManualMode(
                this.BackwardsCompatibility,
                this.KeySettings,
                this.ProgrammableIO,
                this.Zones,
                this.Channels);

            // Two of the arguments are passed as null.
            this.GeoFencing = new GeoFencing(this.AlphaLabelUtil, this.AutoManualMode, null, this.KeySettings, this.PASpeaker, loneWorker, this.BackwardsCompatibility, null, this.ScanGroups, this.ProgrammableIO);

            this.SerialPortSettings = new SerialPortSettings(this.BackwardsCompatibility);

            this.UIPreferencesGeneral = new UIPreferencesGeneral(this.BackwardsCompatibility);

            this.AudioProfiles = new AudioProfiles(this.AlphaLabelUtil, this.KeySettings, this.Menu, radioFunctions, this.BackwardsCompatibility);

            this.UIPreferences = new Common.UIPreferences(this.BackwardsCompatibility);

            this.FixedLocation = new FixedLocation();

            // The hooks are created with TierType.TxP25Phase2 together with the provider's own
            // tier type.
            this.TierHooks = new TierHooks(TierType.TxP25Phase2, provider.TierType);

            // Modules are added in this sequence; where a property holds the same object, the hook
            // and the property refer to one instance.
            this.TierHooks.AddFeatureModule(new T8200.Statuses());
            this.TierHooks.AddFeatureModule(new T8200.MdcAniLists());
            this.TierHooks.AddFeatureModule(new T8200.CallLists());
            this.TierHooks.AddFeatureModule(this.ChannelIdLists);
            this.TierHooks.AddFeatureModule(this.ControlChannelLists);
            // MessageLists is the only module here built with the provider itself.
            this.TierHooks.AddFeatureModule(new T8200.MessageLists(provider));
            this.TierHooks.AddFeatureModule(new T8200.PhoneCallLists());
            this.TierHooks.AddFeatureModule(this.SiteLists);
            this.TierHooks.AddFeatureModule(this.StatusLists);
            this.TierHooks.AddFeatureModule(this.Talkgroups);
            this.TierHooks.AddFeatureModule(this.Encryption);
            this.TierHooks.AddFeatureModule(this.ChannelProfiles);
            this.TierHooks.AddFeatureModule(this.TrunkedNetwork);
            this.TierHooks.AddFeatureModule(new P25Paging(this.AlphaLabelUtil));
            this.TierHooks.AddFeatureModule(this.Emergency);
            this.TierHooks.AddFeatureModule(new T8200.SelcallChannelPreset());
            this.TierHooks.AddFeatureModule(new T8200.SelcallNetworkPreset());
            this.TierHooks.AddFeatureModule(new T8200.PatchCalls());
            this.TierHooks.AddFeatureModule(new T8200.AniLookup());
            this.TierHooks.AddFeatureModule(new Tx9100.Type99());
            this.TierHooks.AddFeatureModule(this.Zones);
            this.TierHooks.AddFeatureModule(new T8200.ZoneChannels());
            this.TierHooks.AddFeatureModule(this.ScanGroups);
            this.TierHooks.AddFeatureModule(new Common.Alerts());
            this.TierHooks.AddFeatureModule(this.CustomStringUtil);
            this.TierHooks.AddFeatureModule(new Tx9100.ThreeWaySelector());
            this.TierHooks.AddFeatureModule(new T8200.SixteenWaySelector());
            this.TierHooks.AddFeatureModule(this.LocationServices);
            this.TierHooks.AddFeatureModule(this.AutoManualMode);
            this.TierHooks.AddFeatureModule(this.GeoFencing);
            this.TierHooks.AddFeatureModule(this.Otap);
            this.TierHooks.AddFeatureModule(this.Bluetooth);
            this.TierHooks.AddFeatureModule(new Common.BluetoothButtonProfiles(this.AlphaLabelUtil, this.BackwardsCompatibility));
            this.TierHooks.AddFeatureModule(this.Ptt);
            this.TierHooks.AddFeatureModule(this.KeySettings);
            this.TierHooks.AddFeatureModule(this.Menu);
            this.TierHooks.AddFeatureModule(new P25TrunkedRoamableSystems(this.AlphaLabelUtil, this.BackwardsCompatibility, this.TrunkedNetwork));
            this.TierHooks.AddFeatureModule(new Common.UserInterface.Audio(this.BackwardsCompatibility, this.KeySettings, this.Menu, radioFunctions));
            this.TierHooks.AddFeatureModule(this.Tones);
            this.TierHooks.AddFeatureModule(new Common.UserInterface.Selection(this.BackwardsCompatibility, this.KeySettings));
            this.TierHooks.AddFeatureModule(this.VoiceAnnunciation);
            this.TierHooks.AddFeatureModule(radioFunctions);
            this.TierHooks.AddFeatureModule(new Common.AudibleNotifications());
            this.TierHooks.AddFeatureModule(new RadioAssemblyFeature());
            this.TierHooks.AddFeatureModule(this.RadioSpecifications);
            this.TierHooks.AddFeatureModule(new Common.UserInterface.Clock(this.KeySettings, this.Menu, this.AlphaLabelUtil));
            this.TierHooks.AddFeatureModule(new Common.SecurityPinCode());
            this.TierHooks.AddFeatureModule(this.ProgrammableIO);
            this.TierHooks.AddFeatureModule(loneWorker);
            this.TierHooks.AddFeatureModule(new T8200.NetworkAddressTranslation());
            this.TierHooks.AddFeatureModule(this.SerialPortSettings);
            this.TierHooks.AddFeatureModule(new Common.UserInterface.StartupShutdown());
            this.TierHooks.AddFeatureModule(new Common.Wifi(this.AlphaLabelUtil, new IPAddressUtil()));
            this.TierHooks.AddFeatureModule(new Common.UserInterface.Display());
            this.TierHooks.AddFeatureModule(new Common.Symbols());
            // The same frequency bands module is registered directly and also handed to Multiband.
            this.TierHooks.AddFeatureModule(frequencyBandsFeatureModule);
            this.TierHooks.AddFeatureModule(new Multiband(frequencyBandsFeatureModule));
            this.TierHooks.AddFeatureModule(this.UIPreferencesGeneral);
            this.TierHooks.AddFeatureModule(this.AudioProfiles);
            this.TierHooks.AddFeatureModule(this.UIPreferences);
            this.TierHooks.AddFeatureModule(this.FixedLocation);
        }

        /// <summary>
        /// Dtmf, ControlKeySettings, Specifications, Birdie, EsnBackwardsCompatibility,
        /// RepeaterNetwork, PASpeaker, Channels, AlphaLabelUtil and BackwardsCompatibility are not
        /// registered as hooks; callers reach them only through these properties or through the
        /// features they were passed to.
        /// </summary>
        public CommonBackwardsCompatibility BackwardsCompatibility { get; set; }

        public Tx9100.Channels Channels { get; set; }

        public Tx9100.Dtmf Dtmf { get; set; }

        public RadioSpecifications RadioSpecifications { get; set; }

        public Menu Menu { get; set; }

        public IVoiceAnnunciations VoiceAnnunciation { get; set; }

        public AutoManualMode AutoManualMode { get; set; }

        public IGeoFencing GeoFencing { get; set; }

        public KeySettings KeySettings { get; set; }

        public ControlKeySettings ControlKeySettings { get; set; }

        /// <summary>
        /// Specifications builds its limit table in its own constructor, once per TierSupport.
        /// </summary>
        public Specifications Specifications { get; set; }

        public Tx9100.IChannelIdLists ChannelIdLists { get; set; }

        public Tx9100.ChannelProfile ChannelProfiles { get; set; }

        public Tx9100.ControlChannelLists ControlChannelLists { get; set; }

        public CustomStrings CustomStringUtil { get; set; }

        /// <summary>
        /// Typed as the Tx9400 subclass so field validation can call its global threshold methods.
        /// </summary>
        public Tiers.Tx9400.ScanGroups ScanGroups { get; set; }

        public TxDmr.Birdie Birdie { get; set; }

        public Otap Otap { get; set; }

        public AlphaLabelUtil AlphaLabelUtil { get; set; }

        public P25Trunked TrunkedNetwork { get; set; }

        public ISerialPortSettings SerialPortSettings { get; set; }

        public IEmergency Emergency { get; set; }

        public Ptt Ptt { get; set; }

        public LocationServices LocationServices { get; set; }

        public IBluetooth Bluetooth { get; set; }

        public Tx9100.EsnBackwardsCompatibility EsnBackwardsCompatibility { get; set; }

        public Tx9100.RepeaterNetwork RepeaterNetwork { get; set; }

        public Tx9100.SiteLists SiteLists { get; set; }

        public StatusLists StatusLists { get; set; }

        public Tx9100.Talkgroups Talkgroups { get; set; }

        public Common.UserInterface.Tones Tones { get; set; }

        public IEncryption Encryption { get; set; }

        public T8200.PASpeaker PASpeaker { get; set; }

        public Tx9100.ProgIO ProgrammableIO { get; set; }

        public T8200.Zones Zones { get; set; }

        public UIPreferencesGeneral UIPreferencesGeneral { get; set; }

        public AudioProfiles AudioProfiles { get; set; }

        public Common.UIPreferences UIPreferences { get; set; }

        public FixedLocation FixedLocation { get; set; }

        public ITierHooks TierHooks { get; set; }
    }
}
