using System.Collections.Generic;

namespace Types
{

    /// <summary>
    /// A type safe wrapper for a way of representing the read Flc response
    /// </summary>
    public class ReadFlcResponse
    {
        /// <summary>
        /// The collection of sfe response objects
        /// </summary>
        private readonly IList<SoftwareFeatureEnabler> _featureCodeResults;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReadFlcResponse"/> class.
        /// </summary>
        public ReadFlcResponse()
        {
            // Status starts at 0, which the Status documentation defines as success. A new
            // instance therefore reads as successful until Status is set.
            _featureCodeResults = new List<SoftwareFeatureEnabler>();
        }

        /// <summary>
        /// Gets or sets the status of the response.
        /// Status 0 indicates response was successful. 
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Gets or sets the known serial number of the radio.
        /// </summary>
        public int SerialNumber { get; set; }

        /// <summary>
        /// Gets or sets the model number, in special dot separated numbered format.
        /// </summary>
        public string RadioModel { get; set; }

        /// <summary>
        /// Gets an enumerator to the various Sfe results
        /// </summary>
        public IEnumerable<SoftwareFeatureEnabler> FeatureCodeResults
        {
            get { return _featureCodeResults; }
        }

        /// <summary>
        /// Add a feature code result to the response object.
        /// </summary>
        /// <param name="featureCode">The feature code being added()</param>
        /// <param name="flc">The feature license code</param>
        /// <param name="deviceId">The device id to add.</param>
        /// <param name="implied">True if this feature is bundled</param>
        public void Add(int featureCode, string flc, int deviceId, bool implied = false)
        {
            // Goes through the radio-data constructor, which converts the raw code to key form and
            // marks the feature as read from the radio.
            _featureCodeResults.Add(new SoftwareFeatureEnabler(featureCode, flc, deviceId, implied));
        }

        /// <summary>
        /// Creates a failed response based on an unsuccessful read request flc.
        /// </summary>
        /// <returns>Failure response.</returns>
        public static ReadFlcResponse Failure
        {
            // A new instance is built on every get, so adding results to one failure never affects
            // another. -1 marks failure.
            get { return new ReadFlcResponse() { Status = -1 }; }
        }
    }
}
