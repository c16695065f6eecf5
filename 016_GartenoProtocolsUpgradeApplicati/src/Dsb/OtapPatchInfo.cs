using System.Security.Cryptography;
using Garteno.Terminals.RemoteUpdate.StateManagement;

namespace Garteno.Protocols.UpgradeApplication.Dsb
{
    /// <summary>Decorates <see cref="PatchInfo"/> with <see cref="Id"/> and <see cref="Hash"/> details.</summary>
    public class OtapPatchInfo : PatchInfo
    {
        /// <summary>
        /// Computed on first access and then cached. A change to Data afterwards would not be
        /// reflected.
        /// </summary>
        private byte[] _hash;
        /// <summary>Construct a new instance with the given SUFI, content and id.</summary>
        public OtapPatchInfo(uint sufi, byte[] data, string id) : base(sufi, data)
        {
            Id = id;
        }

        /// <summary>Unique identifier for this patch.</summary>
        public string Id { get; }

        /// <summary>SHA256 hash of <see cref="PatchInfo.Data"/>.</summary>
        public byte[] Hash
        {
            get
            {
                if(_hash == null)
                {
                    // The SHA256 instance is not disposed.
                    SHA256 sha256 = SHA256.Create();
                    _hash = sha256.ComputeHash(Data);
                }
                return _hash;
            }
        }
    }
}
