/*
 * Builds the Tx9100 tier's feature helpers, wires them to each other, and registers a subset of
 * them with a TierHooks instance. Helpers that depend on others receive those instances through
 * their constructors, so the creation order in the constructor matters: a helper has to be
 * assigned before any line that passes it on. Some registered modules are created inline and can
 * be reached only through TierHooks. The add, delete and combo-item dispatchers in this namespace
 * reach these helpers through TierSupportHelpers.Support(tier).
 */
using Garteno.Utilities;
using Garteno.DataSchema;
using Tiers.Common;
using Tiers.Common.UserInterface;
using Types;
using Tiers.Common.AlphaLabel;
using Tiers.Common.FccNarrowbanding;
using Tiers.TxDmr;
using Tiers.Common.MptDmrTrunking;

namespace Tiers.Tx9100
{
    internal class TierSupport
    {
        /// <summary>
        /// The provider is used in only two places: it is passed to MessageLists, and its TierType
        /// is handed to TierHooks next to the fixed Tx9100 type.
        /// </summary>
        public TierSupport(Types.IProvider provider)
        {
            Alerts = new Alerts();
            AniDecode = new Tiers.T8200.AniLookup();
            Startup = new Tiers.T8200.Startup();
            Mdc = new MDC();
            TalkGroups = new Talkgroups();
            CallLists = new CallLists();
            StatusSendOptions = new StatusSendOptions();
            Channels = new Channels();
            ChannelProfile = new ChannelProfile();
            Dtmf = new Dtmf();
            KeySettings = new KeySettings();
            ControlHead = new Tiers.T8200.ControlHeadBase();
            ProgrammableIO = new ProgIO();
            CibTable = new Tiers.T8200.ChannelBlocks();
            SixteenWaySelector = new Tiers.T8200.SixteenWaySelector();
            ScanGroups = new ScanGroups();
            Data = new Data();
            Menu = new Menu();
            TrunkedNetwork = new P25Trunked();
            SiteLists = new SiteLists();
            KmfProfiles = new KmfProfiles();
            TwoToneSignalling = new Type99();
            Ppp = new Tiers.T8200.PointToPointProtocol();
            NetworkAddressTranslation = new Tiers.T8200.NetworkAddressTranslation();
            AlphaLabelUtil = new AlphaLabelUtil();
            CustomStringUtil = new CustomStrings();
            RepeaterNetwork = new RepeaterNetwork();
            DatabaseLog = new DatabaseLog();
            ThreeWaySelectors = new ThreeWaySelector();
            PatchKeys = new PatchKeys();
            Ptt = new Tiers.T8200.Ptt();
            Tones = new Tones();
            NoiseBlanker = new NoiseBlanker();
            ZoneIdInvariant = new ZoneIdInvariant();
            FccNarrowbanding = new FccRestrictions();
            FccRestrictedConventionalChannels = new FccRestrictedConventionalChannels();
            IPAddressUtil = new IPAddressUtil();
            PASpeaker = new Tiers.T8200.PASpeaker();
            EsnBackwardsCompatibility = new EsnBackwardsCompatibility();
            ControlChannelLists = new ControlChannelLists();
            // MessageLists is the only helper built here that receives the provider directly.
            MessageLists = new  Tiers.T8200.MessageLists(provider);
            RadioSpecifications = new RadioSpecifications();
            // ChannelIdLists takes Channels, AlphaLabelUtil and TrunkedNetwork. Those properties
            // are still null until they are assigned, so moving this line above their assignments
            // would pass nulls.
            ChannelIdLists = new ChannelIdLists(Channels, AlphaLabelUtil, TrunkedNetwork);
            // Compliance shares the same ChannelProfile and Channels instances that are held in
            // the properties, rather than getting copies of its own.
            Compliance = new Compliance(ChannelProfile, Channels);
            // BackwardsCompatibility is built from ProgrammableIO. It is then passed to
            // Encryption, Gps, Audio, Emergency, LoneWorker, Zones and SerialPortSettings, so it
            // has to exist before each of them.
            BackwardsCompatibility = new BackwardsCompatibilitySupport(ProgrammableIO);
            Encryption = new Encryption(BackwardsCompatibility);
            Gps = new Tiers.T8200.Gps(AlphaLabelUtil, BackwardsCompatibility);
            // MptDmrTrunkedNetworks and StatusListNetworkControl are created inline and not kept
            // in a property. RadioFunctions is kept in a local so the instance Audio is given is
            // the one registered below (Audio's post-read runs after its post-read).
            var radioFunctions = new RadioFunctions();
            Audio = new Audio(BackwardsCompatibility, KeySettings, Menu, radioFunctions);
            // Emergency receives Gps, which is why Gps is created on the line above it.
            Emergency = new Emergency(BackwardsCompatibility, ChannelProfile, Gps, KeySettings);
            LoneWorker = new LoneWorker(BackwardsCompatibility, KeySettings, Menu, new MptDmrTrunkedNetworks(), new StatusListNetworkControl());
            Zones = new Zones(BackwardsCompatibility);
            SerialPortSettings = new Tiers.T8200.SerialPortSettings(BackwardsCompatibility);
            // TierHooks is created before the AddFeatureModule calls, and each module is added one
            // at a time in the order listed below.
            TierHooks = new TierHooks(TierType.Tx9100, provider.TierType);
            // Several helpers are never registered, including Channels, Mdc, Dtmf, Menu, Data,
            // Compliance, Ptt and PatchKeys. They are only held in properties, and other code uses
            // them directly.
            TierHooks.AddFeatureModule(new Tiers.T8200.MdcAniLists());
            TierHooks.AddFeatureModule(CallLists);
            TierHooks.AddFeatureModule(ChannelIdLists);
            TierHooks.AddFeatureModule(ControlChannelLists);
            TierHooks.AddFeatureModule(MessageLists);
            TierHooks.AddFeatureModule(new Tiers.T8200.PhoneCallLists());
            TierHooks.AddFeatureModule(SiteLists);
            TierHooks.AddFeatureModule(new Tiers.T8200.StatusLists()); 
            TierHooks.AddFeatureModule(TalkGroups);
            TierHooks.AddFeatureModule(Encryption);
            TierHooks.AddFeatureModule(ChannelProfile);
            TierHooks.AddFeatureModule(Emergency);
            TierHooks.AddFeatureModule(AniDecode);
            TierHooks.AddFeatureModule(TwoToneSignalling);
            TierHooks.AddFeatureModule(Zones);
            TierHooks.AddFeatureModule(ScanGroups);
            TierHooks.AddFeatureModule(Alerts);
            TierHooks.AddFeatureModule(CustomStringUtil);
            TierHooks.AddFeatureModule(ThreeWaySelectors);
            TierHooks.AddFeatureModule(SixteenWaySelector);
            TierHooks.AddFeatureModule(Gps);
            TierHooks.AddFeatureModule(RadioSpecifications);
            TierHooks.AddFeatureModule(new Tiers.Common.SecurityPinCode());
            TierHooks.AddFeatureModule(ProgrammableIO);
            TierHooks.AddFeatureModule(Audio);
            TierHooks.AddFeatureModule(radioFunctions);
            TierHooks.AddFeatureModule(Tones);
            TierHooks.AddFeatureModule(LoneWorker);
            TierHooks.AddFeatureModule(NetworkAddressTranslation);
            TierHooks.AddFeatureModule(SerialPortSettings);
            TierHooks.AddFeatureModule(KeySettings);
            TierHooks.AddFeatureModule(new Tiers.Common.UserInterface.StartupShutdown());
            TierHooks.AddFeatureModule(new Tiers.Common.Frequencies.FrequencyBandsFeatureModule());
        }

