using System;
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;

namespace Tiers.Common
{
    public partial class FleetIdentity
    {
        // Individual numbers:
        // Normal (lower fleet): 20..89
        // High (upper fleet): 200..899
        public const int cFLEET_INDIVIDUAL_NUM_OFFSET_2_DIGITS = 20;
        /// <summary>
        /// Lower-fleet individual numbers stop at 89 so that 90..99 stay free for group numbers.
        /// </summary>
        public const int cFLEET_INDIVIDUAL_NUM_MAX_2_DIGITS = 89;
        /// <summary>
        /// A narrower upper bound for ZVEI, ending ten below the general maximum of 89.
        /// </summary>
        public const int cFLEET_IND_NUM_MAX_2_DIGITS_ZVEI = 79;
        public const int cFLEET_INDIVIDUAL_NUM_OFFSET_3_DIGITS = 200;
        public const int cFLEET_INDIVIDUAL_NUM_MAX_3_DIGITS = 899;
        public const int cFLEET_IND_NUM_MAX_3_DIGITS_ZVEI = 799;

        // Group numbers:
        // Normal: 90..99
        // High: 900..998
        public const int cFLEET_GROUP_NUM_OFFSET_2_DIGITS = 90;
        public const int cFLEET_GROUP_NUM_MAX_2_DIGITS = 99;
        public const int cFLEET_GROUP_NUM_OFFSET_3_DIGITS = 900;
        /// <summary>
        /// ZVEI lets a three-digit group number reach 999, one above the general maximum of 998.
        /// </summary>
        public const int cFLEET_GROUP_NUM_MAX_3_DIGITS_ZVEI = 999;
        public const int cFLEET_GROUP_NUM_MAX_3_DIGITS = 998;

        // FleetNumber is 2001..6050 (for pre-upperFleet)
        public const int cFLEET_NUM_MIN = 2001;
        /// <summary>
        /// Several range methods use these bounds directly as the fleet number limits for MPT1343
        /// fleet dialling.
        /// </summary>
        public const int cFLEET_NUM_MAX = 6050;

        // Total number of FPP and MEP
        public const int cTOTAL_FPP_MEP = 10;

        public const int cFLEET_MAX_BASE_IDENT = 8100;

        // DMR Fleet prefix range
        public const int DmrPrefixOffset = 296;
        public const int DmrFleetPrefixNumMin = 328;
        public const int DmrFleetPrefixNumMax = 806;

        // DMR Fleet individual range
        public const int DmrFleetNumMin = 20;
        /// <summary>
        /// A fleet number at or above this value makes GetFleetHighIndividualNumberRange cap
        /// individuals at DmrIndividualNumMaxUpperFleet, 549, instead of 899.
        /// </summary>
        public const int DmrFleetNumMinUpperFleet = 42;
        public const int DmrFleetNumMax = 89;

        // DMR dispatcher ident range
        public const int DmrDispatcherIdentBaseRaw = 32381;
        /// <summary>
        /// Zero means no dispatcher, which is why GetDispatcherRange allows zero for DMR.
        /// </summary>
        public const int DmrDispatcherIdentNone = 0;
        public const int DmrDispatcherIdentMin = 100;
        public const int DmrDispatcherIdentMax = 109;

        // DMR individual and group range
        public const int DmrIndividualNumMin = 200;
        public const int DmrIndividualNumMaxUpperFleet = 549;
        public const int DmrIndividualNumMaxLowerFleet = 899;
        public const int DmrGroupNumMin = 900;
        public const int DmrGroupNumMax = 999;

        // DMR raw ident range
        public const int DmrRawIdentMin = 0;
        public const int DmrRawIdentMax = 32767;
        /// <summary>
        /// This is 800 below DmrRawIdentMax, 32767 - 800 = 31967.
        /// </summary>
        public const int DmrRawIdentMaxHighestPrefix = 31967;

        // DMR raw ident calculated values and ranges
        public const int DmrRawIndividualFleetMultipleLowerFleet = 700;
        public const int DmrRawIndividualFleetMultipleUpperFleet = 350;
        public const int DmrRawGroupFleetMultiple = 100;
        public const int DmrRawPrefixMin = 0;
        public const int DmrRawPrefixMax = 511;
        /// <summary>
        /// This is 2^15, one more than DmrRawIdentMax, so a raw ident fits below each prefix step.
        /// </summary>
        public const int DmrRawPrefixMultiple = 32768;
        public const int DmrRawIdentOffsetLowerFleet = 1;
        public const int DmrRawIdentOffsetUpperFleet = 15401;

        // DMR raw unit address
        public const int DmrRawUnitAddressMin = 1;

        // Convert Prefix numbering (0 - 127+) to individual ident offset range (8192 - 8319+)
        public const int MptPrefixNumOffset = 8192;

        // MPT1327 fleet prefix range
        public const int Mpt1327PrefixMin = 0;
        public const int Mpt1327PrefixMax = 127;

        // MPT1327 fleet individual and group range
        public const int Mpt1327IdentMin = 0;
        public const int Mpt1327IdentMax = 8100;
        public const int Mpt1327ServiceIdentMin = 8170;
        /// <summary>
        /// Service idents lie above Mpt1327IdentMax. GetIdentRange opens this band only for the
        /// prime emergency address ident.
        /// </summary>
        public const int Mpt1327ServiceIdentMax = 8180;

        // MPT1343 fleet prefix NetworkID range
        public const int Mpt1343FleetPrefixNumMin = 200;
        public const int Mpt1343FleetPrefixNumMax = 327;

        // NokiaANN fleet prefix NetworkID range
        public const int NokiaAnnFleetPrefixNumMin = 200;
        public const int NokiaAnnFleetPrefixNumMax = 327;

        // Native DMR radio ID range
        public const int DmrNativeIndividualNumMin = 1;
        public const int DmrNativeIndividualNumMax = 16776415;
        public const int DmrNativeGroupNumMin = 1;
        public const int DmrNativeGroupNumMax = 16776415;
    }
}
