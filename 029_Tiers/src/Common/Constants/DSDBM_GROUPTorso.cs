namespace Tiers.Common
{
    /// <summary>
    /// Fields of the scan group table (DSDBM_GROUP); each nested holder gives the schema field
    /// name as <c>Name</c>.
    /// </summary>
    internal static class DSDBM_GROUPTorso
    {
        internal static class DSDBM_GROUP_ACTIVE_VOTINGAttribute
        {
            internal const string Name = "DSDBM_GROUP_ACTIVE_VOTING";
        }

        internal static class DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSIONAttribute
        {
            internal const string Name = "DSDBM_ACTIVE_VOTE_BEFORE_TRANSMISSION";
        }

        internal static class DSDBM_VOTE_WITH_SIGNALLINGAttribute
        {
            internal const string Name = "DSDBM_VOTE_WITH_SIGNALLING";
        }

        internal static class DSDBM_GROUP_GROUP_NUMBER_UIAttribute
        {
            internal const string Name = "DSDBM_GROUP_GROUP_NUMBER_UI";
        }

        internal static class DSDBM_ACTIVE_VOTE_BEACON_INTERVALAttribute
        {
            internal const string Name = "DSDBM_ACTIVE_VOTE_BEACON_INTERVAL";
        }

        internal static class GroupLabelAttribute
        {
            internal const string Name = "GroupLabel";
        }

        internal static class OffHookScanAttribute
        {
            internal const string Name = "OffHookScan";
        }

        internal static class DSDBM_PROG_GROUP_ENABLEDAttribute
        {
            internal const string Name = "DSDBM_PROG_GROUP_ENABLED";
        }
    }

    /// <summary>
    /// Fields of the scan group globals table (DSDBM_GROUP_GLOBALS); each nested holder gives the
    /// schema field name as <c>Name</c>.
    /// </summary>
    internal static class DSDBM_GROUP_GLOBALSTorso
    {
        internal static class DSDBM_GLOBAL_ALLOW_VOTE_IN_SCANAttribute
        {
            internal const string Name = "DSDBM_GLOBAL_ALLOW_VOTE_IN_SCAN";
        }
    }
}
