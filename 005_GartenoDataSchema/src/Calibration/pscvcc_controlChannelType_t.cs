/*
 * Three control channel types, numbered 0 standard, 1 composite, 2 repeater.
 */
namespace Garteno.DataSchema.Calibration
{
    public enum pscvcc_controlChannelType_t
    {
        PSCVCC_CONTROL_CHANNEL_TYPE_STANDARD,
        PSCVCC_CONTROL_CHANNEL_TYPE_COMPOSITE,
        PSCVCC_CONTROL_CHANNEL_TYPE_REPEATER
    }
}
