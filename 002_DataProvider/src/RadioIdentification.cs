using System;
using System.Linq;
using System.Text.RegularExpressions;
using Types;
using XpaCore;

namespace DataProvider
{
    internal static class RadioIdentification
    {

        #region constatnt

        // constants describing how to parse HIS hardware part numbers
        const string HIS_GRAPHICAL_HEAD_GENERIC = @"[DT][PM][AB][C][14][012]-\d\d\d\d";
        const string HIS_GRAPHICAL_HEAD_VERSION = @"[DT][PM][AB][C][14][012]-\d\d\d\d[- _]\d\d\d\d";

        const string HIS_GRAPHICAL_HANDHELDHEAD_GENERIC = @"[DT][PM][AB][C][27][013]-\d\d\d\d";
        const string HIS_GRAPHICAL_HANDHELDHEAD_VERSION = @"[DT][PM][AB][C][27][013]-\d\d\d\d[- _]\d\d\d\d";

        // constant definition snippets for parsing firmware versions
        const string FIS_TB7100_TM8100 = @"QMA1F_[sS].*";
        const string FIS_TM8200 = @"QM[ABD]\dF_[sS].*";
        const string FIS_TM9300 = @"QM[ABD]\dF_E.*";
        const string FIS_TP9300 = @"QP[ABD]\dF_E.*";
        const string FIS_TM9100 = @"QMA\dF_A.*";
        const string FIS_TP9100 = @"QPA\dF_A.*";
        const string FIS_TM9400 = @"QMB\dF_A.*";
        const string FIS_TP9400 = @"QPD\dF_A.*";
        const string FIS_TM9480 = @"QMB\dF_F.*";
        const string FIS_TP9480 = @"QPD\dF_F.*";
        const string FIS_TCI = @"Q[PM][ABD]\dF_[cC].*";

        // model names for particular tiers
        const string TM9480P25MPTmobile = @"TM9480 P25 MPT mobile";
        const string TP9480P25MPTportable = @"TP9480 P25 MPT portable";

        #endregion

