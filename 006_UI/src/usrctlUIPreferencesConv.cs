/*
 * Builds one tab page of grouped setting fields, each bound by the ID string set in
 * InitializeComponent. The constructor first creates the whole layout, then drops the dual-body
 * frame unless the messenger's tier type is mobile, so that frame shows only on mobile tiers.
 */
#define CODE_ANALYSIS

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garteno.DataSchema;
using Garteno.Utilities;
using XpaCore;
using Types;

namespace UI
{
#pragma warning disable CS1591
    internal class usrctlUIPreferencesConv : XPAUserControlBase
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        public usrctlUIPreferencesConv()
        {
            InitializeComponent();
            // The tier type is read by casting ProjectGlobals.TransformerInterface to IMessenger,
            // so that object must be set and implement IMessenger before this control is built;
            // otherwise the cast or the TierType access throws.
            if (!TierTypeProperties.IsMobile(((IMessenger)ProjectGlobals.TransformerInterface).TierType))
            {
                // This runs after InitializeComponent so the frame already exists. It leaves the
                // tab page, but the field still references it.
                TabPage1.Controls.Remove(_dualBodyFrame);
            }
        }

        //UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Being in the finally block, the base dispose runs even if disposing the
                // component container throws.
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Several fields carry an ID that differs from their name, such as fldStart for
        /// DSDBM_STARTUP_ON_CHANNEL_OR_GROUP. Look a setting up by ID, not by field name.
        /// </summary>
        internal TabControl TabControl1;
        internal TabPage TabPage1;
        private fldFrame fldStartup;
        private fldIdTrackerField fldIdTrackerField1;
        private fldIdTrackerField DSDBM_STARTUP_CHANNEL_GROUP_UI;
        private fldComboField fldStart;
        private fldFrame fraDisplay;
        private fldCheckboxField DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE;
        private fldCheckboxField chkConvZoneLabelDisplayInIdle;
        private fldCheckboxField DSDBM_CHANNEL_FREED_INDIC;
        private fldCheckboxField chkConvZoneDisplayInIdle;
        private fldCheckboxField DSDBM_CONV_RSSI_DISPLAY_IN_IDLE;
        private fldComboField cboDSDBM_CONV_DEFAULT_DIALLING;
        private fldFrame fraCallQueuing;
        private fldComboField fldDSDBM_CALL_QUEUING;
        private fldCheckboxField DSDBM_CALL_QUEUING_AUTO_VIEW;
        private fldComboField fldComboField2;
        private fldFrame _selectionFrame;
        private fldComboField fldComboField1;
        private fldCheckboxField DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE;
        private fldCheckboxField DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV;
        private fldFrame _addressBookDisplayFrame;
        private fldCheckboxField DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV;
        private fldCheckboxField DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV;
        private fldCheckboxField DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING;
        /// <summary>
        /// This frame holds only DSDBM_ALLOW_DUAL_TX_TOGGLE and is the one the constructor detaches
        /// for non-mobile tiers.
        /// </summary>
        private fldFrame _dualBodyFrame;
        private fldCheckboxField DSDBM_ALLOW_DUAL_TX_TOGGLE;

