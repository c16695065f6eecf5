// Stand-in for the SafeNet wrapper library (Garteno.AdvancedSystemKey.SafeNetWrapper), which is
// not served. Only the members that 030 calls are here. No key is ever present: KeyManager lists
// none, and a write to a key fails because the key is not there.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Garteno.AdvancedSystemKey.SafeNetWrapper.KeyContent;

// 030's SafeNetSystemKey overrides the internal members of SystemKey<,>.
[assembly: InternalsVisibleTo("Transformer")]

namespace Garteno.AdvancedSystemKey.SafeNetWrapper
{
    /// <summary>
    /// What a key is for. Only the role 030 asks about is listed.
    /// </summary>
    public enum KeyRole
    {
        Xyxge,
    }

    /// <summary>
    /// A key plugged in, or read from a system key file.
    /// </summary>
    public interface ISystemKey
    {
        long SerialNumber { get; }

        KeyRole Role { get; }

        string Label { get; }

        DateTime ExpiryDate { get; }
    }

    public interface IExpiringKey : ISystemKey
    {
        bool HasExpired { get; }
    }

    /// <summary>
    /// A key that licenses trunked systems (system id and WACN pairs) and limits the values the
    /// programming application may write for them.
    /// </summary>
    public interface ITrunkingKey : IExpiringKey
    {
        bool IsRamBlank { get; }

        bool IsLockedOut { get; }

        string GroupId { get; }

        int KeyType { get; }

        int RemainingPrograms { get; }

        /// <summary>
        /// The programs the key allowed when issued; negative when it has no limit.
        /// </summary>
        int MaximumPrograms { get; }

        IEnumerable<SystemIdentity> SystemIdentities { get; }

        IEnumerable<FrequencyMap> FrequencyMaps { get; }

        /// <summary>
        /// Takes one program from the key's counter; false when the key refuses.
        /// </summary>
        bool DecrementProgramCount();
    }

    /// <summary>
    /// A key that carries its own data and expiry (the prime key).
    /// </summary>
    public interface IPrimeKey : IExpiringKey
    {
        void WriteRam();
    }

    /// <summary>
    /// Base of the concrete keys: the serial number, the ROM and RAM images read from the key and
    /// the time the key was read at.
    /// </summary>
    public abstract class SystemKey<TKeyRom, TKeyRam> : IExpiringKey
    {
        private readonly DateTime? _currentDateTime;

        protected SystemKey(long serialNumber, byte[] romBuffer, byte[] ramBuffer, DateTime? currentDateTime)
        {
            SerialNumber = serialNumber;
            RomBuffer = romBuffer ?? new byte[0];
            RamBuffer = ramBuffer ?? new byte[0];
            _currentDateTime = currentDateTime;
        }

        public long SerialNumber { get; private set; }

        public virtual KeyRole Role
        {
            get { return KeyRole.Xyxge; }
        }

        protected byte[] RomBuffer { get; private set; }

        protected byte[] RamBuffer { get; private set; }

        public virtual string GroupId
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// The time the key was read at, or now when none was given.
        /// </summary>
        public virtual DateTime CurrentDateTime
        {
            get { return _currentDateTime ?? DateTime.Now; }
        }

        public abstract DateTime ExpiryDate { get; internal set; }

        public abstract string Label { get; internal set; }

        public bool HasExpired
        {
            get { return CurrentDateTime > ExpiryDate; }
        }

        internal abstract TKeyRom GetKeyRomData();

        internal abstract TKeyRam GetKeyRamData();

        public abstract bool IsValidChange(byte[] ramWriteBuffer);
    }

    /// <summary>
    /// The keys attached to this machine. None is ever attached here.
    /// </summary>
    public sealed class KeyManager
    {
        private static readonly KeyManager Instance = new KeyManager();

        private KeyManager()
        {
        }

        public static KeyManager GetInstance()
        {
            return Instance;
        }

        /// <summary>
        /// The folder searched for system key files.
        /// </summary>
        public string SystemKeyFileDirectory { get; set; }

        public IEnumerable<ISystemKey> Keys
        {
            get { return new ISystemKey[0]; }
        }

