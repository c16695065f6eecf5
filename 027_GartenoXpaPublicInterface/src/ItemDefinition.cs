namespace Garteno.XpaPublicInterface
{
    /// <summary>
    /// Describes a specific item across all database versions.
    /// </summary>
    public class ItemDefinition
    {
        /// <summary>
        /// Gets or sets the partition the item is in.
        /// </summary>
        public int Partition { get; set; }

        /// <summary>
        /// Gets or sets the item number.
        /// </summary>
        public int Item { get; set; }
    }
}
