/*
 * Lists the kinds of configuration content, ending with an Unrecognised member.
 */
namespace Garteno.FirmwareImageParser
{
    public enum ConfigType
    {
        BootCode,
        DSP,
        FirmwarePackage,
        FPGA,
        HardwareId,
        RadioApplication,
        SystemConfigTable,
        Unrecognised
    }
}