        public void Write(long serialNumber, byte[] ramData)
        {
            throw new InvalidOperationException(string.Format("No key with serial number {0} is attached.", serialNumber));
        }
    }
}

namespace Garteno.AdvancedSystemKey.SafeNetWrapper.SafeNetBuffers
{
    /// <summary>
    /// A buffer that says how large the key's RAM is.
    /// </summary>
    public class KeyRamSource
    {
        public int RamLength { get; protected set; }
    }
}

namespace Garteno.AdvancedSystemKey.SafeNetWrapper.KeyDataBuffers
{
    using Garteno.AdvancedSystemKey.SafeNetWrapper.SafeNetBuffers;

    /// <summary>
    /// The key's ROM data. Built without a key, it is blank: read-only, with an expiry in the
    /// past.
    /// </summary>
    public class KeyRomData : KeyRamSource
    {
        private static readonly DateTime ExpiryBase = new DateTime(2000, 1, 1);

        public KeyRomData()
        {
            IsReadOnly = true;
            RomDataString = string.Empty;
        }

        /// <summary>
        /// The expiry in days after the key's base date; 0 on a blank key.
        /// </summary>
        public int RelativeSystemExpiryDate { get; private set; }

        public DateTime SystemExpiry
        {
            get { return RelativeSystemExpiryDate <= 0 ? DateTime.MinValue : ExpiryBase.AddDays(RelativeSystemExpiryDate); }
        }

        public bool IsReadOnly { get; private set; }

        public string RomDataString { get; private set; }

        public void WriteSystemExpiry(int relativeSystemExpiryDate)
        {
            RelativeSystemExpiryDate = relativeSystemExpiryDate;
        }
    }

    /// <summary>
    /// The key's RAM data.
    /// </summary>
    public class KeyRamData
    {
        public KeyRamData(int ramLength)
        {
            DataBuffer = new byte[Math.Max(0, ramLength)];
            SecureElement = new byte[0];
        }

        public byte[] DataBuffer { get; private set; }

        public byte[] SecureElement { get; private set; }

        public void WriteSecureElement(byte[] secureElement)
        {
            SecureElement = secureElement ?? new byte[0];
        }
    }
}

namespace Garteno.AdvancedSystemKey.SafeNetWrapper.KeyContent
{
    /// <summary>
    /// A system a trunking key licenses.
    /// </summary>
    public class SystemIdentity
    {
        public SystemIdentity(short systemId, int wacn)
        {
            SystemId = systemId;
            Wacn = wacn;
        }

        public short SystemId { get; private set; }

        public int Wacn { get; private set; }
    }

    /// <summary>
    /// The values a trunking key allows for one field.
    /// </summary>
    public class FrequencyMap
    {
        private readonly List<int> _values;

        public FrequencyMap(string fieldId, IEnumerable<int> values)
        {
            FieldId = fieldId;
            _values = new List<int>(values);
        }

        public string FieldId { get; private set; }

        public IEnumerable<int> FreqMapItems()
        {
            return _values;
        }

        public IEnumerable<int> Enumerations()
        {
            return _values;
        }
    }

    /// <summary>
    /// Watches a prime key's expiry and vendor data and tells when either changes.
    /// </summary>
    public class KeyExpiryWatcher
    {
        private readonly Func<DateTime> _currentDateTime;
        private int _systemExpiry;
        private byte[] _vendorData;

        public KeyExpiryWatcher(Func<DateTime> currentDateTime)
        {
            _currentDateTime = currentDateTime;
            Group = new byte[0];
            _vendorData = new byte[0];
        }

        public event EventHandler<EventArgs> OnObjectChanged;

        public bool IsReadOnly { get; set; }

        public byte[] Group { get; set; }

        public int SystemExpiry
        {
            get { return _systemExpiry; }
            set
            {
                _systemExpiry = value;
                Changed();
            }
        }

        public byte[] VendorData
        {
            get { return _vendorData; }
            set
            {
                _vendorData = value;
                Changed();
            }
        }

        public DateTime CurrentDateTime
        {
            get { return _currentDateTime(); }
        }

        private void Changed()
        {
            var handler = OnObjectChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
