namespace Types
{
    /// <summary>
    /// Marks the per-tier support object that a tier caches on its provider.
    /// </summary>
    public interface ITierSupport
    {
    }
}
