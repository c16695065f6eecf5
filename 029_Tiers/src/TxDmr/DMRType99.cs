/*
 * Derives from Type99Base and adds or overrides no members.
 */
using Tiers.T8200;

namespace Tiers.TxDmr
{
    class DMRType99 : Type99Base
    {
    }
}