        /// <summary>
        /// Every property has a public setter, so other code can swap a helper after construction.
        /// A replacement is not registered with TierHooks, and helpers that were given the old
        /// instance in this constructor keep using that old instance.
        /// </summary>
        public Tiers.T8200.AniLookup AniDecode { get; set; }
        public BackwardsCompatibilitySupport BackwardsCompatibility { get; set; }
        public IChannelIdLists ChannelIdLists { get; set; }
        public ControlChannelLists ControlChannelLists { get; set; }
        public NoiseBlanker NoiseBlanker { get; set; }
        public ILoneWorker LoneWorker { get; set; }
        public Tiers.T8200.Ptt Ptt { get; set; }
        public Tones Tones { get; set; }
        public Channels Channels { get; set; }
        public MDC Mdc { get; set; }
        public Tiers.T8200.Startup Startup { get; set; }
        public Talkgroups TalkGroups { get; set; }
        public P25Trunked TrunkedNetwork { get; set; }
        public KmfProfiles KmfProfiles { get; set; }
        public SiteLists SiteLists { get; set; }
        public CallLists CallLists { get; set; }
        public ChannelProfile ChannelProfile { get; set; }
        public StatusSendOptions StatusSendOptions { get; set; }
        public IEmergency Emergency { get; set; }
        public Dtmf Dtmf { get; set; }
        public Type99 TwoToneSignalling { get; set; }
        public KeySettings KeySettings { get; set; }
        public Tiers.T8200.ControlHeadBase ControlHead { get; set; }
        public ProgIO ProgrammableIO { get; set; }
        public Tiers.T8200.ChannelBlocks CibTable { get; set; }
        public Tiers.T8200.SixteenWaySelector SixteenWaySelector { get; set; }
        public Zones Zones { get; set; }
        public ScanGroups ScanGroups { get; set; }
        public Data Data { get; set; }
        public IEncryption Encryption { get; set; }
        public Menu Menu { get; set; }
        public Compliance Compliance { get; set; }
        public Tiers.T8200.PointToPointProtocol Ppp { get; set; }
        public Tiers.T8200.Gps Gps { get; set; }
        public Tiers.T8200.ISerialPortSettings SerialPortSettings { get; set; }
        public Tiers.T8200.NetworkAddressTranslation NetworkAddressTranslation { get; set; }
        public AlphaLabelUtil AlphaLabelUtil { get; set; }
        public CustomStrings CustomStringUtil { get; set; }
        public RepeaterNetwork RepeaterNetwork { get; set; }
        public DatabaseLog DatabaseLog { get; set; }
        public Audio Audio { get; set; }
        public PatchKeys PatchKeys { get; set; }
        public ThreeWaySelector ThreeWaySelectors { get; set; }
        public ZoneIdInvariant ZoneIdInvariant { get; set; }
        public FccRestrictions FccNarrowbanding { get; set; }
        public FccRestrictedConventionalChannels FccRestrictedConventionalChannels { get; set; }
        public IPAddressUtil IPAddressUtil { get; set; }
        public EsnBackwardsCompatibility EsnBackwardsCompatibility { get; set; }
        public Tiers.T8200.PASpeaker PASpeaker { get; set; }
        public Tiers.T8200.IMessageLists MessageLists { get; set; }
        public Alerts Alerts { get; set; }
        public RadioSpecifications RadioSpecifications { get; set; }
        public ITierHooks TierHooks { get; set; }
    }
}
