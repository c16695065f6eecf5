/*
 * Trims the designer-built preferences tabs to fit the radio tier and build flavour reported by
 * the transformer interface. The constructor removes the tabs, frames and fields that do not
 * apply. SetDefaultDisplayResponsive then closes the gap left in the default-display frame.
 * InitializeComponent must run first, because every removal acts on controls it created.
 */
namespace UI
{
    internal partial class usrctlUIPreferencesP25Phase2 : XPAUserControlBase
    {
        public usrctlUIPreferencesP25Phase2()
        {
            InitializeComponent();
            // The persistent-state tab is removed for every tier.
            TabControl.TabPages.Remove(_tabPersistentState);

            Types.TierType tier = ((Types.IMessenger)ProjectGlobals.TransformerInterface).TierType;

            if (!XpaCore.TierTypeProperties.IsMobile(tier))
            {
                _tabGeneral.Controls.Remove(_dualBodyFrame);
            }

            // Exactly one repeater-renaming control stays: mobile tiers keep the mobile one, all
            // others keep the portable one.
            if (XpaCore.TierTypeProperties.IsMobile(tier))
            {
                _tabRenameRepeaterLabels.Controls.Remove(_portableRepeaterRenaming);
            }
            else
            {
                _tabRenameRepeaterLabels.Controls.Remove(_mobileRepeaterRenaming);
            }

            if (XpaCore.TierTypeProperties.IsTpgOrTph(tier))
            {
                fraDefaultDisplay.Controls.Remove(DSDBM_CONTRAST_LEVEL);
            }

            if (!((Types.IMessenger)ProjectGlobals.TransformerInterface).IsAlphaBuild)
            {
                fraDefaultDisplay.Controls.Remove(DSDBM_BACKLIGHT_ADAPTIVE_BRIGHTNESS);
            }

            if (XpaCore.TierTypeProperties.IsMulti(tier))
            {
                // The dial-operation combo takes the slot of the removed auto-view checkbox; multi
                // tiers get that setting from the DMR tab's field with the same ID.
                DSDBM_APCO_UNIT_ID_LIST_DIAL_OPERATION.Location = DSDBM_CALL_QUEUING_AUTO_VIEW.Location;
                fldFrameSelection.Controls.Remove(DSDBM_CALL_QUEUING_AUTO_VIEW);
            }
            else
            {
                TabControl.TabPages.Remove(_tabDmr);
            }

            SetDefaultDisplayResponsive(tier);
        }

        private void SetDefaultDisplayResponsive(Types.TierType tier)
        {
            if (XpaCore.TierTypeProperties.IsMobile(tier))
            {
                return;
            }

            fraDefaultDisplay.Controls.Remove(DSDBM_BACKLIGHT_INTENSITY);
            fraDefaultDisplay.Controls.Remove(DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST);

            // Contrast moves up by both removed heights; for example, Y 100 with heights 24 and 20
            // gives 56.
            int contrastTop = DSDBM_CONTRAST_LEVEL.Location.Y - DSDBM_BACKLIGHT_INTENSITY.Height - DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.Height;
            DSDBM_CONTRAST_LEVEL.Location = new System.Drawing.Point(DSDBM_CONTRAST_LEVEL.Location.X, contrastTop);

            fraDefaultDisplay.Height -= DSDBM_BACKLIGHT_INTENSITY.Height;
            fraDefaultDisplay.Height -= DSDBM_BACKLIGHT_LOW_LIGHT_ADJUST.Height;
            // After the frame shrinks, the indicators frame is re-anchored 12 pixels below it.
            fldFrameIndicators.Top = fraDefaultDisplay.Bottom + 12;
        }
    }
}
