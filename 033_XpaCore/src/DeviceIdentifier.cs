/// <summary>
/// Two enums: device kinds numbered from zero upward, and error codes as negative values.
/// </summary>
public enum DeviceId
{
    Portable = 0,
    StandardHead = 1,
    HandHeldControlHead = 2,
    TCHLocal = 3,
    TCHRemote = 4
}

public enum DeviceIdError
{
    OtherError = -1,
    CommsError = -2,
    Unknown = -3,
    Mismatch = -4
}
