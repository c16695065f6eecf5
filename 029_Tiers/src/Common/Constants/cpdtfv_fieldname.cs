namespace Tiers.Tx9100
{
    /// <summary>
    /// Field names of the channel profile (network) tables; each member's name is the schema
    /// field name, so callers pass <c>member.ToString()</c> to look a field up.
    /// </summary>
    internal enum cpdtfv_fieldname
    {
        DTMFNetworkSigSystemID,
        DTMFNetworkPresetSeqSigSysID,
        DSDBM_MDC1200_NETWORK_SIG_SYSTEM_ID,
        DSDBM_MDC1200_NETWORK_PRESET_SEQ_SIG_SYSTEM_ID,
        DSDBM_NETWORK_APCO_PROFILE_ID,
        DSDBM_APCO_TRUNKED_PROFILE_ID,
        DSDBM_APCO_TRUNKED_PHASE2_PROFILE_ID,
        DSDBM_APCO_REPEATER_PROFILE_ID,
        T99NetworkID,
        DSDBM_CHANNEL_PROFILE_ID,
        DSDBM_NETWORK_APCO_DYNAMIC_ALIAS_ENABLE,
        DSDBM_NETWORK_APCO_DYNAMIC_ALIAS,
        DSDBM_NETWORK_APCO_UNIT_ID,
        DSDBM_NETWORK_APCO_UNIT_ID_HEX,
        DSDBM_NETWORK_MODULATION_TYPE,
        DSDBM_NETWORK_APCO_GPS_DATA_IDENTITY
    }
}