        /// <summary>
        /// identifies the cal tier from the hardware part number
        /// </summary>
        public static TierType GetCalTier(string hardwareId)
        {
            if (Regex.IsMatch(hardwareId, @"[DT]MA[BD][12]2-..[0-9A-Z].*")) return TierType.TMA_STD; // TMAV20 cal+; TMAV200 cal standard
            if (Regex.IsMatch(hardwareId, @"[DT]MA[BD][12]4-..[0-9A-Z].*")) return TierType.TMA_HP; // TMANX400 cal
            if (Regex.IsMatch(hardwareId, @"[DT]MA[BD][12]5-..[0-9A-Z].*")) return TierType.TMA_HP_TB; // TMAN500 cal
            if (Regex.IsMatch(hardwareId, @"[DT]MA[BD][12]3-..[0-9A-Z].*")) return TierType.TMA_TB; // TMAV300, TMAN300 cal

            // Cal patterns above only accept a 1 or 2 before the tier digit, so they must run
            // first; these API patterns accept any digit and would otherwise claim the same ids.
            if (Regex.IsMatch(hardwareId, @"[DT]MAB\d2-..[0-9A-Z].*")) return TierType.TMA_STD; // TMAV20 API+; TMAV200 API standard
            if (Regex.IsMatch(hardwareId, @"[DT]MAB\d4-..[0-9A-Z].*")) return TierType.TMA_HP; // TMANX400 API
            if (Regex.IsMatch(hardwareId, @"[DT]MAB\d5-..[0-9A-Z].*")) return TierType.TMA_HP_TB; // TMAN500 API
            if (Regex.IsMatch(hardwareId, @"[DT]MAB\d3-..[0-9A-Z].*")) return TierType.TMA_TB; // TMAV300, TMAN300 API
            if (Regex.IsMatch(hardwareId, @"[DT]PAB\d.-..[0-9A-Z].*")) return TierType.PRINEFEN; // TPAV300, TPAN300 API

            // From here on the third group is [0-9A-Z]* so a single character after the dash and a
            // separator is enough to match.
            if (Regex.IsMatch(hardwareId, @"[DT]MBB\d2-..[0-9A-Z]*.*")) return TierType.TMB; // TMB NXP200 cal
            if (Regex.IsMatch(hardwareId, @"[DT]MCB\d2-..[0-9A-Z]*.*")) return TierType.TMC; // TMC NXP200 cal
            if (Regex.IsMatch(hardwareId, @"[DT]MCB\d4-..[0-9A-Z]*.*")) return TierType.TMC_HP; // TMC NOXP400 cal

            // Both the 4 and 5 variants land on the same API tier, unlike the cal patterns above
            // where they differ.
            if (Regex.IsMatch(hardwareId, @"[DT]MBB\d4-..[0-9A-Z]*.*") ||
                Regex.IsMatch(hardwareId, @"[DT]MBB\d5-..[0-9A-Z]*.*")) return TierType.TMB_HP; // TMB NOXP400, NXP500 API
            if (Regex.IsMatch(hardwareId, @"[DT]MBB\d3-..[0-9A-Z]*.*")) return TierType.CalB_Tmb; // TMB CH300 cal
            // The two digits after the dash-prefix choose the variant, so "00", "01" and "02" must
            // be checked separately.
            if (Regex.IsMatch(hardwareId, @"[DT]PDB\d.-..00.*")) return TierType.TPD; // TPD standard API
            if (Regex.IsMatch(hardwareId, @"[DT]PDB\d.-..01.*")) return TierType.TPD_IS_01; // TPD plus API
            if (Regex.IsMatch(hardwareId, @"[DT]PDB\d.-..02.*")) return TierType.TPD_IS_02; // TPD without radio API
            if (Regex.IsMatch(hardwareId, @"[DT]PGB\d.-..00.*")) return TierType.TPG; // TPG/TPJ desktop API
            if (Regex.IsMatch(hardwareId, @"[DT]PGB\d.-..01.*")) return TierType.TPG_IS; // TPG/TPJ rackmount API
            if (Regex.IsMatch(hardwareId, @"[DT]PHB\d.-..00.*")) return TierType.TPH; // TPH rackmount API

            // Ids without the D or T prefix, or with an unlisted family letter, fall through to
            // None.
            return TierType.Unknown; // otherwise
        }

