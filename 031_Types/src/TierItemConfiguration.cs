using System.Collections;
using System.Collections.Generic;

namespace Types
{
    /// <summary>
    /// Configuration for auto generating fields in a tier.  
    /// </summary>
    public class TierItemConfiguration : IEnumerable
    {
        private readonly IDictionary<string, TierFieldConfiguration> _fieldConfiguration;

        /// <summary>
        /// Creates a configuration for auto generating fields.
        /// </summary>
        /// <param name="manualGenerate">Determines whether to manually fill in the fields.</param>
        public TierItemConfiguration(bool manualGenerate = false)
        {
            ManualGenerateValues = manualGenerate;
            _fieldConfiguration = new Dictionary<string, TierFieldConfiguration>();
        }

        /// <summary>
        /// Gets whether to ask the user to fill in the generated values.
        /// </summary>
        public bool ManualGenerateValues { get; }

        /// <summary>
        /// Gets whether there are any fields to generate.
        /// </summary>
        public bool RunGenerateValues
        {
            // Manual generation takes precedence: when ManualGenerateValues is true this is false
            // even if fields are configured.
            get { return !ManualGenerateValues && _fieldConfiguration.Count > 0; }
        }

        /// <summary>
        /// Adds a field to the configuration.
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="fieldConfiguration"></param>
        public void Add(string fieldName, TierFieldConfiguration fieldConfiguration)
        {
            // Dictionary.Add throws ArgumentException on a repeated field name, so each field can
            // be configured only once.
            _fieldConfiguration.Add(fieldName, fieldConfiguration);
        }

        public IEnumerator GetEnumerator()
        {
            // Yields KeyValuePair<string, TierFieldConfiguration> entries, typed as object through
            // the non-generic interface.
            return _fieldConfiguration.GetEnumerator();
        }

        /// <summary>
        /// Gets the configuration for the given field name.
        /// </summary>
        /// <param name="fieldName">Field name.</param>
        /// <returns>The field configuration</returns>
        public TierFieldConfiguration GetFieldConfiguration(string fieldName)
        {
            TierFieldConfiguration results;

            if (!_fieldConfiguration.TryGetValue(fieldName, out results))
            {
                // An unknown name gets a fresh default configuration, never null. That
                // configuration is not stored.
                return new TierFieldConfiguration();
            }

            return results;
        }
    }
}
