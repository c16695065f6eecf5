namespace Garteno.DataSchema
{
    /// <summary>
    /// Zero selects all modes, so a default value applies everywhere rather than to none.
    /// </summary>
    public enum rdclcm_uiOpMode_t: int
    {
        DSDBM_UIOM_ALL = 0,
        DSDBM_UIOM_CONVENTIONAL = 1,
        DSDBM_UIOM_MPT = 2,
        // Other spellings the callers use share the value of the member they name; names new here take the values after the last one.
        CONVENTIONAL_P25 = DSDBM_UIOM_CONVENTIONAL,
        DATDPA_DIGIO_CONVENTIONAL = DSDBM_UIOM_CONVENTIONAL,
        DATDPA_DIGIO_TRUNKED = DSDBM_UIOM_MPT,
        MPT_TRUNKED = DSDBM_UIOM_MPT,
        Analog = 3,
        DATDPA_DIGIO_OFF = 4,
        Digital = 5,
        NONE = 6,
        RDCLCCM_UIOPMODE_STANDARD = 7,
        RDCLCM_OP_NONE = 8,
        RDCLCM_UI_OP_MODE_NUMERIC = 9,
        RDCLCM_UI_OP_MODE_UNKNOWN = 10,
        cam = 11,
        kConv = 12,
        oem = 13,
        rdclcm_uiOpMode_TXDUAL = 14,
    }
}
