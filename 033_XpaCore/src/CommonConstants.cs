/*
 * Holds the shared constants of the core layer: radio model display names, product keys,
 * regular-expression patterns for hardware codes, control head codes, culture codes, unit factors,
 * separator and terminator characters, and labels used in programming files. Everything in
 * CommonConstants is a literal value except None, a mutable static that stays null until
 * application code assigns it. The XpaCore namespace adds CleanupCategory, a standalone holder
 * that groups detail strings under a numbered category and keeps them sorted and free of
 * duplicates.
 */
using System.Collections.Generic;
using Garteno.DataSchema;
using Garteno.XpaPublicInterface;

/// <summary>
/// Declared in the global namespace, so callers reach it without a using directive. Const members
/// are copied into callers when they compile, so changing one needs a rebuild of every caller.
/// </summary>
public static class CommonConstants
{
    public const int SerialBaudRate19200 = 19200;
    public const int DefaultSerialNumber = 19000000;

    // These need to be set as the applications build up, but not in the base core code.
    public static string None;

    //******************
    // Hardware definitions.
    //******************

    // TM8110 non-P25 capable
    public const string cRADIO_MODEL_TM8100_STD = "TM8100 Standard";
    public const string cRADIO_MODEL_TM8100_TB = "TM8100 Trigger Base";
    public const string cRADIO_MODEL_TM8100_HP = "TM8100 High Power";
    public const string cRADIO_MODEL_TM8100_HP_TB = "TM8100 High Power Trigger Base";
    public const string ProductKeyTM8100 = "TM8100";

    // TM8200 Bordeaux
    public const string cRADIO_MODEL_TM8200_STD = "TM8200 Standard";
    public const string cRADIO_MODEL_TM8200_TB = "TM8200 Trigger Base";
    public const string cRADIO_MODEL_TM8200_HP_TB = "TM8200 HP Trigger Base";
    public const string cRADIO_MODEL_TM8200_HP = "TM8200 High Power";
    public const string ProductKeyTM8200 = "TM8200";

    // TM9300 Cognac
    public const string cRADIO_MODEL_TM9300_STD = "TM9300 Standard";
    public const string cRADIO_MODEL_TM9300_HP = "TM9300 High Power";
    public const string cRADIO_MODEL_TM9300_TB = "TM9300 Trigger Base";
    public const string ProductKeyTM9300 = "TM9300";

    public const string cRADIO_MODEL_TP9300 = "TP9300";
    public const string cRADIO_MODEL_TP9300_IS_IIC = "TP9300 IS IIC";
    public const string cRADIO_MODEL_TP9300_IS_IIA = "TP9300 IS IIA";

    public const string cRADIO_MODEL_TP9500 = "TP9500";
    public const string cRADIO_MODEL_TP9500_IS = "TP9500 IS";

    public const string cRADIO_MODEL_TP9700 = "TP9700";

    public const string cRADIO_MODEL_TM9700 = "TM9700";
    public const string cRADIO_MODEL_TM9700_HP = "TM9700 High Power";

    public const string cRADIO_MODEL_TB7100_STD_RX = "TB7100 Standard Receiver";
    public const string cRADIO_MODEL_TB7100_TB_RX = "TB7100 Trigger Base Receiver";
    public const string cRADIO_MODEL_TB7100_TX = "TB7100 Transmitter";
    public const string cRADIO_MODEL_TB7100_HP_TX = "TB7100 High Power Transmitter";

    // TM91xx Carmine
    public const string cRADIO_MODEL_TP9100 = "TP9100";

    public const string cRADIO_MODEL_TM9100_STD = "TM9100";
    public const string ProductKeyTerminalProg ="CmdLineAll";
    public const string cRADIO_MODEL_TM9100_TB = "TM9100 Trigger Base";
    public const string cRADIO_MODEL_TM9100_HP = "TM9100 High Power";
    public const string cRADIO_MODEL_TM9100_HP_TB = "TM9100 High Power Trigger Base";

    public const string cRADIO_MODEL_TM9400_STD = "TM9400";
    public const string cRADIO_MODEL_TM9400_TB = "TM9400 Trigger Base";
    public const string cRADIO_MODEL_TM9400_HP = "TM9400 High Power";
    public const string cRADIO_MODEL_TM9400_HP_TB = "TM9400 High Power Trigger Base";

    public const string cRADIO_MODEL_TP9400 = "TP9400";
    public const string cRADIO_MODEL_TP9400_IS_IIC = "TP9400 IS IIC";
    public const string cRADIO_MODEL_TP9400_IS_IIA = "TP9400 IS IIA";

    public const string cRADIO_MODEL_TP9600 = "TP9600";
    public const string cRADIO_MODEL_TP9600_IS = "TP9600 IS";

    public const string cRADIO_MODEL_TP9800 = "TP9800";

