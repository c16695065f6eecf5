/*
 * Immutable pair of receive and transmit integers, both set once by the constructor.
 */
using Garteno.XpaPublicInterface;

namespace Tiers.CalTmaPrinefen
{
    public class RxTxResult
    {
        public readonly int RxValue;
        public readonly int TxValue;

        #region Public methods
        public RxTxResult(int rx, int tx)
        {
            RxValue = rx;
            TxValue = tx;
        }
        #endregion
    }
}
