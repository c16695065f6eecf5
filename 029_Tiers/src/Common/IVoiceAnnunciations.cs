using Garteno.DataSchema;
using Types;

namespace Tiers.Common
{
    /// <summary>
    /// Voice annunciation feature module. Besides default assignment, it carries the compatibility,
    /// migration and read/write steps for annunciations.
    /// </summary>
    public interface IVoiceAnnunciations : IFeatureModule
    {
        /// <summary>
        /// Assigns a voice annunciation to a given entity if the framed flag is not already set and, if required, 
        /// the entity is enabled. The default settings are determined by the type of entity.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="entityTypeId"></param>
        void AssignDefaultAnnunciationIfRequired(ITier tier, uicmau_voiceAnnunciationIndicatorId_t entityTypeId);

        /// <summary>
        /// Assigns a voice annunciation to a given entity if the entity supports annunciate changes and is not
        /// already assigned.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="item"></param>
        void AssignDefaultAnnunciationIfRequired(ITier tier, dsdbm_items_main item);

        /// <summary>
        /// Assigns a voice annunciation to a given channel as per the IsChannelAffectedByAnnunciationUponEnableFlag
        /// logic.
        /// </summary>
        /// <param name="tier"></param>
        /// <param name="withZoneAdding">Is being called as part of post adding zones processing</param>
        void AssignDefaultChannelAnnunciationIfRequired(ITier tier, bool withZoneAdding);

        /// <summary>
        /// Downgrades the Enable Annunciate Changes flag to Enable Voice Annunciation flags in backwards compatibility
        /// operations where the flags don't exist yet in the provider.
        /// </summary>
        /// <param name="destProvider"></param>
        void BackwardsCompatibilityUpgradeAnnunciateChangesFlag(IProvider destProvider);
        
        /// <summary>
        /// Updates the PersistVoiceAnnunciationFlags flag, because this may have been changed while the
        /// framework was asleep.
        /// </summary>
        /// <param name="destProvider"></param>
        void BackwardsCompatibilityUpgradePersistFlags(IProvider destProvider);

        /// <summary>
        /// Shift all unused annunciations to the end of the valid list of annunciations before an upgrade 
        /// 
        /// When a new annunciation system takes place, the unused ones have to be cleaned up so that they don't
        /// fill up the annunciations list, halting the upgrade process.
        /// 
        /// The xpr-specific item should be removed from the XML in the XPR.xml.cs, and an xpa-specific version
        /// should be used.
        /// </summary>
        /// <param name="destProvider"></param>
        void BackwardsCompatibilityRemoveUnusedVoiceAnnunciation(IProvider destProvider);

        /// <summary>
        /// Checks that backwards compatibility going into a pr1500 TSS product
        /// has all voice annunciations disabled, if the product is greater than or equal to 3.5.
        /// 
        /// If this is called when processing a pre 3.5 product, no action is taken.
        /// </summary>
        /// <param name="sourceProvider"></param>
        /// <returns>True if backwards compatibility issues exist</returns>
        bool BackwardsCompatibilityEnsureVoiceAnnunciationDisabled(IProvider sourceProvider);

        /// <summary>
        /// Checks that the number of annunciations required to run backwards compatibility successfully
        /// for a provider is within range, if the provider's product is greater than or equal to 3.5.
        /// 
        /// If this is called when processing a pre 3.5 product, no action is taken.
        /// 
        /// Note that Rest of System Tls numbers changed all over the place at some stage for everything
        /// in the Partition. This logic called as necessary for Trunked scenarios.
        /// </summary>
        /// <param name="latestProvider"></param>
        bool BackwardsCompatibilityCheckForTrunkedAnnunciations(IProvider latestProvider);
        
        /// <summary>
        /// Checks that the number of annunciations required to run backwards compatibility successfully
        /// for a provider is within range, if the provider's product is greater than or equal to 3.5.
        /// 
        /// If this is called when processing a pre 3.5 product, no action is taken.
        /// 
        /// Note that Rest of System Tls numbers changed all over the place at some stage for everything
        /// in the Partition. This logic called as necessary for Lone Worker scenarios.
        /// </summary>
        /// <param name="latestProvider"></param>
        bool BackwardsCompatibilityCheckForLoneWorkerAnnunciations(IProvider latestProvider);

        /// <summary>
        /// Checks that the number of annunciations required to run backwards compatibility successfully
        /// for a provider is within range, if the provider's product is greater than or equal to 3.5.
        /// 
        /// If this is called when processing a pre 3.5 product, no action is taken.
        /// </summary>
        /// <param name="sourceProvider"></param>
        bool BackwardsCompatibilityCheckForZoneAnnunciations(IProvider sourceProvider);

        /// <summary>
        /// Forwards compatibility and lazy migration for Voice Annunciation has created a space in the Voice Annunciations
        /// list where an annunciation is expected to be. Put a placeholder there. Now we can look for invalid labels later
        /// and users can just rename them to whatever they want in XPR
        /// </summary>
        /// <param name="provider"></param>
        void ClearAllUnusedSlots(IProvider provider);

        /// <summary>
        /// True when the function key action belongs to the voice annunciation feature.
        /// </summary>
        bool IsVoiceAnnunciationFunctionKeyAction(pcapps_functionKey_t action);

        /// <summary>
        /// Clears the voice annunciation file name for one record of the given entity type when
        /// that is required.
        /// </summary>
        void ClearVoiceAnnunciationFileNameIfRequired(ITier tier, uicmau_voiceAnnunciationIndicatorId_t entityTypeId, int recordNumber);

        /// <summary>
        /// Step to run after a provider has been read.
        /// </summary>
        void PostReadProcessing(IProvider provider);

        /// <summary>
        /// Step to run before a provider is written.
        /// </summary>
        void PreWriteProcessing(IProvider provider);

        /// <summary>
        /// Reports whether voice annunciation is enabled in the provider.
        /// </summary>
        bool IsVoiceAnnunciationEnabled(IProvider provider);

        /// <summary>
        /// True when the menu action belongs to the voice annunciation feature.
        /// </summary>
        bool IsVoiceAnnunciationMenuItem(uichwm_menuActionId_t item);
    }
}
