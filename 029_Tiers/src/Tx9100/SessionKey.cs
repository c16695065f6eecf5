using System;

namespace Tiers.Tx9100
{
    /// <summary>
    /// The trunking key that a trunked channel profile programs with: the serial number of the
    /// key matching the profile's system ID and WACN (0 or UInt32.MaxValue when there is none),
    /// and the profile's record number.
    /// </summary>
    public class SessionKey
    {
        public SessionKey(UInt32 keySerial, int profileRecord)
        {
            KeySerial = keySerial;
            ProfileRecord = profileRecord;
        }

        public UInt32 KeySerial { get; }

        public int ProfileRecord { get; }
    }
}
