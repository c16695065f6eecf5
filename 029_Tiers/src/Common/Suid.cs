/*
 * Immutable subscriber identity made of system id, WACN and subscriber id, with equality over all
 * three, so instances can serve as dictionary or set keys.
 */
namespace Tiers.Common
{
    public class Suid
    {
        private readonly int _systemId;
        private readonly int _wacn;
        private readonly int _subscriberId;

        public Suid(int systemId, int wacn, int subscriberId)
        {
            _systemId = systemId;
            _wacn = wacn;
            _subscriberId = subscriberId;
        }

        public int SystemId { get { return _systemId; } }
        public int Wacn { get { return _wacn; } }
        public int SubscriberId { get { return _subscriberId;} }


        public override bool Equals(object obj)
        {
            var item = obj as Suid;
            if (item == null)
            {
                return false;
            }

            return obj != null && _systemId == item.SystemId && _wacn == item.Wacn && _subscriberId == item.SubscriberId;
        }

        public override int GetHashCode()
        {
            // Multiplication binds tighter than XOR, so system 3, WACN 2 and subscriber 5 give 3 ^
            // 10 = 9. Equal values always share a hash.
            return SystemId^Wacn*SubscriberId;
        }
    }
}
