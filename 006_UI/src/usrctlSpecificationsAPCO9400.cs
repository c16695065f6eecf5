/*
 * Builds a WinForms specification page of labelled field controls, each given an ID string,
 * grouped into frames. The constructor builds the layout through InitializeComponent, then,
 * outside the designer, reads the current tier type and removes frames that tier does not use. A
 * portable tier loses the multi-torso and technician access PIN frames, and a tier that is not
 * multiband loses the enabled bands frame. Dispose releases the designer's component container
 * before the base control.
 */
using Garteno.Utilities;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Garteno.Utilities.Full;
namespace UI
{
    /// <summary>
    /// Every control is built in InitializeComponent, and the only logic at run time is which
    /// frames the constructor keeps.
    /// </summary>
    internal class usrctlSpecificationsAPCO9400 : XPAUserControlBase
    {
        #region Component Designer generated code

        /// <summary>
        /// Required by Visual Studio Designer
        /// </summary>
        private System.ComponentModel.IContainer components;

        private fldFrame _radioConfigFrame;
        private fldComboField fldComboField2;
        private fldCheckboxField DSDBM_ENABLE_110W_BOOSTER;
        private fldIdTrackerField DSDBM_SPECS_RADIO_LANGUAGE;
        private fldFrame _radioInfoFrame;
        private fldTextField DSDBM_CHASSIS_SERIAL_NUMBER;
        private fldFrame _multiTorsoFrame;
        private fldCheckboxField DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS;
        private fldTextField DSDBM_SPECS_TORSO_NAME;
        private fldCheckboxField DSDBM_SPECS_PRIMARY_RADIO_BODY;
        private fldCheckboxField DSDBM_ENHANCED_TERMINAL;
        private fldTextField DSDBM_SPECS_CUSTOMER_INFORMATION;
        private fldCheckboxField DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING;
        private fldCheckboxField DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED;
        private fldComboField FldComboField1;
        private fldComboField DSDBM_SPECS_RADIO_MODEL_TYPE;
        private fldFrame _inhibitFrame;
        private System.Windows.Forms.FlowLayoutPanel _mainFlow;
        private fldFrame _enabledBandsFrame;
        /// <summary>
        /// Sits inside _enabledBandsFrame, so it stays on screen only for multiband tiers.
        /// </summary>
        private GlobalUI.EnabledBandsGrid _enabledBandsGrid;
        private fldTextField DSDBM_SPECS_VIRTUAL_BAND_RANGE;
        private fldFrame _technicianAccessPinFrame;
        private fldCheckboxField DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING;
        /// <summary>
        /// Holds the four technician access PIN combo fields inside _technicianAccessPinFrame.
        /// </summary>
        private Panel FramePin;
        private fldComboField DSDBM_TECHNICIAN_ACCESS_PIN4;
        private fldComboField DSDBM_TECHNICIAN_ACCESS_PIN3;
        private fldComboField DSDBM_TECHNICIAN_ACCESS_PIN2;
        private fldComboField DSDBM_TECHNICIAN_ACCESS_PIN1;

        public usrctlSpecificationsAPCO9400()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();

            // In the designer, every frame stays in place and ProjectGlobals is never read.
            if (this.IsInDesignMode())
            {
                return;
            }

            var tierType = ProjectGlobals.TransformerInterface.TierType;
            if (XpaCore.TierTypeProperties.IsPortable(tierType))
            {
                // Each frame is removed from its own parent: _multiTorsoFrame belongs to
                // _mainFlow, while _technicianAccessPinFrame is a direct child of this control.
                _mainFlow.Controls.Remove(_multiTorsoFrame);
                this.Controls.Remove(_technicianAccessPinFrame);
            }

            // This check does not depend on the portable check above, so a portable tier that is
            // not multiband loses all three frames.
            if (!XpaCore.TierTypeProperties.IsMultiband(tierType))
            {
                // Remove the multiband enabled bands frame.
                this.Controls.Remove(_enabledBandsFrame);
            }
        }

