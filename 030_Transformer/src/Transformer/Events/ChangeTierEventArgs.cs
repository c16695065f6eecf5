using System;
using Types;

namespace Transformer.Events
{
    /// <summary>
    /// Asks the user interface to switch to another tier. The handler sets Result when it has
    /// switched.
    /// </summary>
    public class ChangeTierEventArgs : EventArgs
    {
        public ChangeTierEventArgs(TierType tierType, FormsCollection formCollection, bool transferringToTier)
        {
            TierType = tierType;
            FormCollection = formCollection;
            TransferringToTier = transferringToTier;
        }

        public TierType TierType { get; private set; }

        public FormsCollection FormCollection { get; private set; }

        /// <summary>
        /// True when data is being carried into the new tier, so it must not be rolled back.
        /// </summary>
        public bool TransferringToTier { get; private set; }

        public bool Result { get; set; }
    }
}
