/*
 * Detects whether a portable 3-way assignment change moves into or out of the keypad lock actions,
 * Lock and Unlock.
 */
using Garteno.Utilities;
using Garteno.DataSchema;
using GeneratedLabels;
using System.Collections.Generic;

namespace Tiers.TxDmr
{
    public abstract class SelectorsBase
    {
        protected ISet<iohp_portable3WayAssignment_t> KeyLockActions
        {
            get
            {
                // A new set is built on every read, so changes a caller makes to a returned set do
                // not affect later checks.
                return new SortedSet<iohp_portable3WayAssignment_t>()
                {
                    iohp_portable3WayAssignment_t.Lock,
                    iohp_portable3WayAssignment_t.Unlock
                };
            }
        }

        public bool ChangingFromKeypadLockAction(iohp_portable3WayAssignment_t oldValue, iohp_portable3WayAssignment_t newValue)
        {
            // True only when leaving the lock pair: Lock to Unlock gives false, but Lock to any
            // other assignment gives true.
            return KeyLockActions.Contains(oldValue) && !KeyLockActions.Contains(newValue);
        }

        public bool ChangingToKeypadLockAction(iohp_portable3WayAssignment_t oldValue, iohp_portable3WayAssignment_t newValue)
        {
            return !KeyLockActions.Contains(oldValue) && KeyLockActions.Contains(newValue);
        }
    }
}
