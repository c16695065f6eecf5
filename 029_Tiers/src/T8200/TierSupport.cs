/*
 * Creates one instance of each helper class and exposes it through a property, then registers a
 * subset of them as feature modules with a TierHooks object. The constructor runs in three phases.
 * First, helpers with no constructor arguments are created. Next, helpers that take other helpers
 * are built from the instances already held in these properties. Last, TierHooks is created and
 * given 22 modules. Because arguments are read from these properties, nine helpers are built
 * around the same CommonBackwardsCompatibility object. The only outside input is the provider,
 * which reaches MessageLists and the TierHooks constructor.
 */
using System.Xml.Schema;
using System.Xml.Serialization;
using Tiers.Common;
using Tiers.Common.AlphaLabel;
using Tiers.Common.Frequencies;
using Tiers.Common.UserInterface;
using Tiers.TxDmr;
using Types;
using XpaCore;
using Tiers.Common.FccNarrowbanding;

namespace Tiers.T8200
{
    /// <summary>
    /// Every property has a public setter, so a caller can replace an instance after construction.
    /// Any helper that received the earlier instance as a constructor argument was built with that
    /// earlier object, not with the replacement.
    /// </summary>
    internal class TierSupport
    {
        /// <summary>
        /// Built from ProgIO in the second phase. It is then passed to AddressBook, Gps, Emergency,
        /// VoiceAnnunciation, LoneWorker, ZoneUtilities, AutoManualMode, SerialPortSettings and
        /// Bluetooth, so all nine receive one shared object.
        /// </summary>
        public Common.CommonBackwardsCompatibility BackwardsCompatibility { get; set; }
        public Common.NoiseBlanker NoiseBlanker { get; set; }
        /// <summary>
        /// Declared with an interface type. The constructor assigns a concrete LoneWorker built
        /// from the backwards compatibility, key settings, menu, MPT and status control helpers.
        /// </summary>
        public Common.ILoneWorker LoneWorker { get; set; }
        public Common.UserInterface.MptDmrIdleDisplay MptDmrIdleDisplay { get; set; }
        public Common.DialStrings DialStrings { get; set; }
        public Common.RadioSpecifications RadioSpecifications { get; set; }
        public Otap Otap { get; set; }
        public Common.SecurityPinCode SecurityPinCode { get; set; }
        public Acquisition Acquisition { get; set; }
        public AlphaLabelUtil AlphaLabelUtil { get; set; }
        public ChannelUtils ChannelUtils { get; set; }
        public Common.UserInterface.Clock Clock { get; set; }
        public Common.UserInterface.ConvP25IdleDisplay ConvP25IdleDisplay { get; set; }
        public Dtmf Dtmf { get; set; }
        public Mdc1200 Mdc1200 { get; set; }
        public Tdma Tdma { get; set; }
        public FleetIdentity FleetIdentity { get; set; }
        public FleetParameters FleetParameters { get; set; }
        public Gps Gps { get; set; }
        public DataChannel DataChannel { get; set; }
        public KeySettings KeySettings { get; set; }
        public Mpt Mpt { get; set; }
        public Networks Networks { get; set; }
        public ProgIO ProgIO { get; set; }
        public RadioUnitId RadioUnitId { get; set; }
        public ScanGroups ScanGroups { get; set; }
        public SelcallChannelPreset SelcallChannelPresets { get; set; }
        public SelcallNetworkPreset SelcallNetworkPresets { get; set; }
        public SelcallUtils SelcallUtils { get; set; }
        public TrunkedChannelBlocks TrunkedChannelBlocks { get; set; }
        public TrunkedNetwork TrunkedNetwork { get; set; }
        public ZoneChannels ZoneChannels { get; set; }
        public AudibleIndicators AudibleIndicators { get; set; }
        public Data Data { get; set; }
        public ISerialPortSettings SerialPortSettings { get; set; }
        public PointToPointProtocol Ppp { get; set; }
        public Common.IBluetooth Bluetooth { get; set; }
        public ControlHead UI { get; set; }
        public Ann Ann { get; set; }
        public Statuses Statuses { get; set; }
        public ChannelBlocks CibTable { get; set; }
        public GlobalPresets GlobalPresets { get; set; }
        public PatchCalls PatchCalls { get; set; }
        public Alerts Alerts { get; set; }
        public SelcallIdentity SelcallIdentity { get; set; }
        public MptConvChannels MptConventionalChannels { get; set; }
        public Zones ZoneUtilities { get; set; }
        public MptPresetCalls MptPresetCalls { get; set; }
        public MptStatusMessage MptStatusMsg { get; set; }
        public MptDataParams DataParams { get; set; }
        /// <summary>
        /// Declared with an interface type but assigned a Common.Emergency. That object takes Gps
        /// as an argument, so Gps has to be assigned before it.
        /// </summary>
        public IEmergency Emergency { get; set; }
        public SubaudibleSignalling SubAudSignalling { get; set; }
        public MptNetworks MptNetworks { get; set; }
        public AniLookup AniDecode { get; set; }
        public MdcAniLists MdcAniList { get; set; }
        public FiveDigitLookup FiveDigitLookup { get; set; }
        public Menu Menu { get; set; }
        public MptHuntingParams MptHuntingParams { get; set; }
        public MptGroups MptGroups { get; set; }
        public CallQueue CallQueuing { get; set; }
        public Compliance Compliance { get; set; }
        public NetworkAddressTranslation NetworkAddressTranslation { get; set; }
        public CustomStrings CustomStringUtil { get; set; }
        public SixteenWaySelector Selectors { get; set; }
        public ThreeWaySelector ThreeWaySelector { get; set; }
        public Startup Startup { get; set; }
        public ZoneIdInvariant ZoneIdInvariant { get; set; }
        public ZoneImport ZoneImport { get; set; }
        public ScanLabels ScanLabels { get; set; }
        public Tones Tones { get; set; }
        public FccRestrictions FccNarrowbanding { get; set; }
        public FccRestrictedConventionalChannels FccRestrictedConventionalChannels { get; set; }
        public FccRestrictedMptChannels FccRestrictedMptChannels { get; set; }
        public AddressBook AddressBook { get; set; }
        public AddressBookEntry AddressBookEntry { get; set; }
        public AddressBookNokiaAnn AddressBookNokiaAnn { get; set; }
        public Roles Roles { get; set; }
        public CallLists CallLists { get; set; }
        /// <summary>
        /// Declared with an interface type. MessageLists is the only first-phase helper that takes
        /// the provider.
        /// </summary>
        public IMessageLists MessageLists { get; set; }
        public PhoneCallLists PhoneCallLists { get; set; }
        public StatusLists StatusLists { get; set; }
        public StatusListNetworkControl StatusControl { get; set; }
        public Talkgroups Talkgroups { get; set; }
        public StatusSendOptions StatusSendOptions { get; set; }
        public IPAddressUtil IPAddressUtil { get; set; }
        public PASpeaker PASpeaker { get; set; }
        public Common.IVoiceAnnunciations VoiceAnnunciation { get; set; }
        public Common.IAutoManualMode AutoManualMode { get; set; }
        public Common.Restrictions.RestrictionManager RestrictionManager { get; set; }
        public FrequencyValidator FrequencyValidator { get; set; }
        /// <summary>
        /// Stays null until near the end of the constructor. The registration calls that follow it
        /// depend on it having been assigned.
        /// </summary>
        public ITierHooks TierHooks { get; set; }

