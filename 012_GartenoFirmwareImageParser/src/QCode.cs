/*
 * Splits a product string into a code and a version at an underscore, and classifies it by its
 * prefix and by its first and fifth characters. For null, empty or whitespace input, Code and
 * Version stay null and Type stays Unrecognised. Otherwise Type is computed from the whole input,
 * not just from Code.
 */
using Garteno.Utilities.Standard.ByteArrays;

namespace Garteno.FirmwareImageParser
{

    public class QCode
    {

        public QCode(string codeAndVersion)
        {
            int? loc = codeAndVersion?.IndexOf('_');
            if (!string.IsNullOrWhiteSpace(codeAndVersion))
            {
                if (loc >= 0)
                {
                    // A second underscore, when present, is the split point, so the first one
                    // stays in the code: "AB_CD_01" gives Code "AB_CD" and Version "01", while
                    // "AB_01" falls back to the first underscore and gives "AB" and "01".
                    var idLoc = codeAndVersion.IndexOf('_', loc.Value + 1);
                    if (idLoc < 0)
                    {
                        idLoc = loc.Value;
                    }

                    Code = codeAndVersion.Substring(0, idLoc);
                    Version = codeAndVersion.Substring(idLoc + 1);
                }
                else
                {
                    Code = codeAndVersion;
                    Version = string.Empty;
                }

                Type = LookupConfigType(codeAndVersion);
            }
        }

        public ConfigType Type { get; } = ConfigType.Unrecognised;

        public string Code { get; }

        public string Version { get; }

        public static ConfigType LookupConfigType(string productId)
        {
            // Anything shorter than five characters cannot supply the fifth character read below.
            if (string.IsNullOrEmpty(productId) || productId.Length < 5)
            {
                return ConfigType.Unrecognised;
            }
            if (productId.StartsWith("SCT"))
            {
                return ConfigType.SystemConfigTable;
            }

            // Only characters 0 and 4 are upper-cased, so "q12fX" yields "QF"; the StartsWith
            // checks for SCT and QI stay case-sensitive.
            var type = string.Concat(productId[0].ToString(), productId[4].ToString()); //["Q_xx..."]
            type = type.ToUpper();
            // Checked before the two-character key, so a QI prefix wins whatever the fifth
            // character is.
            if (productId.StartsWith("QI"))
            {
                return ConfigType.FirmwarePackage; //Product ID: [QI:BCT...]
            }

            if (type == "QF" || type == "QC" || type == "QT")
            {
                return ConfigType.RadioApplication; //Product ID: [Q_Fxxx], [Q_Cxxx]
            }

            if (type == "QA")
            {
                return ConfigType.DSP; //Product ID: [Q_Axxx]
            }

            if (type == "QB")
            {
                return ConfigType.BootCode; //Product ID: [Q_Bxxx]
            }

            if (type == "QG")
            {
                return ConfigType.FPGA; //Product ID: [Q_Gxxx]
            }

            if (type == "QP")
            {
                return ConfigType.FirmwarePackage; //Product ID: [Q_Pxxx]
            }

            // The key's first character is productId[0] upper-cased, so any string of five or more
            // characters that starts with t or T becomes HardwareId.
            if (type.StartsWith("T"))
            {
                return ConfigType.HardwareId; //Product ID: [Txxxx]
            }
            return ConfigType.Unrecognised;
        }
    }

}
