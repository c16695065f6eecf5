using Garteno.DataSchema;
using Types.Vector;

namespace Tiers.Tx9100
{
    /// <summary>
    /// Values of a scan group's GroupType field in this tier. Type 1 is the group the digital
    /// preamble vote settings belong to (see the DSDBM_GROUP_DIGITAL_PREAMBLE_VOTE_SYSTEM cases of
    /// Tx9100FieldEnabled).
    /// </summary>
    internal enum ScanGroupType
    {
        Priority1 = 1,
    }

    /// <summary>
    /// Access level of a P25 profile (AccessReadOnlyLevel, DsdbmApcoTrunkedAccessReadWriteLevel).
    /// A zeroed field is a public profile, which any radio may be programmed with.
    /// </summary>
    internal enum ProfileAccessLevel
    {
        Public = 0,
    }

    /// <summary>
    /// Which record number a zone/CIB lookup returns: the actual (one-based) record number.
    /// </summary>
    internal static class ZoneReqIDconstants
    {
        internal const VectorBase CIB_ZONE_REQID_ACTUAL = VectorBase.One;
    }

    /// <summary>
    /// Values of DSDBM_APCO_TRUNKED_DYNAMIC_REGROUPING_ENABLE, the same numbers as dsdbm_enable_t.
    /// </summary>
    internal enum dsdbm_apcoDynamicRegrouping
    {
        dsdbm_apcoDynamicRegrouping_disabled = dsdbm_enable_t.DSDBM_DISABLED,
        dsdbm_apcoDynamicRegrouping_enabled = dsdbm_enable_t.DSDBM_ENABLED,
    }

    /// <summary>
    /// Network modulation types of the channel profiles. A repeater broadcast channel is a channel
    /// of the repeater (P25 NAC) network profile, see RepeaterNetwork.
    /// </summary>
    internal enum T8800MoProfiles
    {
        P25Nac = cpapcv_networkModulationType_t.DSDBM_APCO_REPEATER_NETWORK,
    }

    /// <summary>
    /// Limits of the trunked profile data.
    /// </summary>
    internal static class DSDBM_Limits
    {
        /// <summary>
        /// Length of the decrypted anti-tamper checksum of a trunked profile; one character more
        /// means a key type has been appended (see P25TrunkedBase).
        /// </summary>
        internal const int DbdmTrunkChecksumLength = 9;
    }
}
