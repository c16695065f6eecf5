using System;
using Tiers.Common;
using Types;

namespace Tiers.T8100
{
	/// <summary>
	/// Seeding control interface implementation for 8100
	/// </summary>
	public class T8100Tier : Tier
	{
        #region Delegate Tiers

        /// <summary>
        /// Gets primary tier's delegate tier type.
        /// </summary>
        protected override TierType DelegateTierType { get { return (TierType)0; } }

        /// <summary>
        /// Gets primary tier's secondary delegate tier type.
        /// </summary>
        protected override TierType SecondaryDelegateTierType { get { return (TierType)0; } }

        #endregion

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <param name="validator">The shared validator.</param>
        /// <param name="messenger">The shared messenger.</param>
		/// <param name="tierRepository">The repository of tiers.</param>
        /// <param name="isDelegate">Whether this is a delegate tier.</param>
        /// <param name="primaryTier">The tier type of the primary tier (if this is a delegate tier).</param>
        /// <returns>True if successful.</returns>
		public override bool Initialize(IValidator validator, IMessenger messenger, ITierRepository tierRepository, bool isDelegate, TierType primaryTier)
        {
            // set up specific object instances required
            ProviderOwner = new T8100ProvOwn();
            // Both objects are created before base.Initialize runs, so the base setup works with
            // the 8100-specific provider owner and validator.
            Validator = new T8100TierValidator();

            return base.Initialize(validator, messenger, tierRepository, isDelegate, primaryTier);
		}

		/// <summary>
		/// The is delegate tier option is not used in linear tiers.  This means that the Initialize method is overloaded entirely
		/// in this tier.
		/// </summary>
		/// <param name="tier">The current tier.</param>
        /// <param name="validator">The validator.</param>
        public override void InitializeAsDelegate(ITier tier, IValidator validator)
        {
            // Both are initialised with no delegate tier, because this tier uses none; both
            // delegate tier types are 0.
            ProviderOwner.Initialize(tier, null);
            Validator.Initialize(tier, null, validator);
        }

        /// <summary>
        /// Gets the tier appropriate to the dataType specified.
        /// </summary>
        /// <returns>Handle to the tier that handles the dataType received</returns>
        public override ITier TierByMappingId(int dataType)
        {
            // Returns this tier only for data types it owns, and null otherwise.
            if (ProviderOwner.MappingIdInRange(dataType))
            {
                return this;
            }

            // other methods will only be called against this tier if the upstream tier manager recognized the dataType
            // as being handled by this tier, so we don't expect this to happen, but I am programming defensively.
            return null;
        }

        /// <summary>
        /// Dispose method
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

		/// <summary>
		/// IDisposable implementation.
		/// </summary>
        public override void Dispose()
        {
            Dispose(true);
            // There is no finalizer work left once Dispose has run.
            GC.SuppressFinalize(this);
        }
    }
}
