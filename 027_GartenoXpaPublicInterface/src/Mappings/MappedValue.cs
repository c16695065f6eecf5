namespace Garteno.XpaPublicInterface.Mappings
{
    using System.Collections.Generic;

    /// <summary>
    /// Value to set fields to with the priority for the fields on this auto-setting.
    /// </summary>
    public class MappedValue
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MappedValue"/> class.
        /// </summary>
        /// <param name="value">String representation of the value. This is matched to the corresponding enum.</param>
        /// <param name="fieldMappings">Mapping with priorities for setting the value of those fields.</param>
        public MappedValue(string value, IEnumerable<FieldMapping> fieldMappings)
        {
            // Value is kept as a string and is matched to the corresponding enum later, when the
            // value is set. Nothing is checked here.
            Value = value;
            // The collection is stored as given, not copied, so later changes to the caller's
            // collection show through FieldMappings. A null is stored as is.
            FieldMappings = fieldMappings;
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        public string Value { get; private set; }

        /// <summary>
        /// Gets the mappings to use the value to set the fields.
        /// </summary>
        public IEnumerable<FieldMapping> FieldMappings { get; private set; }
    }
}