        //Required by the Windows Form Designer
        [System.Diagnostics.DebuggerStepThrough()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlUIPreferencesConv));
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this._dualBodyFrame = new UI.fldFrame();
            this.DSDBM_ALLOW_DUAL_TX_TOGGLE = new UI.fldCheckboxField();
            this._addressBookDisplayFrame = new UI.fldFrame();
            this.DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV = new UI.fldCheckboxField();
            this.DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV = new UI.fldCheckboxField();
            this._selectionFrame = new UI.fldFrame();
            this.DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING = new UI.fldCheckboxField();
            this.DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV = new UI.fldCheckboxField();
            this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE = new UI.fldCheckboxField();
            this.fldComboField1 = new UI.fldComboField();
            this.cboDSDBM_CONV_DEFAULT_DIALLING = new UI.fldComboField();
            this.fldStartup = new UI.fldFrame();
            this.fldIdTrackerField1 = new UI.fldIdTrackerField();
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI = new UI.fldIdTrackerField();
            this.fldStart = new UI.fldComboField();
            this.fraDisplay = new UI.fldFrame();
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE = new UI.fldCheckboxField();
            this.chkConvZoneLabelDisplayInIdle = new UI.fldCheckboxField();
            this.DSDBM_CHANNEL_FREED_INDIC = new UI.fldCheckboxField();
            this.chkConvZoneDisplayInIdle = new UI.fldCheckboxField();
            this.DSDBM_CONV_RSSI_DISPLAY_IN_IDLE = new UI.fldCheckboxField();
            this.fraCallQueuing = new UI.fldFrame();
            this.fldComboField2 = new UI.fldComboField();
            this.DSDBM_CALL_QUEUING_AUTO_VIEW = new UI.fldCheckboxField();
            this.fldDSDBM_CALL_QUEUING = new UI.fldComboField();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this._dualBodyFrame.SuspendLayout();
            this._addressBookDisplayFrame.SuspendLayout();
            this._selectionFrame.SuspendLayout();
            this.fldStartup.SuspendLayout();
            this.fraDisplay.SuspendLayout();
            this.fraCallQueuing.SuspendLayout();
            this.SuspendLayout();
            //
            //TabControl1
            //
            this.TabControl1.Controls.Add(this.TabPage1);
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            //
            //TabPage1
            //
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this._dualBodyFrame);
            this.TabPage1.Controls.Add(this._addressBookDisplayFrame);
            this.TabPage1.Controls.Add(this._selectionFrame);
            this.TabPage1.Controls.Add(this.fldStartup);
            this.TabPage1.Controls.Add(this.fraDisplay);
            this.TabPage1.Controls.Add(this.fraCallQueuing);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            //
            //_dualBodyFrame
            //
            this._dualBodyFrame.Controls.Add(this.DSDBM_ALLOW_DUAL_TX_TOGGLE);
            resources.ApplyResources(this._dualBodyFrame, "_dualBodyFrame");
            this._dualBodyFrame.Name = "_dualBodyFrame";
            this._dualBodyFrame.TabStop = false;
            //
            //DSDBM_ALLOW_DUAL_TX_TOGGLE
            //
            this.DSDBM_ALLOW_DUAL_TX_TOGGLE.AllowDrop = true;
            this.DSDBM_ALLOW_DUAL_TX_TOGGLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ALLOW_DUAL_TX_TOGGLE, "DSDBM_ALLOW_DUAL_TX_TOGGLE");
            this.DSDBM_ALLOW_DUAL_TX_TOGGLE.ID = "DSDBM_ALLOW_DUAL_TX_TOGGLE";
            this.DSDBM_ALLOW_DUAL_TX_TOGGLE.LabelWidthFactor = 0.54;
            this.DSDBM_ALLOW_DUAL_TX_TOGGLE.Name = "DSDBM_ALLOW_DUAL_TX_TOGGLE";
            this.DSDBM_ALLOW_DUAL_TX_TOGGLE.Value = 0;
            //
            //_addressBookDisplayFrame
            //
            this._addressBookDisplayFrame.Controls.Add(this.DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV);
            this._addressBookDisplayFrame.Controls.Add(this.DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV);
            resources.ApplyResources(this._addressBookDisplayFrame, "_addressBookDisplayFrame");
            this._addressBookDisplayFrame.Name = "_addressBookDisplayFrame";
            this._addressBookDisplayFrame.TabStop = false;
            //
            //DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV
            //
            this.DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV.AllowDrop = true;
            this.DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV, "DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV");
            this.DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV.ID = "DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV";
            this.DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV.LabelWidthFactor = 0.9;
            this.DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV.Name = "DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV";
            this.DSDBM_ADDRESS_BOOK_DISPLAY_ROLE_CONV.Value = 0;
            //
            //DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV
            //
            this.DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV.AllowDrop = true;
            this.DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV, "DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV");
            this.DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV.ID = "DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV";
            this.DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV.LabelWidthFactor = 0.55;
            this.DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV.Name = "DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV";
            this.DSDBM_ADDRESS_BOOK_DISPLAY_RADIO_ID_CONV.Value = 0;
            //
            //_selectionFrame
            //
            this._selectionFrame.Controls.Add(this.DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING);
            this._selectionFrame.Controls.Add(this.DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV);
            this._selectionFrame.Controls.Add(this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE);
            this._selectionFrame.Controls.Add(this.fldComboField1);
            this._selectionFrame.Controls.Add(this.cboDSDBM_CONV_DEFAULT_DIALLING);
            resources.ApplyResources(this._selectionFrame, "_selectionFrame");
            this._selectionFrame.Name = "_selectionFrame";
            this._selectionFrame.TabStop = false;
            //
            //DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING
            //
            this.DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING.AllowDrop = true;
            this.DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING, "DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING");
            this.DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING.ID = "DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING";
            this.DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING.LabelWidthFactor = 0.55;
            this.DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING.Name = "DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING";
            this.DSDBM_SUPPRESS_SELECTED_TONE_WHILE_SCROLLING.Value = 0;
            //
            //DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV
            //
            this.DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV.AllowDrop = true;
            this.DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV, "DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV");
            this.DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV.ID = "DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV";
            this.DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV.LabelWidthFactor = 0.55;
            this.DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV.Name = "DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV";
            this.DSDBM_AUTO_REPEAT_SCROLL_ACTION_CONV.Value = 0;
            //
            //DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE
            //
            this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.AllowDrop = true;
            this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE, "DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE");
            this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.ID = "DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE";
            this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.LabelWidthFactor = 0.55;
            this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.Name = "DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE";
            this.DSDBM_UI_RETURN_TO_PREVIOUS_CHANNEL_ON_ZONE_CHANGE.Value = 0;
            //
            //fldComboField1
            //
            this.fldComboField1.AllowDrop = true;
            this.fldComboField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField1, "fldComboField1");
            this.fldComboField1.ID = "DSDBM_GROUP_SELECTION_TIMEOUT";
            this.fldComboField1.LabelWidthFactor = 0.550000011920929;
            this.fldComboField1.Name = "fldComboField1";
            //
            //cboDSDBM_CONV_DEFAULT_DIALLING
            //
            this.cboDSDBM_CONV_DEFAULT_DIALLING.AllowDrop = true;
            this.cboDSDBM_CONV_DEFAULT_DIALLING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.cboDSDBM_CONV_DEFAULT_DIALLING, "cboDSDBM_CONV_DEFAULT_DIALLING");
            this.cboDSDBM_CONV_DEFAULT_DIALLING.ID = "DSDBM_CONV_DEFAULT_DIALLING";
            this.cboDSDBM_CONV_DEFAULT_DIALLING.LabelWidthFactor = 0.550000011920929;
            this.cboDSDBM_CONV_DEFAULT_DIALLING.Name = "cboDSDBM_CONV_DEFAULT_DIALLING";
            //
            //fldStartup
            //
            this.fldStartup.Controls.Add(this.fldIdTrackerField1);
            this.fldStartup.Controls.Add(this.DSDBM_STARTUP_CHANNEL_GROUP_UI);
            this.fldStartup.Controls.Add(this.fldStart);
            resources.ApplyResources(this.fldStartup, "fldStartup");
            this.fldStartup.Name = "fldStartup";
            this.fldStartup.TabStop = false;
            //
            //fldIdTrackerField1
            //
            this.fldIdTrackerField1.AllowDrop = true;
            this.fldIdTrackerField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField1, "fldIdTrackerField1");
            this.fldIdTrackerField1.ID = "DSDBM_STARTUP_ZONE_ID";
            this.fldIdTrackerField1.LabelWidthFactor = 0.5600000023841858;
            this.fldIdTrackerField1.Name = "fldIdTrackerField1";
            //
            //DSDBM_STARTUP_CHANNEL_GROUP_UI
            //
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.AllowDrop = true;
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_STARTUP_CHANNEL_GROUP_UI, "DSDBM_STARTUP_CHANNEL_GROUP_UI");
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.ID = "DSDBM_STARTUP_CHANNEL_GROUP_UI";
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.LabelWidthFactor = 0.5600000023841858;
            this.DSDBM_STARTUP_CHANNEL_GROUP_UI.Name = "DSDBM_STARTUP_CHANNEL_GROUP_UI";
            //
            //fldStart
            //
            this.fldStart.AllowDrop = true;
            this.fldStart.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldStart, "fldStart");
            this.fldStart.ID = "DSDBM_STARTUP_ON_CHANNEL_OR_GROUP";
            this.fldStart.LabelWidthFactor = 0.5600000023841858;
            this.fldStart.Name = "fldStart";
            //
            //fraDisplay
            //
            this.fraDisplay.Controls.Add(this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE);
            this.fraDisplay.Controls.Add(this.chkConvZoneLabelDisplayInIdle);
            this.fraDisplay.Controls.Add(this.DSDBM_CHANNEL_FREED_INDIC);
            this.fraDisplay.Controls.Add(this.chkConvZoneDisplayInIdle);
            this.fraDisplay.Controls.Add(this.DSDBM_CONV_RSSI_DISPLAY_IN_IDLE);
            resources.ApplyResources(this.fraDisplay, "fraDisplay");
            this.fraDisplay.Name = "fraDisplay";
            this.fraDisplay.TabStop = false;
            //
            //DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE
            //
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.AllowDrop = true;
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE, "DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE");
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.ID = "DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE";
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.LabelWidthFactor = 0.9;
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.Name = "DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE";
            this.DSDBM_CHANNEL_GROUP_NUMBER_DISPLAY_IN_IDLE.Value = 0;
            //
            //chkConvZoneLabelDisplayInIdle
            //
            this.chkConvZoneLabelDisplayInIdle.AllowDrop = true;
            this.chkConvZoneLabelDisplayInIdle.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkConvZoneLabelDisplayInIdle, "chkConvZoneLabelDisplayInIdle");
            this.chkConvZoneLabelDisplayInIdle.ID = "DSDBM_CONV_ZONE_LABEL_DISPLAY_IN_IDLE";
            this.chkConvZoneLabelDisplayInIdle.LabelWidthFactor = 0.9;
            this.chkConvZoneLabelDisplayInIdle.Name = "chkConvZoneLabelDisplayInIdle";
            this.chkConvZoneLabelDisplayInIdle.Value = 0;
            //
            //DSDBM_CHANNEL_FREED_INDIC
            //
            this.DSDBM_CHANNEL_FREED_INDIC.AllowDrop = true;
            this.DSDBM_CHANNEL_FREED_INDIC.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHANNEL_FREED_INDIC, "DSDBM_CHANNEL_FREED_INDIC");
            this.DSDBM_CHANNEL_FREED_INDIC.ID = "DSDBM_CHANNEL_FREED_INDIC";
            this.DSDBM_CHANNEL_FREED_INDIC.LabelWidthFactor = 0.9;
            this.DSDBM_CHANNEL_FREED_INDIC.Name = "DSDBM_CHANNEL_FREED_INDIC";
            this.DSDBM_CHANNEL_FREED_INDIC.Value = 0;
            //
            //chkConvZoneDisplayInIdle
            //
            this.chkConvZoneDisplayInIdle.AllowDrop = true;
            this.chkConvZoneDisplayInIdle.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.chkConvZoneDisplayInIdle, "chkConvZoneDisplayInIdle");
            this.chkConvZoneDisplayInIdle.ID = "DSDBM_CONV_ZONE_ICON_DISPLAY_IN_IDLE";
            this.chkConvZoneDisplayInIdle.LabelWidthFactor = 0.9;
            this.chkConvZoneDisplayInIdle.Name = "chkConvZoneDisplayInIdle";
            this.chkConvZoneDisplayInIdle.Value = 0;
            //
            //DSDBM_CONV_RSSI_DISPLAY_IN_IDLE
            //
            this.DSDBM_CONV_RSSI_DISPLAY_IN_IDLE.AllowDrop = true;
            this.DSDBM_CONV_RSSI_DISPLAY_IN_IDLE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CONV_RSSI_DISPLAY_IN_IDLE, "DSDBM_CONV_RSSI_DISPLAY_IN_IDLE");
            this.DSDBM_CONV_RSSI_DISPLAY_IN_IDLE.ID = "DSDBM_CONV_RSSI_DISPLAY_IN_IDLE";
            this.DSDBM_CONV_RSSI_DISPLAY_IN_IDLE.LabelWidthFactor = 0.9;
            this.DSDBM_CONV_RSSI_DISPLAY_IN_IDLE.Name = "DSDBM_CONV_RSSI_DISPLAY_IN_IDLE";
            this.DSDBM_CONV_RSSI_DISPLAY_IN_IDLE.Value = 0;
            //
            //fraCallQueuing
            //
            this.fraCallQueuing.Controls.Add(this.fldComboField2);
            this.fraCallQueuing.Controls.Add(this.DSDBM_CALL_QUEUING_AUTO_VIEW);
            this.fraCallQueuing.Controls.Add(this.fldDSDBM_CALL_QUEUING);
            resources.ApplyResources(this.fraCallQueuing, "fraCallQueuing");
            this.fraCallQueuing.Name = "fraCallQueuing";
            this.fraCallQueuing.TabStop = false;
            //
            //fldComboField2
            //
            this.fldComboField2.AllowDrop = true;
            this.fldComboField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField2, "fldComboField2");
            this.fldComboField2.ID = "DSDBM_CALL_QUEUING_PTT_ACTION";
            this.fldComboField2.LabelWidthFactor = 0.5600000023841858;
            this.fldComboField2.Name = "fldComboField2";
            //
            //DSDBM_CALL_QUEUING_AUTO_VIEW
            //
            this.DSDBM_CALL_QUEUING_AUTO_VIEW.AllowDrop = true;
            this.DSDBM_CALL_QUEUING_AUTO_VIEW.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CALL_QUEUING_AUTO_VIEW, "DSDBM_CALL_QUEUING_AUTO_VIEW");
            this.DSDBM_CALL_QUEUING_AUTO_VIEW.ID = "DSDBM_CALL_QUEUING_AUTO_VIEW";
            this.DSDBM_CALL_QUEUING_AUTO_VIEW.LabelWidthFactor = 0.56;
            this.DSDBM_CALL_QUEUING_AUTO_VIEW.Name = "DSDBM_CALL_QUEUING_AUTO_VIEW";
            this.DSDBM_CALL_QUEUING_AUTO_VIEW.Value = 0;
            //
            //fldDSDBM_CALL_QUEUING
            //
            this.fldDSDBM_CALL_QUEUING.AllowDrop = true;
            this.fldDSDBM_CALL_QUEUING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldDSDBM_CALL_QUEUING, "fldDSDBM_CALL_QUEUING");
            this.fldDSDBM_CALL_QUEUING.ID = "DSDBM_CALL_QUEUING";
            this.fldDSDBM_CALL_QUEUING.LabelWidthFactor = 0.5600000023841858;
            this.fldDSDBM_CALL_QUEUING.Name = "fldDSDBM_CALL_QUEUING";
            //
            //usrctlUIPreferencesConv
            //
            this.Controls.Add(this.TabControl1);
            this.Name = "usrctlUIPreferencesConv";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this._dualBodyFrame.ResumeLayout(false);
            this._addressBookDisplayFrame.ResumeLayout(false);
            this._selectionFrame.ResumeLayout(false);
            this.fldStartup.ResumeLayout(false);
            this.fraDisplay.ResumeLayout(false);
            this.fraCallQueuing.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
#pragma warning restore CS1591
}
