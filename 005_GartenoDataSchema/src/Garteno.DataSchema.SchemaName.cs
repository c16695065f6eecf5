/*
 * Holds the display names of the radio schemas as string constants. Code that compares or shows a
 * schema name can refer to one member instead of repeating the text.
 */
namespace Garteno.DataSchema
{
    /// <summary>
    /// Because these are const, each value is copied into the assemblies that use it, so changing a
    /// string means those assemblies must be rebuilt too.
    /// </summary>
    public class SchemaName
    {
        public const string TM8200analogwithMPTmobile = "TM8200 analog with MPT mobile";
        public const string TM9300DMRmobile = "TM9300 DMR mobile";
        public const string TM9400P25phase2mobile = "TM9400 P25 phase 2 mobile";
        public const string TM9700multibandDMRmobile = "TM9700 multiband DMR mobile";
        public const string TMCassembly = "TMC assembly";
        public const string TM9800multibandP25phase2mobile = "TM9800 multiband P25 phase 2 mobile";
        public const string TM9900multiprotocolmobile = "TM9900 multiprotocol mobile";
        public const string TP9300DMRportable = "TP9300 DMR portable";
        public const string TP9400P25phase2portable = "TP9400 P25 phase 2 portable";
        public const string TP9500DMRportable = "TP9500 DMR portable";
        public const string TPGassembly = "TPG assembly";
        public const string TP9600P25phase2portable = "TP9600 P25 phase 2 portable";
        public const string TP9700multibandDMRportable = "TP9700 multiband DMR portable";
        public const string TPHassembly = "TPH assembly";
        public const string TP9800multibandP25phase2portable = "TP9800 multiband P25 phase 2 portable";
        public const string TP9900multiprotocolportable = "TP9900 multiprotocol portable";
    }
}