        /// <summary>
        /// identifies the prog tier from the hardware and firmware part numbers and calibration tier
        /// for the Generation B hardware, this function needs the schema name as it has no such thing as a server part number
        /// </summary>
        public static TierType GetProgTier(string fwCode, string hardwareId, TierType calTier, string schemaName)
        {
            // When this firmware matches but no hardware pattern below does, the chain is skipped
            // and the method ends with None.
            if (Regex.IsMatch(fwCode, FIS_TB7100_TM8100))
            {
                // These patterns have no trailing wildcard, but IsMatch is unanchored, so longer
                // ids still match.
                if (Regex.IsMatch(hardwareId, @"[DT]MA[BD]1[2345]-..R1")) return TierType.BPlus_Tma_No_Xpander; // T [mobile type] A[BD] 1[2345]-..R1 
                if (Regex.IsMatch(hardwareId, @"[DT]MA[BD]1[2345]-..T1")) return TierType.BPlus_Tma_NoXpander_P25; // T [mobile type] { A B D } 1[2345]-..T1
                if (Regex.IsMatch(hardwareId, @"[DT]MA[BD]1\d-..[0-9A-Z][0-9A-Z]")) return TierType.Pass_Tma; // API, no customisation of any kind
            }
            else if (Regex.IsMatch(fwCode, FIS_TM8200)) return TierType.Pass_Tma_V2;
            else if (Regex.IsMatch(fwCode, FIS_TM9100)) return TierType.P25_phase1_Tma_V3; // Vienna P25 phase 1
            else if (Regex.IsMatch(fwCode, FIS_TP9100)) return TierType.P25_phase1_Prinefen; // Vienna P25 phase 1

            // VHF and UHF TCI Tier banded units
            else if (Regex.IsMatch(fwCode, FIS_TM9400) || ((schemaName == "TM9400 P25 phase 2 mobile")))
                return TierType.Tier2_P25Phase2_TmbBanded;

            else if (Regex.IsMatch(fwCode, FIS_TP9400) || (schemaName == "TP9400 P25 phase 2 portable"))
                return TierType.Tier2_P25Phase2_TpdBanded;

            else if (schemaName == "TP9600 P25 phase 2 portable")
                return TierType.Tier2_P25Phase2_TpgBanded;

            else if (schemaName == "TP9800 multiband P25 phase 2 portable")
                return TierType.Tier2_P25Phase2_TphBanded;

            else if (schemaName == "TM9800 multiband P25 phase 2 mobile")
                return TierType.Tier2_P25Phase2_TmcBanded;

            // UHF DMR TCI Tier units
            else if (Regex.IsMatch(fwCode, FIS_TM9300) || (schemaName == "TM9300 DMR mobile"))
                return TierType.Tier2_DMR_TmbWB;

            else if (Regex.IsMatch(fwCode, FIS_TP9300) || (schemaName == "TP9300 DMR portable"))
                return TierType.Tier2_DMR_TpdWB;

            else if (schemaName == "TP9500 DMR portable")
                return TierType.Tier2_DMR_TpgWB;

            else if (schemaName == "TP9700 multiband DMR portable")
                return TierType.Tier2_DMR_TphWB;

            else if (schemaName == "TM9700 multiband DMR mobile")
                return TierType.Tier2_DMR_TmcWB;

            // Generation B supported tiers

            else if (schemaName == "TPG assembly")
                return TierType.ApiTierBPlusDesktopDRG;

            else if (schemaName == "TPH assembly")
                return TierType.ApiTierBPlusRackmountDRG;

            else if (schemaName == "TMC assembly")
                return TierType.ApiTierBPlusXPABGDRG;

            // handle the models 9480, 9800 & 9900 for which the tier cannot be determined from the firmware part number
            else if (Regex.IsMatch(fwCode, FIS_TM9480) || (schemaName == TM9480P25MPTmobile))
                return TierType.Tier3_TM9X00PortMobile;

            else if (Regex.IsMatch(fwCode, FIS_TP9480) || (schemaName == TP9480P25MPTportable))
                return TierType.Tier3_TP9X00Port;

            // radio generation && CAL tier showed for spetialized variants, where CAL tier is most suitable version
            else if (schemaName == "TP9900 multiprotocol portable")
                return TierType.DRGB_TpgMprot_Port_Subscriber;

            else if (schemaName == "TM9900 multiprotocol mobile")
                return TierType.DRGB_Tm9x00Mprot_hlfPortMob_Subscriber;
            // the following conditions CAL/PROG are being placed here in lieu of 9700/9500/9300 not having 
            // specific tier entries in the system tier file.

            // DMR base models
            else if (fwCode[0] == 'D')
            {
                // Reached only when no schema name matched; the cal tier stands in for a missing
                // prog tier entry. If no cal check succeeds, None is returned.
                if (calTier.IsTmbCal()) // other cases - use CAL
                    return TierType.Tier2_DMR_TmbWB;
                if (calTier.IsTpdCal())
                    return TierType.Tier2_DMR_TpdWB;
                if (calTier.IsTpgCal())
                    return TierType.Tier2_DMR_TpgWB;
                if (calTier.IsTphCal())
                    return TierType.Tier2_DMR_TphWB;
                if (calTier.IsTmcCal())
                    return TierType.Tier2_DMR_TmcWB;
            }
            // P25 phase 2 base models
            else if (fwCode[0] == 'P')
            {
                // Same fallback as the DMR branch, mapping to the P25 phase 2 banded tiers.
                if (calTier.IsTmbCal())
                    return TierType.Tier2_P25Phase2_TmbBanded;
                if (calTier.IsTpdCal())
                    return TierType.Tier2_P25Phase2_TpdBanded;
                if (calTier.IsTpgCal())
                    return TierType.Tier2_P25Phase2_TpgBanded;
                if (calTier.IsTphCal())
                    return TierType.Tier2_P25Phase2_TphBanded;
                if (calTier.IsTmcCal())
                    return TierType.Tier2_P25Phase2_TmcBanded;
            }
            // base TCI models
            else if (Regex.IsMatch(fwCode, FIS_TCI))
            {
                // fwCode[0] above throws on an empty string, so callers must pass a non-empty
                // firmware code.
                return DecodeTciBuild(fwCode, hardwareId);
            }
            return TierType.Unknown;
        }

