using System;

namespace Transformer
{
    /// <summary>
    /// The state of a device's check box in the device selection: flags, so a device can be
    /// checked and disabled at once.
    /// </summary>
    [Flags]
    public enum SelectDeviceCheckboxState
    {
        Unchecked = 0,
        Checked = 1,
        Disabled = 2,
    }

    /// <summary>
    /// What was last done with a radio, for the last serial number shown.
    /// </summary>
    public enum RadioOperationType
    {
        None,
        Read,
        Program,
    }

    /// <summary>
    /// The access level of factory mode; the host's FactoryLevel setting gives it as a number.
    /// </summary>
    public enum FactoryLevelType
    {
        Customer = 0,
        Service = 40,
        Factory = 80,
    }
}