        //UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
            }
            finally
            {
                // Runs in finally, so the base control is disposed even if components.Dispose
                // throws.
                base.Dispose(disposing);
            }
        }

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
        [DebuggerStepThrough()]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlSpecificationsAPCO9400));
            _radioConfigFrame = new fldFrame();
            fldComboField2 = new fldComboField();
            DSDBM_ENABLE_110W_BOOSTER = new fldCheckboxField();
            DSDBM_SPECS_RADIO_LANGUAGE = new fldIdTrackerField();
            DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING = new fldCheckboxField();
            DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED = new fldCheckboxField();
            _radioInfoFrame = new fldFrame();
            DSDBM_SPECS_VIRTUAL_BAND_RANGE = new fldTextField();
            DSDBM_SPECS_TORSO_NAME = new fldTextField();
            DSDBM_SPECS_RADIO_MODEL_TYPE = new fldComboField();
            FldComboField1 = new fldComboField();
            DSDBM_SPECS_CUSTOMER_INFORMATION = new fldTextField();
            DSDBM_ENHANCED_TERMINAL = new fldCheckboxField();
            DSDBM_CHASSIS_SERIAL_NUMBER = new fldTextField();
            _multiTorsoFrame = new fldFrame();
            DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS = new fldCheckboxField();
            DSDBM_SPECS_PRIMARY_RADIO_BODY = new fldCheckboxField();
            _inhibitFrame = new fldFrame();
            _mainFlow = new System.Windows.Forms.FlowLayoutPanel();
            _enabledBandsFrame = new fldFrame();
            _enabledBandsGrid = new GlobalUI.EnabledBandsGrid();
            _technicianAccessPinFrame = new fldFrame();
            DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING = new fldCheckboxField();
            FramePin = new System.Windows.Forms.Panel();
            DSDBM_TECHNICIAN_ACCESS_PIN4 = new fldComboField();
            DSDBM_TECHNICIAN_ACCESS_PIN3 = new fldComboField();
            DSDBM_TECHNICIAN_ACCESS_PIN2 = new fldComboField();
            DSDBM_TECHNICIAN_ACCESS_PIN1 = new fldComboField();
            _radioConfigFrame.SuspendLayout();
            _radioInfoFrame.SuspendLayout();
            _multiTorsoFrame.SuspendLayout();
            _inhibitFrame.SuspendLayout();
            _mainFlow.SuspendLayout();
            _enabledBandsFrame.SuspendLayout();
            _technicianAccessPinFrame.SuspendLayout();
            FramePin.SuspendLayout();
            SuspendLayout();
            // 
            // _radioConfigFrame
            // 
            _radioConfigFrame.Controls.Add(fldComboField2);
            _radioConfigFrame.Controls.Add(DSDBM_ENABLE_110W_BOOSTER);
            _radioConfigFrame.Controls.Add(DSDBM_SPECS_RADIO_LANGUAGE);
            resources.ApplyResources(_radioConfigFrame, "_radioConfigFrame");
            _radioConfigFrame.Name = "_radioConfigFrame";
            _radioConfigFrame.TabStop = false;
            // 
            // fldComboField2
            // 
            fldComboField2.AllowDrop = true;
            fldComboField2.AutoValidate = AutoValidate.Disable;
            fldComboField2.BackColor = SystemColors.Control;
            resources.ApplyResources(fldComboField2, "fldComboField2");
            fldComboField2.ID = "DSDBM_GLOBAL_STANDARDS_COMPLIANCE";
            fldComboField2.LabelWidthFactor = 0.5D;
            fldComboField2.Name = "fldComboField2";
            // 
            // DSDBM_ENABLE_110W_BOOSTER
            // 
            DSDBM_ENABLE_110W_BOOSTER.AllowDrop = true;
            DSDBM_ENABLE_110W_BOOSTER.AutoValidate = AutoValidate.Disable;
            DSDBM_ENABLE_110W_BOOSTER.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_ENABLE_110W_BOOSTER, "DSDBM_ENABLE_110W_BOOSTER");
            DSDBM_ENABLE_110W_BOOSTER.ID = "DSDBM_ENABLE_110W_BOOSTER";
            DSDBM_ENABLE_110W_BOOSTER.LabelWidthFactor = 0.48D;
            DSDBM_ENABLE_110W_BOOSTER.Name = "DSDBM_ENABLE_110W_BOOSTER";
            DSDBM_ENABLE_110W_BOOSTER.Value = 0;
            // 
            // DSDBM_SPECS_RADIO_LANGUAGE
            // 
            DSDBM_SPECS_RADIO_LANGUAGE.AllowDrop = true;
            DSDBM_SPECS_RADIO_LANGUAGE.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_SPECS_RADIO_LANGUAGE, "DSDBM_SPECS_RADIO_LANGUAGE");
            DSDBM_SPECS_RADIO_LANGUAGE.ID = "DSDBM_SPECS_RADIO_LANGUAGE";
            DSDBM_SPECS_RADIO_LANGUAGE.LabelWidthFactor = 0.5D;
            DSDBM_SPECS_RADIO_LANGUAGE.Name = "DSDBM_SPECS_RADIO_LANGUAGE";
            // 
            // DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING
            // 
            DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.AllowDrop = true;
            DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.AutoValidate = AutoValidate.Disable;
            DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING, "DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING");
            DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.ID = "DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING";
            DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.LabelWidthFactor = 0.5D;
            DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.Name = "DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING";
            DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING.Value = 0;
            // 
            // DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED
            // 
            DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.AllowDrop = true;
            DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.AutoValidate = AutoValidate.Disable;
            DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED, "DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED");
            DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.ID = "DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED";
            DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.LabelWidthFactor = 0.5D;
            DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.Name = "DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED";
            DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED.Value = 0;
            // 
            // _radioInfoFrame
            // 
            _radioInfoFrame.Controls.Add(DSDBM_SPECS_VIRTUAL_BAND_RANGE);
            _radioInfoFrame.Controls.Add(DSDBM_SPECS_TORSO_NAME);
            _radioInfoFrame.Controls.Add(DSDBM_SPECS_RADIO_MODEL_TYPE);
            _radioInfoFrame.Controls.Add(FldComboField1);
            _radioInfoFrame.Controls.Add(DSDBM_SPECS_CUSTOMER_INFORMATION);
            _radioInfoFrame.Controls.Add(DSDBM_ENHANCED_TERMINAL);
            _radioInfoFrame.Controls.Add(DSDBM_CHASSIS_SERIAL_NUMBER);
            resources.ApplyResources(_radioInfoFrame, "_radioInfoFrame");
            _radioInfoFrame.Name = "_radioInfoFrame";
            _radioInfoFrame.TabStop = false;
            // 
            // DSDBM_SPECS_VIRTUAL_BAND_RANGE
            // 
            DSDBM_SPECS_VIRTUAL_BAND_RANGE.ID = "DSDBM_SPECS_VIRTUAL_BAND_RANGE";
            DSDBM_SPECS_VIRTUAL_BAND_RANGE.LabelWidthFactor = 0.01D;
            resources.ApplyResources(DSDBM_SPECS_VIRTUAL_BAND_RANGE, "DSDBM_SPECS_VIRTUAL_BAND_RANGE");
            DSDBM_SPECS_VIRTUAL_BAND_RANGE.Name = "DSDBM_SPECS_VIRTUAL_BAND_RANGE";
            DSDBM_SPECS_VIRTUAL_BAND_RANGE.ReadOnly = true;
            // 
            // DSDBM_SPECS_TORSO_NAME
            // 
            DSDBM_SPECS_TORSO_NAME.AutoValidate = AutoValidate.EnableAllowFocusChange;
            DSDBM_SPECS_TORSO_NAME.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_SPECS_TORSO_NAME, "DSDBM_SPECS_TORSO_NAME");
            DSDBM_SPECS_TORSO_NAME.ID = "DSDBM_SPECS_TORSO_NAME";
            DSDBM_SPECS_TORSO_NAME.LabelWidthFactor = 0.5D;
            DSDBM_SPECS_TORSO_NAME.Name = "DSDBM_SPECS_TORSO_NAME";
            DSDBM_SPECS_TORSO_NAME.ReadOnly = false;
            // 
            // DSDBM_SPECS_RADIO_MODEL_TYPE
            // 
            DSDBM_SPECS_RADIO_MODEL_TYPE.AllowDrop = true;
            DSDBM_SPECS_RADIO_MODEL_TYPE.AutoValidate = AutoValidate.Disable;
            DSDBM_SPECS_RADIO_MODEL_TYPE.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_SPECS_RADIO_MODEL_TYPE, "DSDBM_SPECS_RADIO_MODEL_TYPE");
            DSDBM_SPECS_RADIO_MODEL_TYPE.ID = "DSDBM_SPECS_RADIO_MODEL_TYPE";
            DSDBM_SPECS_RADIO_MODEL_TYPE.LabelWidthFactor = 0.5D;
            DSDBM_SPECS_RADIO_MODEL_TYPE.Name = "DSDBM_SPECS_RADIO_MODEL_TYPE";
            // 
            // FldComboField1
            // 
            FldComboField1.AllowDrop = true;
            FldComboField1.AutoValidate = AutoValidate.Disable;
            FldComboField1.BackColor = SystemColors.Control;
            resources.ApplyResources(FldComboField1, "FldComboField1");
            FldComboField1.ID = "Band_t9k";
            FldComboField1.LabelWidthFactor = 0.699999988079071D;
            FldComboField1.Name = "FldComboField1";
            // 
            // DSDBM_SPECS_CUSTOMER_INFORMATION
            // 
            DSDBM_SPECS_CUSTOMER_INFORMATION.AutoValidate = AutoValidate.EnableAllowFocusChange;
            DSDBM_SPECS_CUSTOMER_INFORMATION.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_SPECS_CUSTOMER_INFORMATION, "DSDBM_SPECS_CUSTOMER_INFORMATION");
            DSDBM_SPECS_CUSTOMER_INFORMATION.ID = "DSDBM_SPECS_CUSTOMER_INFORMATION";
            DSDBM_SPECS_CUSTOMER_INFORMATION.LabelWidthFactor = 0.5D;
            DSDBM_SPECS_CUSTOMER_INFORMATION.Name = "DSDBM_SPECS_CUSTOMER_INFORMATION";
            DSDBM_SPECS_CUSTOMER_INFORMATION.ReadOnly = false;
            // 
            // DSDBM_ENHANCED_TERMINAL
            // 
            DSDBM_ENHANCED_TERMINAL.AllowDrop = true;
            DSDBM_ENHANCED_TERMINAL.AutoValidate = AutoValidate.Disable;
            DSDBM_ENHANCED_TERMINAL.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_ENHANCED_TERMINAL, "DSDBM_ENHANCED_TERMINAL");
            DSDBM_ENHANCED_TERMINAL.ID = "DSDBM_ENHANCED_TERMINAL";
            DSDBM_ENHANCED_TERMINAL.LabelWidthFactor = 0.5D;
            DSDBM_ENHANCED_TERMINAL.Name = "DSDBM_ENHANCED_TERMINAL";
            DSDBM_ENHANCED_TERMINAL.Value = 0;
            // 
            // DSDBM_CHASSIS_SERIAL_NUMBER
            // 
            DSDBM_CHASSIS_SERIAL_NUMBER.AutoValidate = AutoValidate.EnableAllowFocusChange;
            DSDBM_CHASSIS_SERIAL_NUMBER.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_CHASSIS_SERIAL_NUMBER, "DSDBM_CHASSIS_SERIAL_NUMBER");
            DSDBM_CHASSIS_SERIAL_NUMBER.ID = "DSDBM_CHASSIS_SERIAL_NUMBER";
            DSDBM_CHASSIS_SERIAL_NUMBER.LabelWidthFactor = 0.5D;
            DSDBM_CHASSIS_SERIAL_NUMBER.Name = "DSDBM_CHASSIS_SERIAL_NUMBER";
            DSDBM_CHASSIS_SERIAL_NUMBER.ReadOnly = false;
            // 
            // _multiTorsoFrame
            // 
            _multiTorsoFrame.Controls.Add(DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS);
            _multiTorsoFrame.Controls.Add(DSDBM_SPECS_PRIMARY_RADIO_BODY);
            resources.ApplyResources(_multiTorsoFrame, "_multiTorsoFrame");
            _multiTorsoFrame.Name = "_multiTorsoFrame";
            _multiTorsoFrame.TabStop = false;
            // 
            // DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS
            // 
            DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.AllowDrop = true;
            DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.AutoValidate = AutoValidate.Disable;
            DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS, "DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS");
            DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.ID = "DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS";
            DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.LabelWidthFactor = 0.5D;
            DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.Name = "DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS";
            DSDBM_SPECS_PERMIT_REPEATER_OPERATIONS.Value = 0;
            // 
            // DSDBM_SPECS_PRIMARY_RADIO_BODY
            // 
            DSDBM_SPECS_PRIMARY_RADIO_BODY.AllowDrop = true;
            DSDBM_SPECS_PRIMARY_RADIO_BODY.AutoValidate = AutoValidate.Disable;
            DSDBM_SPECS_PRIMARY_RADIO_BODY.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_SPECS_PRIMARY_RADIO_BODY, "DSDBM_SPECS_PRIMARY_RADIO_BODY");
            DSDBM_SPECS_PRIMARY_RADIO_BODY.ID = "DSDBM_SPECS_PRIMARY_RADIO_BODY";
            DSDBM_SPECS_PRIMARY_RADIO_BODY.LabelWidthFactor = 0.5D;
            DSDBM_SPECS_PRIMARY_RADIO_BODY.Name = "DSDBM_SPECS_PRIMARY_RADIO_BODY";
            DSDBM_SPECS_PRIMARY_RADIO_BODY.Value = 0;
            // 
            // _inhibitFrame
            // 
            _inhibitFrame.Controls.Add(DSDBM_SPECS_ALLOW_PROG_MODE_WHEN_INHIBITED);
            _inhibitFrame.Controls.Add(DSDBM_SPECS_ALLOW_UNINHIBIT_VIA_PROGRAMMING);
            resources.ApplyResources(_inhibitFrame, "_inhibitFrame");
            _inhibitFrame.Name = "_inhibitFrame";
            _inhibitFrame.TabStop = false;
            // 
            // _mainFlow
            // 
            _mainFlow.Controls.Add(_radioInfoFrame);
            _mainFlow.Controls.Add(_multiTorsoFrame);
            _mainFlow.Controls.Add(_radioConfigFrame);
            _mainFlow.Controls.Add(_inhibitFrame);
            resources.ApplyResources(_mainFlow, "_mainFlow");
            _mainFlow.Name = "_mainFlow";
            // 
            // _enabledBandsFrame
            // 
            _enabledBandsFrame.Controls.Add(_enabledBandsGrid);
            resources.ApplyResources(_enabledBandsFrame, "_enabledBandsFrame");
            _enabledBandsFrame.Name = "_enabledBandsFrame";
            _enabledBandsFrame.TabStop = false;
            // 
            // _enabledBandsGrid
            // 
            resources.ApplyResources(_enabledBandsGrid, "_enabledBandsGrid");
            _enabledBandsGrid.Name = "_enabledBandsGrid";
            // 
            // _technicianAccessPinFrame
            // 
            _technicianAccessPinFrame.Controls.Add(DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING);
            _technicianAccessPinFrame.Controls.Add(FramePin);
            resources.ApplyResources(_technicianAccessPinFrame, "_technicianAccessPinFrame");
            _technicianAccessPinFrame.Name = "_technicianAccessPinFrame";
            _technicianAccessPinFrame.TabStop = false;
            // 
            // DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING
            // 
            DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.AllowDrop = true;
            DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING, "DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING");
            DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.ID = "DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING";
            DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.LabelWidthFactor = 0.61D;
            DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.Name = "DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING";
            DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.Value = 0;
            // 
            // FramePin
            // 
            FramePin.BackColor = SystemColors.Control;
            FramePin.Controls.Add(DSDBM_TECHNICIAN_ACCESS_PIN4);
            FramePin.Controls.Add(DSDBM_TECHNICIAN_ACCESS_PIN3);
            FramePin.Controls.Add(DSDBM_TECHNICIAN_ACCESS_PIN2);
            FramePin.Controls.Add(DSDBM_TECHNICIAN_ACCESS_PIN1);
            resources.ApplyResources(FramePin, "FramePin");
            FramePin.Name = "FramePin";
            // 
            // DSDBM_TECHNICIAN_ACCESS_PIN4
            // 
            DSDBM_TECHNICIAN_ACCESS_PIN4.AllowDrop = true;
            DSDBM_TECHNICIAN_ACCESS_PIN4.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_TECHNICIAN_ACCESS_PIN4, "DSDBM_TECHNICIAN_ACCESS_PIN4");
            DSDBM_TECHNICIAN_ACCESS_PIN4.ID = "DSDBM_TECHNICIAN_ACCESS_PIN4";
            DSDBM_TECHNICIAN_ACCESS_PIN4.LabelWidthFactor = 0.014999999664723873D;
            DSDBM_TECHNICIAN_ACCESS_PIN4.Name = "DSDBM_TECHNICIAN_ACCESS_PIN4";
            DSDBM_TECHNICIAN_ACCESS_PIN4.Tag = "fixed";
            // 
            // DSDBM_TECHNICIAN_ACCESS_PIN3
            // 
            DSDBM_TECHNICIAN_ACCESS_PIN3.AllowDrop = true;
            DSDBM_TECHNICIAN_ACCESS_PIN3.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_TECHNICIAN_ACCESS_PIN3, "DSDBM_TECHNICIAN_ACCESS_PIN3");
            DSDBM_TECHNICIAN_ACCESS_PIN3.ID = "DSDBM_TECHNICIAN_ACCESS_PIN3";
            DSDBM_TECHNICIAN_ACCESS_PIN3.LabelWidthFactor = 0.014999999664723873D;
            DSDBM_TECHNICIAN_ACCESS_PIN3.Name = "DSDBM_TECHNICIAN_ACCESS_PIN3";
            DSDBM_TECHNICIAN_ACCESS_PIN3.Tag = "fixed";
            // 
            // DSDBM_TECHNICIAN_ACCESS_PIN2
            // 
            DSDBM_TECHNICIAN_ACCESS_PIN2.AllowDrop = true;
            DSDBM_TECHNICIAN_ACCESS_PIN2.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_TECHNICIAN_ACCESS_PIN2, "DSDBM_TECHNICIAN_ACCESS_PIN2");
            DSDBM_TECHNICIAN_ACCESS_PIN2.ID = "DSDBM_TECHNICIAN_ACCESS_PIN2";
            DSDBM_TECHNICIAN_ACCESS_PIN2.LabelWidthFactor = 0.014999999664723873D;
            DSDBM_TECHNICIAN_ACCESS_PIN2.Name = "DSDBM_TECHNICIAN_ACCESS_PIN2";
            DSDBM_TECHNICIAN_ACCESS_PIN2.Tag = "fixed";
            // 
            // DSDBM_TECHNICIAN_ACCESS_PIN1
            // 
            DSDBM_TECHNICIAN_ACCESS_PIN1.AllowDrop = true;
            DSDBM_TECHNICIAN_ACCESS_PIN1.BackColor = SystemColors.Control;
            resources.ApplyResources(DSDBM_TECHNICIAN_ACCESS_PIN1, "DSDBM_TECHNICIAN_ACCESS_PIN1");
            DSDBM_TECHNICIAN_ACCESS_PIN1.ID = "DSDBM_TECHNICIAN_ACCESS_PIN1";
            DSDBM_TECHNICIAN_ACCESS_PIN1.LabelWidthFactor = 0.6800000071525574D;
            DSDBM_TECHNICIAN_ACCESS_PIN1.Name = "DSDBM_TECHNICIAN_ACCESS_PIN1";
            DSDBM_TECHNICIAN_ACCESS_PIN1.Tag = "fixed";
            // 
            // usrctl_specificationsAPCO9400
            // 
            Controls.Add(_enabledBandsFrame);
            Controls.Add(_mainFlow);
            Controls.Add(_technicianAccessPinFrame);
            Name = "usrctlSpecificationsAPCO9400";
            resources.ApplyResources(this, "$this");
            Controls.SetChildIndex(_technicianAccessPinFrame, 0);
            Controls.SetChildIndex(_mainFlow, 0);
            Controls.SetChildIndex(_enabledBandsFrame, 0);
            _radioConfigFrame.ResumeLayout(false);
            _radioInfoFrame.ResumeLayout(false);
            _multiTorsoFrame.ResumeLayout(false);
            _inhibitFrame.ResumeLayout(false);
            _mainFlow.ResumeLayout(false);
            _enabledBandsFrame.ResumeLayout(false);
            _technicianAccessPinFrame.ResumeLayout(false);
            FramePin.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion Component Designer generated code
    }
}
