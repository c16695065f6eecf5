namespace Garteno.XpaPublicInterface.Mappings
{
    /// <summary>
    /// Maps a certian value to fields for that value.
    /// </summary>
    public class FieldMapping
    {
        /// <summary>
        /// Gets or sets the priority for the mapping. Lower numbers are higher priorities.
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// Gets or sets the Uiid of the Uiid field for the group.
        /// </summary>
        public string NavigatorGuideUiid { get; set; }

        /// <summary>
        /// Gets or sets the Uiid of the Storage field for the group.
        /// </summary>
        public string NavigatorStorageUiid { get; set; }

        /// <summary>
        /// Gets or sets the storage value for this mapping in the group.
        /// </summary>
        public int? NavigatorValue { get; set; }

        /// <summary>
        /// Gets or sets the Uiid of the field the value belongs to.
        /// </summary>
        public string Uiid { get; set; }

        /// <summary>
        /// Gets or sets the record number of the field.
        /// </summary>
        public int? RecordNumber { get; set; }
    }
}