    public const string cRADIO_MODEL_TM9480 = "TM9480";
    public const string cRADIO_MODEL_TP9480 = "TP9480";
    public const string cRADIO_MODEL_TM9800 = "TM9800";
    public const string cRADIO_MODEL_TM9800_HP = "TM9800 High Power";

    public const string cRADIO_MODEL_TP9900 = "TP9900";

    public const string cRADIO_MODEL_TM9900 = "TM9900";

    // Terminal product key
    public const string ProductKeyTerminalCal = "CommonCal";

    // Terminal assembly product key
    public const string ProductKeyTerminalAssembly = "TxAssembly";

    public const string ProductKeyTM9000 = "TM9000";
    public const string ProductKeyTx9400 = "Tx9400";

    /// <summary>
    /// Each pattern starts with D or T, then a three-letter family, a digit, a fixed type digit and
    /// a hyphen. Then come two wildcard characters and one uppercase letter or digit. For example,
    /// "TMAB32-XY7" matches the standard pattern, while "TMAB33-XY7" only matches the trigger-base
    /// one. The patterns have no ^ or $ anchors, so a match can start anywhere in the text.
    /// </summary>
    public const string cRADIO_TMAB_STD = @"[DT]MAB\d2-..[0-9A-Z].*";
    public const string cRADIO_TMAB_TB = @"[DT]MAB\d3-..[0-9A-Z].*";
    public const string cRADIO_TMAB_HP = @"[DT]MAB\d4-..[0-9A-Z].*";
    public const string cRADIO_TMAB_HP_TB = @"[DT]MAB\d5-..[0-9A-Z].*";
    /// <summary>
    /// Here [0-9A-Z]* may match zero characters. After the hyphen, these patterns only require two
    /// characters of any kind, unlike the TMAB forms.
    /// </summary>
    public const string cRADIO_TMBB = @"[DT]MBB\d2-..[0-9A-Z]*.*";
    public const string cRADIO_TMCB = @"[DT]MCB\d2-..[0-9A-Z]*.*";
    public const string cRADIO_TMCB_HP = @"[DT]MCB\d4-..[0-9A-Z]*.*";
    public const string cRADIO_TMBB_TB = @"[DT]MBB\d3-..[0-9A-Z]*.*";
    public const string cRADIO_TMBB_HP = @"[DT]MBB\d4-..[0-9A-Z]*.*";
    public const string cRADIO_TMBB_HP_TB = @"[DT]MBB\d5-..[0-9A-Z]*.*";

    /// <summary>
    /// A code such as "TMAB12-XY7" matches both this pattern and cRADIO_TMAB_STD. Which one applies
    /// depends on the order in which callers test them.
    /// </summary>
    public const string cRADIO_TMAB_Unsupported = @"[DT]MA[BD][12]2-..[0-9A-Z].*";
    public const string cRADIO_TMAB_TB_Unsupported = @"[DT]MA[BD][12]3-..[0-9A-Z].*";
    public const string cRADIO_TMAB_HP_Unsupported = @"[DT]MA[BD][12]4-..[0-9A-Z].*";
    public const string cRADIO_TMAB_HP_TB_Unsupported = @"[DT]MA[BD][12]5-..[0-9A-Z].*";

    public const string cRADIO_TPAB = @"[DT]PAB\d.-..[0-9A-Z].*";

    /// <summary>
    /// The TPDB and TPGB variants differ only in the two literal digits after the two wildcard
    /// characters: 00, 01 or 02.
    /// </summary>
    public const string cRADIO_TPDB = @"[DT]PDB\d.-..00.*";
    public const string cRADIO_TPDB_IS_01 = @"[DT]PDB\d.-..01.*";
    public const string cRADIO_TPDB_IS_02 = @"[DT]PDB\d.-..02.*";

    public const string cRADIO_TPGB = @"[DT]PGB\d.-..00.*";
    public const string cRADIO_TPGB_IS = @"[DT]PGB\d.-..01.*";

    public const string cRADIO_TPHB = @"[DT]PHB\d.-..00.*";

    /// <summary>
    /// These differ only in R1 versus T1 in the last two checked positions. Any code they match
    /// also matches cRADIO_HIS_TM8100_GENERIC, and for a first digit of 1 it also matches the TMAB
    /// patterns.
    /// </summary>
    public const string cRADIO_HIS_TB7100_Rx = @"[DT]MA[BD]1[2345]-..R1.*";
    public const string cRADIO_HIS_TB7100_Tx = @"[DT]MA[BD]1[2345]-..T1.*";

    /// <summary>
    /// This accepts any second digit and any two alphanumeric characters. It is therefore the
    /// broadest of the TMA[BD]1 patterns.
    /// </summary>
    public const string cRADIO_HIS_TM8100_GENERIC = @"[DT]MA[BD]1\d-..[0-9A-Z][0-9A-Z].*";

    public const string Undefined = "Undefined";

    public const string cRADIO_MODEL_UNSUPPORTED = "Unsupported";

