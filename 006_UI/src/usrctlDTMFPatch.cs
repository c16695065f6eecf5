/*
 * Builds a DTMF patch settings page whose tab pages depend on the radio tier type and on the
 * network chosen in the page navigator. The constructor makes the fixed, tier-based cuts once.
 * UpdatePatchFieldVisibility then runs on Load and on each navigator position change. It reads the
 * selected network's modulation type and rearranges the tab pages to match. The navigator stores
 * its position under "CurrentNetworkNr", which the update reads back to pick the network.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Garteno.Utilities;
using Garteno.DataSchema;
using XpaCore;

namespace UI
{
    internal partial class usrctlDTMFPatch : XPAUserControlBase
    {
        public usrctlDTMFPatch()
        {
            // Must run first, because every following line dereferences controls that the designer
            // code creates.
            this.InitializeComponent();

            // The tier type is read only once here. For non-Phase-2 tiers,
            // UpdatePatchFieldVisibility changes nothing, so the layout set in this constructor is
            // final.
            Types.TierType selectedTierType = ((Types.IMessenger)ProjectGlobals.TransformerInterface).TierType;
            if (XpaCore.TierTypeProperties.IsP25Phase2(selectedTierType) == true)
            {
                // Change the Page Navigator GuideUIID so validation etc understands that a Network Name has been selected
                this.fldPageNavigator1.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT";
                
                // If this is not a multi-tier setup, then remove the P25 control options, since this is a Phase 2 interface
                if (XpaCore.TierTypeProperties.IsMulti(selectedTierType) == false)
                {
                    // Remove POTS Phone Patch tab, since P25 control/phase 2 view of patch is not available
                    this.TabControl.TabPages.Remove(this._tabPhonePatch);

                    // Remove unused fields from Phase2 version of DTMF patch
                    this.fraCallDialling.Controls.Remove(this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED);
                    // The removed checkbox object still holds its Location, so the hold-time field
                    // moves into its slot and closes the gap it left.
                    this.DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME.Location = this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.Location;
                }
            }
            else
            {
                // Remove Phase 2 view of patch, since Phase2 view is not available
                this.TabControl.TabPages.Remove(this._tabToneSettingsP25);
            }

            // This needs to occur so Patch tab can switch between analog and digital views
            fldPageNavigator1.PositionChanged += new EventHandler<EventArgs<string>>(usrctlDTMFPatch_NetworkChanged);
        }
        
        /// <summary>
        /// Shows the correct tabs based on the network type (Analogue, Digital or Mixed)
        /// </summary>
        private void UpdatePatchFieldVisibility()
        {
            // Only P25 Phase 2 tiers get tab switching per network; for other tiers this method
            // has no effect.
            Types.TierType selectedTierType = ((Types.IMessenger)ProjectGlobals.TransformerInterface).TierType;
            if (XpaCore.TierTypeProperties.IsP25Phase2(selectedTierType) == true)
            {
                // Batches the several tab removals and additions below into a single layout pass
                // at ResumeLayout.
                this.SuspendLayout();
                // Work out the network type selected from the navigator
                int selectedNetworkIndex = (int)ProjectGlobals.TransformerInterface.GetValueByUIID("CurrentNetworkNr");
                // The network index comes from the value the navigator stores under
                // "CurrentNetworkNr", so this follows whichever network the user is viewing.
                cpapcv_networkModulationType_t networkModulationTypeSelected =
                    (cpapcv_networkModulationType_t)ProjectGlobals.TransformerInterface.GetValueByUIID("DSDBM_NETWORK_MODULATION_TYPE", selectedNetworkIndex);
                // Either of these two modulation types leaves only the P25 tones tab.
                if ((networkModulationTypeSelected == cpapcv_networkModulationType_t.cpapcv_networkModulationType_full_p25timeDivisionDuplex) ||
                    (networkModulationTypeSelected == cpapcv_networkModulationType_t.cpapcv_networkModulationType_obsolete_p25FrequencyDivisionDuplex))
                {
                    // Hide all tabs except P25 Phase 2 tones tab
                    this.TabControl.TabPages.Remove(this._tabToneSettings);
                    this.TabControl.TabPages.Remove(this._tabPhonePatch);

                    // Make sure it is first so it is selected by default
                    this.AddTab(this._tabToneSettingsP25);
                }
                else if (networkModulationTypeSelected == cpapcv_networkModulationType_t.cpapcv_networkModulationType_mixed_p25Phase1TimeDivisionDuplex_DMRTier2Analog)
                {
                    // Mixed mode: show tone settings and phone patch tabs
                    this.TabControl.TabPages.Remove(this._tabToneSettingsP25);

                    // Make sure it is first so it is selected by default
                    this.AddTab(this._tabToneSettings);
                    // AddTab appends at the end, so the call order decides the tab order. With the
                    // P25 tab removed, the result is tone settings then phone patch, and tone
                    // settings is selected first.
                    this.AddTab(this._tabPhonePatch);
                }
                else
                {
                    // Hide digital tabs for analogue or Industrial Dual Mode
                    this.TabControl.TabPages.Remove(this._tabToneSettingsP25);
                    // Removing a tab that is already absent is harmless, so these calls work
                    // whichever branch ran on the previous network change.
                    this.TabControl.TabPages.Remove(this._tabPhonePatch);

                    // Should be visible always
                    this.AddTab(this._tabToneSettings);
                }
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Removes the tab before appending it. An existing tab is therefore moved to the end
        /// instead of being added twice, and each call leaves exactly one copy, in last place.
        /// </summary>
        private void AddTab(TabPage tab)
        {
            // Make sure it is not there
            this.TabControl.TabPages.Remove(tab);

            // Now add it at the end
            if (!this.TabControl.TabPages.Contains(tab))
            {
                this.TabControl.TabPages.Add(tab);
            }
        }

        /// <summary>
        /// Applies the network-based tab layout once the control loads, after the constructor's
        /// tier-based removals.
        /// </summary>
        private void usrctlDTMFPatch_Load(object sender, EventArgs e)
        {
            this.UpdatePatchFieldVisibility();
        }

        /// <summary>
        /// Update the valid content of this control passed on the network selection
        /// </summary>
        private void usrctlDTMFPatch_NetworkChanged(object sender, EventArgs<string> eventArgs)
        {
            // Subscribed in the constructor to the navigator's PositionChanged event, so the tabs
            // follow each change of network selection.
            this.UpdatePatchFieldVisibility();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure base disposal runs even if disposing the components
            // container throws.
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates all three tab pages inside TabControl; the constructor and
        /// UpdatePatchFieldVisibility later remove the ones that do not apply. The two P25
        /// checkboxes carry the same ID values as their non-P25 counterparts.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDTMFPatch));
            this.TabControl = new System.Windows.Forms.TabControl();
            this._tabToneSettings = new System.Windows.Forms.TabPage();
            this.fraToneSettings = new fldFrame();
            this.DTMFPatchTonesSpecialTonePeriod = new fldTextField();
            this.DTMFPatchTonesIntertoneGapPeriod = new fldTextField();
            this.DTMFPatchTonesLeadInDelay = new fldTextField();
            this.DTMFPatchTonesFirstTonePeriodMultiplier = new fldTextField();
            this.DTMFPatchTonesLeadOutDelay = new fldTextField();
            this.DTMFPatchAudibleSideTones = new fldCheckboxField();
            this.DTMFPatchTonesStandardTonePeriod = new fldTextField();
            this.fraCallDialling = new fldFrame();
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED = new fldCheckboxField();
            this.DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE = new fldTextField();
            this.DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE = new fldTextField();
            this.DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME = new fldTextField();
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE = new fldComboField();
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED = new fldCheckboxField();
            this._tabToneSettingsP25 = new System.Windows.Forms.TabPage();
            this.fraToneSettingsP25 = new fldFrame();
            this.DTMFPatchAudibleSideTones_P25 = new fldCheckboxField();
            this.fraCallDiallingP25 = new fldFrame();
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED_P25 = new fldCheckboxField();
            this._tabPhonePatch = new System.Windows.Forms.TabPage();
            this.fldGridField1 = new fldGridField();
            this.fldPageNavigator1 = new fldPageNavigator();
            this.TabControl.SuspendLayout();
            this._tabToneSettings.SuspendLayout();
            this.fraToneSettings.SuspendLayout();
            this.fraCallDialling.SuspendLayout();
            this._tabToneSettingsP25.SuspendLayout();
            this.fraToneSettingsP25.SuspendLayout();
            this.fraCallDiallingP25.SuspendLayout();
            this._tabPhonePatch.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this._tabToneSettings);
            this.TabControl.Controls.Add(this._tabToneSettingsP25);
            this.TabControl.Controls.Add(this._tabPhonePatch);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // _tabToneSettings
            // 
            this._tabToneSettings.BackColor = System.Drawing.SystemColors.Control;
            this._tabToneSettings.Controls.Add(this.fraToneSettings);
            this._tabToneSettings.Controls.Add(this.fraCallDialling);
            resources.ApplyResources(this._tabToneSettings, "_tabToneSettings");
            this._tabToneSettings.Name = "_tabToneSettings";
            // 
            // fraToneSettings
            // 
            this.fraToneSettings.Controls.Add(this.DTMFPatchTonesSpecialTonePeriod);
            this.fraToneSettings.Controls.Add(this.DTMFPatchTonesIntertoneGapPeriod);
            this.fraToneSettings.Controls.Add(this.DTMFPatchTonesLeadInDelay);
            this.fraToneSettings.Controls.Add(this.DTMFPatchTonesFirstTonePeriodMultiplier);
            this.fraToneSettings.Controls.Add(this.DTMFPatchTonesLeadOutDelay);
            this.fraToneSettings.Controls.Add(this.DTMFPatchAudibleSideTones);
            this.fraToneSettings.Controls.Add(this.DTMFPatchTonesStandardTonePeriod);
            resources.ApplyResources(this.fraToneSettings, "fraToneSettings");
            this.fraToneSettings.Name = "fraToneSettings";
            this.fraToneSettings.TabStop = false;
            // 
            // DTMFPatchTonesSpecialTonePeriod
            // 
            this.DTMFPatchTonesSpecialTonePeriod.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DTMFPatchTonesSpecialTonePeriod, "DTMFPatchTonesSpecialTonePeriod");
            this.DTMFPatchTonesSpecialTonePeriod.ID = "DTMFPatchTonesSpecialTonePeriod";
            this.DTMFPatchTonesSpecialTonePeriod.LabelWidthFactor = 0.7;
            this.DTMFPatchTonesSpecialTonePeriod.Name = "DTMFPatchTonesSpecialTonePeriod";
            this.DTMFPatchTonesSpecialTonePeriod.NavigatorStream = 1;
            this.DTMFPatchTonesSpecialTonePeriod.ReadOnly = false;
            // 
            // DTMFPatchTonesIntertoneGapPeriod
            // 
            this.DTMFPatchTonesIntertoneGapPeriod.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DTMFPatchTonesIntertoneGapPeriod, "DTMFPatchTonesIntertoneGapPeriod");
            this.DTMFPatchTonesIntertoneGapPeriod.ID = "DTMFPatchTonesIntertoneGapPeriod";
            this.DTMFPatchTonesIntertoneGapPeriod.LabelWidthFactor = 0.7;
            this.DTMFPatchTonesIntertoneGapPeriod.Name = "DTMFPatchTonesIntertoneGapPeriod";
            this.DTMFPatchTonesIntertoneGapPeriod.NavigatorStream = 1;
            this.DTMFPatchTonesIntertoneGapPeriod.ReadOnly = false;
            // 
            // DTMFPatchTonesLeadInDelay
            // 
            this.DTMFPatchTonesLeadInDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DTMFPatchTonesLeadInDelay, "DTMFPatchTonesLeadInDelay");
            this.DTMFPatchTonesLeadInDelay.ID = "DTMFPatchTonesLeadInDelay";
            this.DTMFPatchTonesLeadInDelay.LabelWidthFactor = 0.63;
            this.DTMFPatchTonesLeadInDelay.Name = "DTMFPatchTonesLeadInDelay";
            this.DTMFPatchTonesLeadInDelay.NavigatorStream = 1;
            this.DTMFPatchTonesLeadInDelay.ReadOnly = false;
            // 
            // DTMFPatchTonesFirstTonePeriodMultiplier
            // 
            this.DTMFPatchTonesFirstTonePeriodMultiplier.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DTMFPatchTonesFirstTonePeriodMultiplier, "DTMFPatchTonesFirstTonePeriodMultiplier");
            this.DTMFPatchTonesFirstTonePeriodMultiplier.ID = "DTMFPatchTonesFirstTonePeriodMultiplier";
            this.DTMFPatchTonesFirstTonePeriodMultiplier.LabelWidthFactor = 0.63;
            this.DTMFPatchTonesFirstTonePeriodMultiplier.Name = "DTMFPatchTonesFirstTonePeriodMultiplier";
            this.DTMFPatchTonesFirstTonePeriodMultiplier.NavigatorStream = 1;
            this.DTMFPatchTonesFirstTonePeriodMultiplier.ReadOnly = false;
            // 
            // DTMFPatchTonesLeadOutDelay
            // 
            this.DTMFPatchTonesLeadOutDelay.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DTMFPatchTonesLeadOutDelay, "DTMFPatchTonesLeadOutDelay");
            this.DTMFPatchTonesLeadOutDelay.ID = "DTMFPatchTonesLeadOutDelay";
            this.DTMFPatchTonesLeadOutDelay.LabelWidthFactor = 0.63;
            this.DTMFPatchTonesLeadOutDelay.Name = "DTMFPatchTonesLeadOutDelay";
            this.DTMFPatchTonesLeadOutDelay.NavigatorStream = 1;
            this.DTMFPatchTonesLeadOutDelay.ReadOnly = false;
            // 
            // DTMFPatchAudibleSideTones
            // 
            this.DTMFPatchAudibleSideTones.AllowDrop = true;
            this.DTMFPatchAudibleSideTones.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DTMFPatchAudibleSideTones, "DTMFPatchAudibleSideTones");
            this.DTMFPatchAudibleSideTones.ID = "DTMFPatchAudibleSideTones";
            this.DTMFPatchAudibleSideTones.LabelWidthFactor = 0.7;
            this.DTMFPatchAudibleSideTones.Name = "DTMFPatchAudibleSideTones";
            this.DTMFPatchAudibleSideTones.NavigatorStream = 1;
            this.DTMFPatchAudibleSideTones.Value = 0;
            // 
            // DTMFPatchTonesStandardTonePeriod
            // 
            this.DTMFPatchTonesStandardTonePeriod.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DTMFPatchTonesStandardTonePeriod, "DTMFPatchTonesStandardTonePeriod");
            this.DTMFPatchTonesStandardTonePeriod.ID = "DTMFPatchTonesStandardTonePeriod";
            this.DTMFPatchTonesStandardTonePeriod.LabelWidthFactor = 0.7;
            this.DTMFPatchTonesStandardTonePeriod.Name = "DTMFPatchTonesStandardTonePeriod";
            this.DTMFPatchTonesStandardTonePeriod.NavigatorStream = 1;
            this.DTMFPatchTonesStandardTonePeriod.ReadOnly = false;
            // 
            // fraCallDialling
            // 
            this.fraCallDialling.Controls.Add(this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED);
            this.fraCallDialling.Controls.Add(this.DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE);
            this.fraCallDialling.Controls.Add(this.DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE);
            this.fraCallDialling.Controls.Add(this.DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME);
            this.fraCallDialling.Controls.Add(this.DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE);
            this.fraCallDialling.Controls.Add(this.DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED);
            resources.ApplyResources(this.fraCallDialling, "fraCallDialling");
            this.fraCallDialling.Name = "fraCallDialling";
            this.fraCallDialling.TabStop = false;
            // 
            // DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED
            // 
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.AllowDrop = true;
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED, "DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED");
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.ID = "DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED";
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.LabelWidthFactor = 0.7;
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.Name = "DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED";
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.NavigatorStream = 1;
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED.Value = 0;
            // 
            // DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE
            // 
            this.DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE, "DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE");
            this.DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE.ID = "DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE";
            this.DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE.LabelWidthFactor = 0.63;
            this.DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE.Name = "DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE";
            this.DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE.NavigatorStream = 1;
            this.DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE.ReadOnly = false;
            // 
            // DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE
            // 
            this.DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE, "DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE");
            this.DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE.ID = "DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE";
            this.DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE.LabelWidthFactor = 0.63;
            this.DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE.Name = "DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE";
            this.DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE.NavigatorStream = 1;
            this.DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE.ReadOnly = false;
            // 
            // DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME
            // 
            this.DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME, "DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME");
            this.DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME.ID = "DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME";
            this.DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME.LabelWidthFactor = 0.7;
            this.DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME.Name = "DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME";
            this.DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME.NavigatorStream = 1;
            this.DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME.ReadOnly = false;
            // 
            // DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE
            // 
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE.AllowDrop = true;
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE, "DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE");
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE.ID = "DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE";
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE.LabelWidthFactor = 0.63;
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE.Name = "DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE";
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE.NavigatorStream = 1;
            // 
            // DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED
            // 
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED.AllowDrop = true;
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED, "DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED");
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED.ID = "DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED";
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED.LabelWidthFactor = 0.7;
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED.Name = "DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED";
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED.NavigatorStream = 1;
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED.Value = 0;
            // 
            // _tabToneSettingsP25
            // 
            this._tabToneSettingsP25.BackColor = System.Drawing.SystemColors.Control;
            this._tabToneSettingsP25.Controls.Add(this.fraToneSettingsP25);
            this._tabToneSettingsP25.Controls.Add(this.fraCallDiallingP25);
            resources.ApplyResources(this._tabToneSettingsP25, "_tabToneSettingsP25");
            this._tabToneSettingsP25.Name = "_tabToneSettingsP25";
            // 
            // fraToneSettingsP25
            // 
            this.fraToneSettingsP25.Controls.Add(this.DTMFPatchAudibleSideTones_P25);
            resources.ApplyResources(this.fraToneSettingsP25, "fraToneSettingsP25");
            this.fraToneSettingsP25.Name = "fraToneSettingsP25";
            this.fraToneSettingsP25.TabStop = false;
            // 
            // DTMFPatchAudibleSideTones_P25
            // 
            this.DTMFPatchAudibleSideTones_P25.AllowDrop = true;
            this.DTMFPatchAudibleSideTones_P25.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DTMFPatchAudibleSideTones_P25, "DTMFPatchAudibleSideTones_P25");
            this.DTMFPatchAudibleSideTones_P25.ID = "DTMFPatchAudibleSideTones";
            this.DTMFPatchAudibleSideTones_P25.LabelWidthFactor = 0.7;
            this.DTMFPatchAudibleSideTones_P25.Name = "DTMFPatchAudibleSideTones_P25";
            this.DTMFPatchAudibleSideTones_P25.NavigatorStream = 1;
            this.DTMFPatchAudibleSideTones_P25.Value = 0;
            // 
            // fraCallDiallingP25
            // 
            this.fraCallDiallingP25.Controls.Add(this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED_P25);
            resources.ApplyResources(this.fraCallDiallingP25, "fraCallDiallingP25");
            this.fraCallDiallingP25.Name = "fraCallDiallingP25";
            this.fraCallDiallingP25.TabStop = false;
            // 
            // DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED_P25
            // 
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED_P25.AllowDrop = true;
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED_P25.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED_P25, "DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED_P25");
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED_P25.ID = "DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED";
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED_P25.LabelWidthFactor = 0.7;
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED_P25.Name = "DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED_P25";
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED_P25.NavigatorStream = 1;
            this.DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED_P25.Value = 0;
            // 
            // _tabPhonePatch
            // 
            this._tabPhonePatch.BackColor = System.Drawing.SystemColors.Control;
            this._tabPhonePatch.Controls.Add(this.fldGridField1);
            resources.ApplyResources(this._tabPhonePatch, "_tabPhonePatch");
            this._tabPhonePatch.Name = "_tabPhonePatch";
            // 
            // fldGridField1
            // 
            this.fldGridField1.AllowUserToDeleteRows = true;
            resources.ApplyResources(this.fldGridField1, "fldGridField1");
            this.fldGridField1.BackColor = System.Drawing.SystemColors.Control;
            this.fldGridField1.ButtonAdd = true;
            this.fldGridField1.ButtonDelete = true;
            this.fldGridField1.ButtonRepeat = false;
            this.fldGridField1.Fields = resources.GetString("fldGridField1.Fields");
            this.fldGridField1.ID = "NetworkPatchCalls";
            this.fldGridField1.Name = "fldGridField1";
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = false;
            this.fldPageNavigator1.ButtonDelete = false;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE";
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.PositionStorageUIID = "CurrentNetworkNr";
            // 
            // usrctlDTMFPatch
            // 
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.fldPageNavigator1);
            this.Name = "usrctlDTMFPatch";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.usrctlDTMFPatch_Load);
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this._tabToneSettings.ResumeLayout(false);
            this.fraToneSettings.ResumeLayout(false);
            this.fraCallDialling.ResumeLayout(false);
            this._tabToneSettingsP25.ResumeLayout(false);
            this.fraToneSettingsP25.ResumeLayout(false);
            this.fraCallDiallingP25.ResumeLayout(false);
            this._tabPhonePatch.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private fldTextField DTMFPatchTonesSpecialTonePeriod;
        private fldTextField DTMFPatchTonesIntertoneGapPeriod;
        private fldTextField DTMFPatchTonesLeadInDelay;
        private fldTextField DTMFPatchTonesFirstTonePeriodMultiplier;
        private fldTextField DTMFPatchTonesLeadOutDelay;
        private fldCheckboxField DTMFPatchAudibleSideTones;
        private fldTextField DTMFPatchTonesStandardTonePeriod;
        private fldTextField DSDBM_DTMF_PATCH_INTERTONE_TX_HOLD_TIME;
        private fldComboField DSDBM_DTMF_PATCH_CALL_DIALLING_TYPE;
        private fldCheckboxField DSDBM_DTMF_PATCH_CALL_DIALLING_ENABLED;
        private fldFrame fraToneSettings;
        private fldFrame fraCallDialling;
        private fldCheckboxField DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED;
        private fldTextField DSDBM_PATCH_DIAL_LINE_RELEASE_SEQUENCE;
        private fldTextField DSDBM_PATCH_DIAL_LINE_CAPTURE_SEQUENCE;
        /// <summary>
        /// The field shares its name with its type, which is why the type is written out in full.
        /// </summary>
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage _tabToneSettings;
        private fldGridField fldGridField1;
        private System.Windows.Forms.TabPage _tabPhonePatch;
        /// <summary>
        /// Starts inside TabControl and is removed in the constructor unless the tier is P25 Phase
        /// 2.
        /// </summary>
        private System.Windows.Forms.TabPage _tabToneSettingsP25;
        private fldFrame fraToneSettingsP25;
        private fldCheckboxField DTMFPatchAudibleSideTones_P25;
        private fldFrame fraCallDiallingP25;
        private fldCheckboxField DSDBM_DTMF_PATCH_CALL_DIALLING_WITH_PTT_ENABLED_P25;
        /// <summary>
        /// Its PositionChanged event drives the tab updates, and its stored position selects the
        /// network whose modulation type is read.
        /// </summary>
        private fldPageNavigator fldPageNavigator1;
    }
}
