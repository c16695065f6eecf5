using System.Collections.Generic;
using System.Linq;
using Garteno.AdvancedSystemKey.SafeNetWrapper;
using Tuples;

namespace Transformer
{
    /// <summary>
    /// Reads the system keys attached (dongles and system key files): the factory key and the
    /// trunking keys with the systems they license. An expired key counts as absent.
    /// </summary>
    public class SystemKeyReader
    {
        /// <summary>
        /// The folder searched for system key files.
        /// </summary>
        public string SystemKeyFileSearchDirectory
        {
            get { return KeyManager.GetInstance().SystemKeyFileDirectory; }
            set { KeyManager.GetInstance().SystemKeyFileDirectory = value; }
        }

        /// <summary>
        /// A factory key is attached and has not expired.
        /// </summary>
        public bool IsXyxgeKeyConnected
        {
            get
            {
                return KeyManager.GetInstance().Keys.OfType<IExpiringKey>()
                    .Any(k => k.Role == KeyRole.Xyxge && !k.IsExpired());
            }
        }

        /// <summary>
        /// Every trunking key attached, expired or not.
        /// </summary>
        public IEnumerable<ITrunkingKey> TrunkingKeys
        {
            get { return KeyManager.GetInstance().Keys.OfType<ITrunkingKey>().ToArray(); }
        }

        /// <summary>
        /// The key licensing the system of that id and WACN, or null. An expired or locked-out
        /// key is returned only with includeExpired.
        /// </summary>
        public ITrunkingKey ReadTrunkingKey(short systemId, int wacn, bool includeExpired)
        {
            return TrunkingKeys.FirstOrDefault(k => (includeExpired || !k.IsExpired() && !k.IsLockedOut) &&
                                                    k.SystemIdentities.Any(s => s.SystemId == systemId && s.Wacn == wacn));
        }

        public IEnumerable<int> GetWacns()
        {
            return TrunkingKeys.Where(k => !k.IsExpired()).SelectMany(k => k.SystemIdentities).Select(s => s.Wacn).Distinct();
        }

        public IEnumerable<short> GetSystemIds(int wacn)
        {
            return TrunkingKeys.Where(k => !k.IsExpired()).SelectMany(k => k.SystemIdentities)
                .Where(s => s.Wacn == wacn).Select(s => s.SystemId).Distinct();
        }
    }
}
