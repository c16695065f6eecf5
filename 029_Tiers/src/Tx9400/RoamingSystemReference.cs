namespace Tiers.Tx9400
{
    using System.Collections.Generic;

    using Types;

    /// <summary>
    /// Allows pairing of individual WACN and System references
    /// that originate from separate database locations
    /// </summary>
    public class RoamingSystemReference
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RoamingSystemReference"/> class.
        /// </summary>
        /// <param name="wacnId">
        /// The WACN Id.
        /// </param>
        /// <param name="systemId">
        /// The system Id.
        /// </param>
        public RoamingSystemReference(IDbField wacnId, IDbField systemId)
        {
            this.WacnId = wacnId;
            this.SystemId = systemId;
        }

        /// <summary>
        /// Gets the WACN Id.
        /// </summary>
        public IDbField WacnId { get; private set; }

        /// <summary>
        /// Gets the System Id.
        /// </summary>
        public IDbField SystemId { get; private set; }

        /// <summary>
        /// Gets the fields as an IEnumerable of IDbField.
        /// </summary>
        public IEnumerable<IDbField> Fields
        {
            get { return new[] { this.WacnId, this.SystemId }; }
        }
    }
}
