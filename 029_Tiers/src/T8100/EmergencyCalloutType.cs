namespace Tiers.T8100
{
    /// <summary>
    /// The emergency callout type of a network (EmCalloutType): none, or a callout sent with the
    /// network's own signalling (Selcall, DTMF or MDC1200 sequences).
    /// </summary>
    internal enum em_calloutType_t
    {
        Disabled = 0,
        Selcall = 1
    }
}
