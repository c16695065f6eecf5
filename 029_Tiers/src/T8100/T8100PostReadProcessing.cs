namespace Tiers.T8100
{
    /// <summary>
    /// Names of the fields the T8100 post-read and post-add processing reads and writes, as the
    /// data schema (Prog.dat) gives them. The suffixed names (derived custom frequencies, patch
    /// sequences) are completed by the caller with the suffix.
    /// </summary>
    internal static class T8100PostReadProcessing
    {
        // Selcall signalling systems (DSDBM_SELCALL).
        public const string FieldNameSignalSystem = "SelcallID";
        public const string FieldNameSignalSystemId = "SignalSystemId";
        public const string FieldNameSelcallNumber = "CurrentSelcallNumber";
        public const string FieldNameRxFormat = "RxFormat";
        public const string FieldNameRxDecodeSeq1 = "DerivedRxDecode1";
        public const string FieldNameRxDecodeSeq2 = "DerivedRxDecode2";
        public const string FieldNameRxRemoteMuteBurst = "DerivedRMRBurst";

        // Selcall tone setup and tone sets (DSDBM_SELCALL_TONE_SETUP, DSDBM_SELCALL_TONE_SET).
        public const string FieldNameToneSignalingSystemId = "SelcallToneSignalSystemId";
        public const string FieldNameSignalToneSetId = "BasedOnToneSet";
        public const string FieldNameSelcallToneset = "SelcallToneSet";
        public const string FieldNameDerivedSelcallToneSet = "DerivedSelcallToneSet";
        public const string FieldNameCustomFreq = "CustomFrequencies";
        public const string FieldNameDerivedCustomFrequencies = "DerivedCustomFrequencies";

        // Selcall free format sequences (DSDBM_SELCALL_FREE_FORMAT_SEQUENCES).
        public const string FieldNameFreeFormBurstsSignalSystemId = "FreeFormSigSysID";
        public const string FieldNameFreeFormBurstsSequenceId = "FreeFormSeqID";

        // Networks (DSDBM_NETWORKS) and the MDC ANI list sets (DSDBM_MDC_ANI_LIST_SET).
        public const string FieldNameNetworkId = "DSDBM_NETWORK_ID";
        public const string FieldNameNetworkSignallingId = "NetworkSignallingID";
        public const string FieldNameMDCANIListId = "DSDBM_NETWORK_MDC_ANI_LIST_ID";
        public const string FieldNameMDCANIListLabel = "DSDBM_NETWORK_ANILIST_LABEL";
        public const string FieldNameMDCANIListSetId = "DSDBM_MDC_ANI_LIST_SET_ID";
        public const string FieldNameMDCANIListVfieldLabel = "DSDBM_MDC_ANI_LIST_VFIELD_LABEL";

        // Single in-band tone (DSDBM_SINGLE_IN_BAND_TONE).
        public const string FieldNameSIBTNetworkId = "SIBTNetworkID";
        public const string FieldNameSIBTFrequency = "DSDBM_SIBT_FREQUENCY";

        // DTMF networks, presets and patch (DSDBM_DTMF_NETWORK, _TX_CALL_SEQUENCES, _PATCH_*).
        public const string FieldNameDTMFNetworkSigSystemId = "DTMFNetworkSigSystemID";
        public const string FieldNameDTMFChannelPresetSeqSigSysId = "DTMFChannelPresetSeqSigSysID";
        public const string FieldNameDTMFChannelPresetSequencePresetsUI = "DTMFChannelPresetSequenceUI";
        public const string FieldNameDTMFChannelPresetSortOrder = "SortOrder";
        public const string FieldNameDTMFPatchNetworkId = "DTMFPatchNetworkID";
        public const string FieldNamePatchTonesNetworkId = "DTMFPatchTonesNetworkID";
        public const string FieldNameDTMFPatchSequence = "DTMFPatchSeqSequence";
        public const string FieldNameDTMFTransmitPatchLineCapturedSequence = "DTMFPatchSeqLineCapturedSeq";
        public const string FieldNameDTMFTransmitPatchLineReleaseSequence = "DTMFPatchSeqLineReleaseSeq";

        // Type 99 (DSDBM_T99DEC).
        public const string FieldNameT99NetworkId = "T99NetworkID_t9k";
        public const string FieldNameT99TableFormat = "T99TableFormat_t9k";
    }
}
