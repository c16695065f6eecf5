using System;

namespace Types
{
    /// <summary>
    /// Structure to define save file properties used in the Save As dialog
    /// and where the data is saved.
    /// </summary>
    public struct SaveFileProperties
    {
        /// <summary>
        ///  Gets or sets the filename
        /// </summary>
        public string FileName {get; set; }

        /// <summary>
        /// Gets or sets the DbVersion
        /// </summary>
        public string DBVersion { get; set; }

        /// <summary>
        /// Gets or sets the DBSchemaHash
        /// </summary>
        public string DBSchemaHash { get; set; }

        /// <summary>
        /// Gets or sets the HwVersion
        /// </summary>
        public string HWVersion { get; set; }

        /// <summary>
        /// Gets or sets the FleetData
        /// </summary>
        public string FleetData { get; set; }

        /// <summary>
        /// Gets or sets the Band
        /// </summary>
        public string Band { get; set; }

        /// <summary>
        /// Gets or sets the Comments
        /// </summary>
        public string Comments { get; set; }

        /// <summary>
        /// Gets or sets the Password
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to save the RAW DATA RPI in the file.
        /// </summary>
        public bool IsSaveRawRpi { get; set; }

        /// <summary>
        /// Gets or sets the Date
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the Tier
        /// </summary>
        public string Tier { get; set; }
    }
}
