/*
 * Exposes a radio's settable firmware code, firmware version and name, alongside two read-only
 * optional integers.
 */
namespace Garteno.XpaDiscovery2Interface
{
    public interface IRadioInfo
    {
        string FirmwareCode { get; set; }

        string FirmwareVersion { get; set; }

        /// <summary>
        /// Null when no value is available, as the nullable type allows.
        /// </summary>
        int? BandRawValue { get; }

        int? PartitionSet { get; }

        string RadioName { get; set; }
    }
}
