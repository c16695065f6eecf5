using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Garteno.XpaPublicInterface;

namespace Types
{
    /// <summary>
    /// Radio details combined from both discovery interfaces, with tier and schema data added.
    /// </summary>
    public interface IRadioInfo : Garteno.XpaPublicInterface.IRadioInfo, Garteno.XpaDiscovery2Interface.IRadioInfo
    {
        TierType TierType { get; }

        /// <summary>
        /// The programming and calibration tier types are left out of JSON serialization.
        /// </summary>
        [JsonIgnore]
        TierType ProgTierType {get; set;}

        [JsonIgnore]
        TierType CalTierType { get; set; }

        bool IsSelected { get; }

        /// <summary>
        /// This is the schema hash for the database we want to use in the programming application.
        /// </summary>
        string IdealDbSchemaHash { get; }

        /// <summary>
        /// This is the actual schema hash present on the radio -
        /// Only populated when is selected is false, and when matched with the ideal is selected is
        /// populated with the ideal.
        /// </summary>
        string ActualDbSchemaHash { get; }

        /// <summary>
        /// This is a stringified combination of the actual and ideal hashes.
        /// It is used for display
        /// </summary>
        string CombinedDbSchemaHash { get; }

        /// <summary>
        /// This is a mask of the RPI caps for the release that this Radio's software belongs to
        /// </summary>
        byte RPICapsMask { get; }

        /// <summary>
        /// Bit flags that HasCapability tests.
        /// </summary>
        ushort HardwareCapabilities { get; }

        bool HasCapability(HardwareCapability capability);

        /// <summary>
        /// Hides the base PartitionSize.
        /// </summary>
        new string PartitionSize { get; }

        bool SupportsWriteSelectedCommand { get;  }

        bool SupportsIndividualWriteCommands { get; }

        /// <summary>
        /// Upper limit on the size of a single packet sent to the radio.
        /// </summary>
        int MaxPacketSize { get; }

        bool SupportsBinaryRpi { get; }

        /// <summary>
        /// Feature codes enabled on the radio.
        /// </summary>
        IEnumerable<int> EnabledFeatureCodes { get;  }
    }
}
