namespace Garteno.XpaPublicInterface
{
    /// <summary>
    /// Describes a specific field across all database versions.
    /// </summary>
    public class FieldDefinition
    {
        /// <summary>
        /// Gets or sets the item that the field is on.
        /// </summary>
        public ItemDefinition Item { get; set; }

        /// <summary>
        /// Gets or sets the array index of the field.
        /// </summary>
        public int FieldIndex { get; set; }
    }
}
