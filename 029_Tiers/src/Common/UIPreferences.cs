/*
 * Registers compatibility handlers for four IMPACT tier types that carry the adaptive-brightness
 * setting between the typed head UI record and the generic field on head item 103, and that check
 * the dual-TX toggle. The backward and forward copies mirror each other: each reads record 1 on
 * one side, writes record 1 on the other, and carries over only an enabled value.
 */
using Garteno.DataSchema;
using Types;

namespace Tiers.Common
{
    public class UIPreferences : IFeatureModule
    {
        /// <summary>
        /// Resolves to the text of its own name and is used as the key into item 103's Fields
        /// collection.
        /// </summary>
        private const string DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS = nameof(DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS);

        private readonly ICommonBackwardsCompatibility _backwardsCompatibility;

        public UIPreferences(ICommonBackwardsCompatibility backwardsCompatibility)
        {
            _backwardsCompatibility = backwardsCompatibility;
        }

        public void Initialize(ITierHooks tierHooks)
        {
            //Register backwards compatibility for adaptive brightness and dual body toggle
            foreach (var tierType in new[] { TierType.IMPACT500V1, TierType.IMPACT500V2, TierType.IMPACT800V1, TierType.IMPACT800V2 })
            {
                // The same four tier types are listed again for forward registration below, so
                // adding a tier type here needs the matching change there.
                tierHooks.RegisterBackwardsCompatibility(tierType, 443,
                    BackwardsCompatibilityAdaptiveBrightness);
                tierHooks.RegisterBackwardsCompatibility(tierType, 451, BackwardsCompatibilityCheckDualBodyDualTxToggle);
            }

            //Register forwards compatibility for adaptive brightness
            foreach (var impactTierType in new[] { TierType.IMPACT500V1, TierType.IMPACT500V2, TierType.IMPACT800V1, TierType.IMPACT800V2 })
            {
                tierHooks.RegisterForwardsCompatibility(impactTierType, 446,
                    ForwardsCompatibilityAdaptiveBrightness);
            }
        }

        private void BackwardsCompatibilityAdaptiveBrightness(IProvider sourceProvider, IProvider destProvider)
        {
            // The value is written only when it is Enable; otherwise the destination field keeps
            // whatever value it already had.
            if (sourceProvider.Head().DSDBM_UI[1].DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS == dsdbm_enable_t.Enable)
            {
                destProvider.HeadPartition.Items[103].Fields[DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS].set_ValueLong(1, 1);
            }
        }

        private void ForwardsCompatibilityAdaptiveBrightness(IProvider sourceProvider, IProvider destProvider)
        {
            // A stored value of 1 is the only one treated as enabled; any other value leaves the
            // destination untouched.
            if (sourceProvider.HeadPartition.Items[103].Fields[DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS].get_ValueLong(1) == 1)
            {
                destProvider.Head().DSDBM_UI[1].DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS = dsdbm_enable_t.Enable;
            }
        }

        private bool BackwardsCompatibilityCheckDualBodyDualTxToggle(IProvider sourceProvider)
        {
            // Returns true at once when the toggle is enabled; only when it is not does it fall
            // back to checking that the UI value is still default, naming the UI preferences form.
            return (sourceProvider.Head().DSDBM_UI[1].DSDBM_ALLOW_DUAL_TX_TOGGLE == dsdbm_enable_t.Enable) ||
                              _backwardsCompatibility.EnsureValuesAreDefault(sourceProvider,
                                                 dsdbm_items_head.DSDBM_UI,
                                                 "DSDBM_ALLOW_DUAL_TX_TOGGLE",
                                                 TerminalSupportSoftwareResources.Properties.Resources.FormName_usrctlUIPreferencesP25Phase2);
        }
    }
}