        public static TierType DecodeTciBuild(string fwCode, string hardwareId)
        {
            // true identification for TCI from here
            if (Regex.IsMatch(fwCode, @"QPA\dF_.*") && Regex.IsMatch(hardwareId, @"[DT]PAB\d.-..[0-9A-Z].*"))
                return TierType.P25_phase1_Prinefen;

            // MAB3 is checked before MAB2; the two prefixes differ, so order only matters for
            // readability.
            if (Regex.IsMatch(fwCode, @"QMA\dF_.*"))
            {
                if (Regex.IsMatch(hardwareId, @"[DT]MAB3.*"))
                    return TierType.P25_phase1_Tma_V3; // correct identification of MAB3
                if (Regex.IsMatch(hardwareId, @"[DT]MAB2.*"))
                    return TierType.Pass_Tma_V2; // correct identification of MAB2
            }

            // QMB and QPD builds here reach the caller as an exception rather than None, so
            // callers of GetProgTier must handle NotSupportedException.
            if (Regex.IsMatch(fwCode, @"QMB.*") || Regex.IsMatch(fwCode, @"QPD.*"))
                throw new NotSupportedException("we can't tell the difference between 9300 and 9400 on TCI builds");

            return TierType.Unknown; // we can't do better than this, return none
        }

        /// <summary>
        /// check the hardware part nubmer to see if it is a control head or general controller
        /// </summary>
        public static bool IsControlHead(string hardwareId)
        {
            // Only the versioned forms count here, e.g. "DPAC10-1234-5678"; the generic form
            // "DPAC10-1234" alone is not a control head, unlike in DeviceTypeFromHIS.
            return
                Regex.IsMatch(hardwareId, HIS_GRAPHICAL_HEAD_VERSION) ||
                Regex.IsMatch(hardwareId, HIS_GRAPHICAL_HANDHELDHEAD_VERSION);
        }

        /// <summary>
        /// radio data must have hardware ID property — see details inside
        /// </summary>
        public static bool ValidateHISRecord(ref string hardwareId)
        {
            // Null or empty ids are rejected before any rewriting so the Substring calls below
            // never see a short string.
            if (string.IsNullOrEmpty(hardwareId))
                return false;

            // HIS workaround
            if (hardwareId.StartsWith("TMA", StringComparison.Ordinal) || hardwareId.StartsWith("PRINEFEN", StringComparison.Ordinal))
                hardwareId = hardwareId.Replace("_", " "); // models from NRE (TMA, PRINEFEN) do have underscores
            // Runs after the underscore replacement, so "TMA1_..." becomes "TMAB1 ..." e.g.
            // "TMA12_ab" turns into "TMAB12 ab"; 'B' is inserted before the character at index
            // 3.
            if (hardwareId.StartsWith("TMA1", StringComparison.Ordinal))
                hardwareId = hardwareId.Substring(0, 3) + 'B' + hardwareId.Substring(3); // models TMA1x must be changed into TMAB1x

            // The rewrites never shorten the id to empty, so this is true whenever the first check
            // passed.
            return !string.IsNullOrEmpty(hardwareId);
        }


        public static int DeviceTypeFromHIS(string hardwareId)
        {
            // Any of the four head patterns, generic or versioned, makes this a head; unanchored
            // matching means the pattern can appear anywhere in the id.
            if (Regex.IsMatch(hardwareId, HIS_GRAPHICAL_HEAD_GENERIC) ||
                Regex.IsMatch(hardwareId, HIS_GRAPHICAL_HEAD_VERSION) ||
                Regex.IsMatch(hardwareId, HIS_GRAPHICAL_HANDHELDHEAD_GENERIC) ||
                Regex.IsMatch(hardwareId, HIS_GRAPHICAL_HANDHELDHEAD_VERSION))
            {
                return 1;   // head
            }

            return 0; // controller
        }
    }
}
