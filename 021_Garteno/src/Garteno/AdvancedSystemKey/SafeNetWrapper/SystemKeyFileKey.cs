using System;
using System.Reflection;
using Devices;
using Garteno.AdvancedSystemKey.Common;

namespace Garteno.AdvancedSystemKey.SafeNetWrapper
{
    /// <summary>
    /// Concrete instantiation of the abstract <see cref="TrunkingKey{TKeyRom,TKeyRam}"/>
    /// for the System Key File USB Dongle Type.
    /// </summary>
    [Obfuscation(Exclude = true)]
    internal class SystemKeyFileKey : TrunkingKey<ApplicationRomData, UserRamData>, ISystemKeyFileKey
    {
        private readonly string _groupId = string.Empty;

        /// <summary>
        /// The key is built with zero, two empty byte arrays and the current time, because no
        /// device memory backs it.
        /// </summary>
        public SystemKeyFileKey()
            : base(0,
                new byte[0],
                new byte[0],
                DateTime.Now)
        {
        }

        /// <summary>
        /// There is no ROM data, so callers must accept null here and from GetKeyRamData.
        /// </summary>
        internal override ApplicationRomData GetKeyRomData() => null;

        internal override UserRamData GetKeyRamData() => null;

        /// <summary>
        /// There is nothing stored to compare against, so any change is accepted.
        /// </summary>
        public override bool IsValidChange(byte[] previousData) => true;

        public override SystemIdentity[] SystemIdentities { get; internal set; }

        /// <summary>
        /// DateTime.MaxValue means the key never expires.
        /// </summary>
        public override DateTime ExpiryDate => DateTime.MaxValue;

        public override string GroupId => _groupId;

        public override DateTime CurrentDateTime => DateTime.Now;
        /// <summary>
        /// DateTime.MinValue means the key is never locked out.
        /// </summary>
        public override DateTime LockedOutDateTime => DateTime.MinValue;
    }
}
