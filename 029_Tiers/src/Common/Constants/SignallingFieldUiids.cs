namespace Tiers.Tx9100
{
    /// <summary>
    /// Access level fields of the APCO network and APCO trunked setup items. The shipped schema
    /// has no such fields, so each value is the name the callers use.
    /// </summary>
    internal static class SignallingFieldUiids
    {
        internal const string AccessReadOnlyLevel = "AccessReadOnlyLevel";
        internal const string DsdbmApcoTrunkedAccessReadWriteLevel = "DsdbmApcoTrunkedAccessReadWriteLevel";
    }
}
