using Garteno.Utilities;

namespace CommandLineInterface
{
    /// <summary>
    /// Handles the invocation of Transformer's transfer to tier
    /// </summary>
    internal class TransferTask : ITask
    {
        #region constructors

        /// <summary>
        /// The tier key is stored as given and not checked here.
        /// </summary>
        internal TransferTask(string tierKey)
        {
            TierKey = tierKey;
        }

        #endregion

        #region properties

        public string TierKey { get; private set; }

        #endregion

        #region ITask implementation

        /// <summary>
        /// Transfer does not require com port, it uses the already stored information to do its work.
        /// </summary>
        public bool RequiresComPort
        {
            get { return false; }
        }

        #endregion

        #region ITask implementation
        /// <summary>
        /// Calls the transformer's transfer to the given tier.
        /// </summary>
        /// <param name="transformer">This is the transformer instance that will be
        /// called by the PragmaCommander's CommandLineInterface if the arguments passed contain a transfer command</param>
        public Garteno.Utilities.ValidationResult Execute(ITransformerFacade transformer)
        {
            // Uses the data already loaded or read, which is why no COM port is needed. Success is
            // returned whenever the transfer does not throw.
            transformer.TransferToTier(TierKey);
            return Garteno.Utilities.ValidationResult.Success();
        }
        #endregion
    }
}
