using System;
using System.Collections;
using System.Collections.Generic;

namespace Types
{
    /// <summary>
    /// Description of one tier; enumerable, disposable and able to be cloned.
    /// </summary>
    public interface ITierInfo : IEnumerable, System.IDisposable
    {
        string                   CurrentControlID      { get; set; }
        string                   CurrentForm           { get; }
        IVersionInfo             CurrentVersion        { get; }
        string                   DataFile              { get; set; }
        string                   Description { get; }
        string                   Extension { get; }
        /// <summary>
        /// The tier's name in the tier manifest.
        /// </summary>
        string                   TierId { get; }
        IEnumerable<FormCategory> FormCategories { get; }
        string                   LastSavedVersion      { get; set; }
        IEnumerable<SoftwareFeatureEnabler> SoftwareFeatures { get; }
        IEnumerable<string>      ParameterFiles { get; }

        /// <summary>
        /// Has the Tier File been loaded
        /// </summary>
        bool                     TierHasChanges        { get; set; }

        /// <summary>
        /// Has the default config been loaded
        /// </summary>
        bool                     TierHasDefaults       { get; set; }

        /// <summary>
        /// Has the Tier File been changed
        /// </summary>
        bool                     TierHasPendingChanges { get; set; }

        TierType                 TierType { get; }
        string                   SchemaName { get; }
        /// <summary>
        /// Clears the change history recorded for this tier.
        /// </summary>
        void                     ResetChangeHistory();
        IVersionInfo             GetVersion(string version);
        FormsCollection FormsCollection { get; }
        /// <summary>
        /// Returns a separate copy of this tier info.
        /// </summary>
        ITierInfo Clone();
    }
}