        /// <summary>
        /// The provider is used twice: it is handed to MessageLists, and its TierType is read for
        /// TierHooks. A null provider makes that TierType read throw, after every helper above it
        /// has already been built.
        /// </summary>
        public TierSupport(Types.IProvider provider)
        {
            // First phase: none of these constructors takes another helper. They all have to run
            // before the dependent constructions below, which read these properties and would
            // receive null for any property not yet assigned.
            Acquisition = new Acquisition();
            AddressBookNokiaAnn = new AddressBookNokiaAnn();
            AlphaLabelUtil = new AlphaLabelUtil();
            ChannelUtils = new ChannelUtils();
            ConvP25IdleDisplay = new ConvP25IdleDisplay();
            Dtmf = new Dtmf();
            DataChannel = new DataChannel();
            Mdc1200 = new Mdc1200();
            Tdma = new Tdma();
            FleetIdentity = new FleetIdentity();
            FleetParameters = new FleetParameters();
            KeySettings = new KeySettings();
            Mpt = new Mpt();
            Ann = new Ann();
            Networks = new Networks();
            ProgIO = new ProgIO();
            RadioUnitId = new RadioUnitId();
            ScanGroups = new ScanGroups();
            SelcallChannelPresets = new SelcallChannelPreset();
            SelcallNetworkPresets = new SelcallNetworkPreset();
            SelcallUtils = new SelcallUtils();
            TrunkedChannelBlocks = new TrunkedChannelBlocks();
            TrunkedNetwork = new TrunkedNetwork();
            ZoneChannels = new ZoneChannels();
            AudibleIndicators = new AudibleIndicators();
            Data = new Data();
            Ppp = new PointToPointProtocol();
            UI = new ControlHead();
            Statuses = new Statuses();
            CibTable = new ChannelBlocks();
            GlobalPresets = new GlobalPresets();
            PatchCalls = new PatchCalls();
            Alerts = new Alerts();
            SelcallIdentity = new SelcallIdentity();
            MptConventionalChannels = new MptConvChannels();
            MptPresetCalls = new MptPresetCalls();
            MptStatusMsg = new MptStatusMessage();
            MptHuntingParams = new MptHuntingParams();
            SubAudSignalling = new SubaudibleSignalling();
            MptNetworks = new MptNetworks();
            AniDecode = new AniLookup();
            FiveDigitLookup = new FiveDigitLookup();
            Menu = new Menu();
            MptGroups = new MptGroups();
            CallQueuing = new CallQueue();
            MdcAniList = new MdcAniLists();
            NetworkAddressTranslation = new NetworkAddressTranslation();
            CustomStringUtil = new CustomStrings();
            Selectors = new SixteenWaySelector();
            ThreeWaySelector = new ThreeWaySelector();
            Startup = new Startup();
            DialStrings = new DialStrings();
            DataParams = new MptDataParams();
            MptDmrIdleDisplay = new Common.UserInterface.MptDmrIdleDisplay();
            NoiseBlanker = new NoiseBlanker();
            ZoneIdInvariant = new ZoneIdInvariant();
            ZoneImport = new ZoneImport();
            ScanLabels = new ScanLabels();
            Tones = new Tones();
            FccNarrowbanding = new FccRestrictions();
            FccRestrictedConventionalChannels = new FccRestrictedConventionalChannels();
            FccRestrictedMptChannels = new FccRestrictedMptChannels();
            CallLists = new CallLists();
            // The one first-phase helper that needs outside input; it is handed the provider
            // received by this constructor.
            MessageLists = new MessageLists(provider);
            PhoneCallLists = new PhoneCallLists();
            StatusLists = new StatusLists();
            StatusControl = new StatusListNetworkControl();
            Talkgroups = new Talkgroups();
            RadioSpecifications = new RadioSpecifications();
            Otap = new Otap();
            SecurityPinCode = new SecurityPinCode();
            StatusSendOptions = new StatusSendOptions();
            IPAddressUtil = new IPAddressUtil();
            PASpeaker = new PASpeaker();
            RestrictionManager = new Common.Restrictions.RestrictionManager();
            Roles = new Roles();
            FrequencyValidator = new FrequencyValidator();

            // Second phase: each argument is the value a property holds at this moment. For
            // example, DialStrings is assigned only in the first phase. If this line were moved
            // above that assignment, AddressBookEntry would receive null for it.
            AddressBookEntry = new AddressBookEntry(AlphaLabelUtil, Networks, DialStrings, FleetIdentity, Mpt);
            Clock = new Common.UserInterface.Clock(KeySettings, Menu, AlphaLabelUtil);
            // Must come after ProgIO and before the nine helpers that take BackwardsCompatibility
            // as an argument. Any of those constructed earlier would receive null in its place.
            BackwardsCompatibility = new CommonBackwardsCompatibility(ProgIO);
            // The address book receives only the shared backwards compatibility object, so it does
            // not depend on any other second-phase helper.
            AddressBook = new AddressBook(BackwardsCompatibility);
            Compliance = new Compliance(Networks, ChannelUtils, Mpt, TrunkedChannelBlocks);
            Gps = new Gps(AlphaLabelUtil, BackwardsCompatibility);
            // Depends on Gps from the line above as well as on first-phase helpers. Swapping these
            // two lines would pass a null Gps.
            Emergency = new Common.Emergency(BackwardsCompatibility, Networks, Gps, KeySettings);
            VoiceAnnunciation = new VoiceAnnunciations(KeySettings, Menu, ScanGroups, BackwardsCompatibility);
            // Takes StatusControl and Mpt from the first phase, together with the shared backwards
            // compatibility object.
            LoneWorker = new LoneWorker(BackwardsCompatibility, KeySettings, Menu, Mpt, StatusControl);
            ZoneUtilities = new Zones(BackwardsCompatibility);
            // Needs ZoneUtilities, which is assigned on the line above, plus ProgIO and
            // ChannelUtils from the first phase. This is another ordering dependency inside the
            // second phase.
            AutoManualMode = new AutoManualMode(BackwardsCompatibility, KeySettings, ProgIO, ZoneUtilities, ChannelUtils);
            SerialPortSettings = new SerialPortSettings(BackwardsCompatibility);
            Bluetooth = new Bluetooth(BackwardsCompatibility);
            // TierHooks is built last among the helpers because the registrations below call it.
            // It receives the fixed TierType.TM8200 value and the provider's own TierType. Any
            // AddFeatureModule call placed above this line would fail with a null reference.
            TierHooks = new TierHooks(TierType.TM8200, provider.TierType);

            // Third phase: 22 registrations. Twenty of the arguments are the same instances
            // exposed by this class's properties. So the Networks, Gps or LoneWorker that reaches
            // TierHooks is the very object a caller gets from the matching property. Helpers not
            // listed here, such as AddressBook or Bluetooth, are not passed to TierHooks by this
            // constructor.
            TierHooks.AddFeatureModule(Networks);
            TierHooks.AddFeatureModule(Emergency);
            TierHooks.AddFeatureModule(Dtmf);
            // Created inline and stored in no property of this class, so the only reference this
            // constructor hands out goes to TierHooks.
            TierHooks.AddFeatureModule(new Type99Base());
            TierHooks.AddFeatureModule(SelcallChannelPresets);
            TierHooks.AddFeatureModule(SelcallNetworkPresets);
            TierHooks.AddFeatureModule(PatchCalls);
            TierHooks.AddFeatureModule(AniDecode);
            TierHooks.AddFeatureModule(ZoneUtilities);
            TierHooks.AddFeatureModule(GlobalPresets);
            TierHooks.AddFeatureModule(SubAudSignalling);
            TierHooks.AddFeatureModule(Alerts);
            TierHooks.AddFeatureModule(Mpt);
            TierHooks.AddFeatureModule(FleetParameters);
            TierHooks.AddFeatureModule(MptStatusMsg);
            TierHooks.AddFeatureModule(MptPresetCalls);
            TierHooks.AddFeatureModule(ThreeWaySelector);
            TierHooks.AddFeatureModule(Selectors);
            TierHooks.AddFeatureModule(Gps);
            TierHooks.AddFeatureModule(LoneWorker);
            TierHooks.AddFeatureModule(SerialPortSettings);
            // Like Type99Base, this module is created inline and kept in no property. It is the
            // last of the 22 registrations.
            TierHooks.AddFeatureModule(new FrequencyBandsFeatureModule());
        }
    }
}