    public const string OneDigitControlHeadHardware = "TMAC5";
    public const string TwoDigitControlHeadHardware = "TMAC2";
    public const string GraphicalControlHeadHardware = "TMAC4";

    // TP9605 & TP9610; support required for load at the factory cannot be deployed to customers
    public const string ThreeDigitControlHeadHardware = "TMAC6";

    public const string UnknownControlHead = "Unknown";
    public const string GraphicalHandheldHeadHardware = "TMAC7";
    public const int DefaultIncrement = 1;

    public const string IsoLanguageEnglish = "en";
    public static readonly string IsoEnglishUS = "en-US";
    public const string IsoCountryUS = "US";

    public const string IsoCodeRussian = "ru-RU";
    public const string IsoCodeBulgarian = "bg-BG";
    public const string IsoLanguageDefault = "en";

    /// <summary>
    /// A character's index in this string equals its hexadecimal value. For example, 'A' sits at
    /// index 10 and 'F' at index 15. Only uppercase letters are listed.
    /// </summary>
    public const string HexCharacters = "0123456789ABCDEF";

    /// <summary>
    /// A value in megahertz times this factor gives hertz: 150 × 1000000 = 150000000.
    /// KilohertzFactor does the same for kilohertz.
    /// </summary>
    public const int MegahertzFactor = 1000000;

#pragma warning disable IDE1006 // Naming Styles
    public const int KilohertzFactor = 1000;
#pragma warning restore IDE1006 // Naming Styles

    public const int SecondsPerMinute = 60;

    /// <summary>
    /// The PCA and radio names share the same numbers: 0 for the torso and 1 for the head. Either
    /// pair can be used interchangeably wherever these indices are compared.
    /// </summary>
    public const int PcaTorsoDevice = 0;
    public const int RadioTorsoDevice = 0;
    public const int PcaHeadDevice = 1;
    public const int RadioHeadDevice = 1;

    public const string TagTryRapReset = "TryRapReset";

    public const string DefaultCommPort = "COM1";
    //****************
    // Programming file definitions.
    //****************
    public const string PasswordProtectedLabel = "PasswordProtected=";
    public const string PasswordCheck = "4973436f7272656374";
    public const string ReloadPassword = "ReloadSamePasswordAsClickedSave";

    //****************
    // Interface Handling
    //***************
    public const char PacketTerminator = '\r';

    // Windows newline character(s)
    public const string WindowsNewLine = "\r\n";

    /// <summary>
    /// Same character as PacketTerminator. Packets end with a single carriage return, not with the
    /// two-character WindowsNewLine.
    /// </summary>
    public const char CarriageReturn = '\r';

    public const char LineFeed = '\n';

    public const char Tab = '\t';

    public const char Null = '\0';

    public const string MappingNavigatorSeparator = "|";

    public const string HyphenSeparator = "-";

    /// <summary>
    /// The navigator values use "|" as a separator and this offset of 10000. Keeping both values
    /// stable matters to any code that encodes or parses them.
    /// </summary>
    public const int MappingNavigatorOffset = 10000;

    // For user params paths, this integer in the number of the navigation list box index that indicates
    // that the record number in the config path map is to use the same record number as its parent
    public const int MappingUsesParentRecord = 0;

    public const int RemainingProgramsThreshold = 10;

    public const int RemainingDaysThreshold = 14;
    public const string DefaultRapDatFileSubfolder = "RadioAssemblyData";

    // When running in factory assembly mode this number should be added to the
    // available list no matter whether the programming mode requires it or not * It
    // must be included at the end of the list and hidden from the user.
    public const int AssumeAllSfes = 2147483647;
}

namespace XpaCore
{
    /// <summary>
    /// Holds one cleanup category, identified by an index and a name, plus a growing set of detail
    /// strings. The index and name are fixed after construction because their setters are private.
    /// </summary>
    public class CleanupCategory
    {
        //First item is 0. Do not start at 1. It's an index off the HardwarePackage hardware resource library
        public int ItemNumber { get; private set; }
        public string Category { get; private set; }
        /// <summary>
        /// Details exposes the live set through IEnumerable rather than a copy. Callers see later
        /// additions in sorted order, and enumerating while AddDetail runs would fail as with any
        /// SortedSet.
        /// </summary>
        public IEnumerable<string> Details => _details;
        /// <summary>
        /// SortedSet orders entries with the default string comparer and silently ignores
        /// duplicates. Adding "b", "a" and "b" therefore leaves two details: "a" then "b".
        /// </summary>
        readonly SortedSet<string> _details = new SortedSet<string>();

        public CleanupCategory(int itemNumber, string category)
        {
            ItemNumber = itemNumber;
            Category = category;
        }

        public void AddDetail(string detail)
        {
            // SortedSet.Add returns false for a duplicate, and that result is discarded here.
            // Repeated calls with the same text have no further effect.
            _details.Add(detail);
        }
    }
}
