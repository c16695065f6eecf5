using Garteno.Utilities;
using XpaCore;
using Garteno.Utilities.Full;

namespace UI
{
	internal class usrctlSpecificationsDmr : XPAUserControlBase
	{
	
		private System.ComponentModel.IContainer components;
		private fldFrame _multiTorsoFrame;
		private fldTextField DSDBM_SPECS_TORSO_NAME;
		private fldFrame _radioConfigInfoFrame;
		private fldFrame _radioInfoFrame;
		private fldTextField DSDBM_SPECS_CUSTOMER_INFORMATION;
		private fldComboField FldComboField1;
		private fldTextField DSDBM_CHASSIS_SERIAL_NUMBER;
		private fldFrame _technicianAccessPinFrame;
		private fldCheckboxField DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING;
		private System.Windows.Forms.Panel FramePin;
		private fldComboField DSDBM_TECHNICIAN_ACCESS_PIN4;
		private fldComboField DSDBM_TECHNICIAN_ACCESS_PIN3;
		private fldComboField DSDBM_TECHNICIAN_ACCESS_PIN2;
		private fldComboField DSDBM_TECHNICIAN_ACCESS_PIN1;
		private fldIdTrackerField DSDBM_SPECS_RADIO_LANGUAGE;
		private fldComboField DSDBM_SPECS_RADIO_MODEL_TYPE;
		private fldComboField fldComboField2;
		private fldCheckboxField DSDBM_SPECS_PRIMARY_RADIO_BODY;
		private System.Windows.Forms.FlowLayoutPanel _mainFlow;
		private fldFrame _enabledBandsFrame;
		private UI.GlobalUI.EnabledBandsGrid enabledBandsGrid1;
		private fldTextField DSDBM_SPECS_VIRTUAL_BAND_RANGE;

		public usrctlSpecificationsDmr() : base()
		{

			//This call is required by the Windows.Forms Designer.
			InitializeComponent();

			if (ControlExtensions.IsInDesignMode(this))
			{
			    return;
			}

			var tier = ProjectGlobals.TransformerInterface.TierType;
			if (TierTypeProperties.IsPortable(tier))
			{
				_mainFlow.Controls.Remove(_multiTorsoFrame);
			}
			if (!TierTypeProperties.IsMultiband(tier))
			{
				Controls.Remove(_enabledBandsFrame);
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
				base.Dispose(disposing);
			}
		}
	
		//Required by the Windows Form Designer
		[System.Diagnostics.DebuggerStepThrough()]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlSpecificationsDmr));
            this._multiTorsoFrame = new UI.fldFrame();
            this.DSDBM_SPECS_PRIMARY_RADIO_BODY = new UI.fldCheckboxField();
            this.DSDBM_SPECS_TORSO_NAME = new UI.fldTextField();
            this._radioConfigInfoFrame = new UI.fldFrame();
            this.fldComboField2 = new UI.fldComboField();
            this.DSDBM_SPECS_RADIO_LANGUAGE = new UI.fldIdTrackerField();
            this._radioInfoFrame = new UI.fldFrame();
            this.DSDBM_SPECS_VIRTUAL_BAND_RANGE = new UI.fldTextField();
            this.FldComboField1 = new UI.fldComboField();
            this.DSDBM_SPECS_RADIO_MODEL_TYPE = new UI.fldComboField();
            this.DSDBM_SPECS_CUSTOMER_INFORMATION = new UI.fldTextField();
            this.DSDBM_CHASSIS_SERIAL_NUMBER = new UI.fldTextField();
            this._technicianAccessPinFrame = new UI.fldFrame();
            this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING = new UI.fldCheckboxField();
            this.FramePin = new System.Windows.Forms.Panel();
            this.DSDBM_TECHNICIAN_ACCESS_PIN4 = new UI.fldComboField();
            this.DSDBM_TECHNICIAN_ACCESS_PIN3 = new UI.fldComboField();
            this.DSDBM_TECHNICIAN_ACCESS_PIN2 = new UI.fldComboField();
            this.DSDBM_TECHNICIAN_ACCESS_PIN1 = new UI.fldComboField();
            this._mainFlow = new System.Windows.Forms.FlowLayoutPanel();
            this._enabledBandsFrame = new UI.fldFrame();
            this.enabledBandsGrid1 = new UI.GlobalUI.EnabledBandsGrid();
            this._multiTorsoFrame.SuspendLayout();
            this._radioConfigInfoFrame.SuspendLayout();
            this._radioInfoFrame.SuspendLayout();
            this._technicianAccessPinFrame.SuspendLayout();
            this.FramePin.SuspendLayout();
            this._mainFlow.SuspendLayout();
            this._enabledBandsFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // _multiTorsoFrame
            // 
            this._multiTorsoFrame.Controls.Add(this.DSDBM_SPECS_PRIMARY_RADIO_BODY);
            resources.ApplyResources(this._multiTorsoFrame, "_multiTorsoFrame");
            this._multiTorsoFrame.Name = "_multiTorsoFrame";
            this._multiTorsoFrame.TabStop = false;
            // 
            // DSDBM_SPECS_PRIMARY_RADIO_BODY
            // 
            this.DSDBM_SPECS_PRIMARY_RADIO_BODY.AllowDrop = true;
            this.DSDBM_SPECS_PRIMARY_RADIO_BODY.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.DSDBM_SPECS_PRIMARY_RADIO_BODY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_SPECS_PRIMARY_RADIO_BODY, "DSDBM_SPECS_PRIMARY_RADIO_BODY");
            this.DSDBM_SPECS_PRIMARY_RADIO_BODY.ID = "DSDBM_SPECS_PRIMARY_RADIO_BODY";
            this.DSDBM_SPECS_PRIMARY_RADIO_BODY.LabelWidthFactor = 0.5D;
            this.DSDBM_SPECS_PRIMARY_RADIO_BODY.Name = "DSDBM_SPECS_PRIMARY_RADIO_BODY";
            this.DSDBM_SPECS_PRIMARY_RADIO_BODY.Value = 0;
            // 
            // DSDBM_SPECS_TORSO_NAME
            // 
            this.DSDBM_SPECS_TORSO_NAME.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_SPECS_TORSO_NAME.ID = "DSDBM_SPECS_TORSO_NAME";
            this.DSDBM_SPECS_TORSO_NAME.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_SPECS_TORSO_NAME, "DSDBM_SPECS_TORSO_NAME");
            this.DSDBM_SPECS_TORSO_NAME.Name = "DSDBM_SPECS_TORSO_NAME";
            this.DSDBM_SPECS_TORSO_NAME.ReadOnly = false;
            // 
            // _radioConfigInfoFrame
            // 
            this._radioConfigInfoFrame.Controls.Add(this.fldComboField2);
            this._radioConfigInfoFrame.Controls.Add(this.DSDBM_SPECS_RADIO_LANGUAGE);
            resources.ApplyResources(this._radioConfigInfoFrame, "_radioConfigInfoFrame");
            this._radioConfigInfoFrame.Name = "_radioConfigInfoFrame";
            this._radioConfigInfoFrame.TabStop = false;
            // 
            // fldComboField2
            // 
            this.fldComboField2.AllowDrop = true;
            this.fldComboField2.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.fldComboField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldComboField2, "fldComboField2");
            this.fldComboField2.ID = "DSDBM_GLOBAL_STANDARDS_COMPLIANCE";
            this.fldComboField2.LabelWidthFactor = 0.5D;
            this.fldComboField2.Name = "fldComboField2";
            // 
            // DSDBM_SPECS_RADIO_LANGUAGE
            // 
            this.DSDBM_SPECS_RADIO_LANGUAGE.AllowDrop = true;
            this.DSDBM_SPECS_RADIO_LANGUAGE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_SPECS_RADIO_LANGUAGE, "DSDBM_SPECS_RADIO_LANGUAGE");
            this.DSDBM_SPECS_RADIO_LANGUAGE.ID = "DSDBM_SPECS_RADIO_LANGUAGE";
            this.DSDBM_SPECS_RADIO_LANGUAGE.LabelWidthFactor = 0.5D;
            this.DSDBM_SPECS_RADIO_LANGUAGE.Name = "DSDBM_SPECS_RADIO_LANGUAGE";
            // 
            // _radioInfoFrame
            // 
            this._radioInfoFrame.Controls.Add(this.DSDBM_SPECS_VIRTUAL_BAND_RANGE);
            this._radioInfoFrame.Controls.Add(this.FldComboField1);
            this._radioInfoFrame.Controls.Add(this.DSDBM_SPECS_TORSO_NAME);
            this._radioInfoFrame.Controls.Add(this.DSDBM_SPECS_RADIO_MODEL_TYPE);
            this._radioInfoFrame.Controls.Add(this.DSDBM_SPECS_CUSTOMER_INFORMATION);
            this._radioInfoFrame.Controls.Add(this.DSDBM_CHASSIS_SERIAL_NUMBER);
            resources.ApplyResources(this._radioInfoFrame, "_radioInfoFrame");
            this._radioInfoFrame.Name = "_radioInfoFrame";
            this._radioInfoFrame.TabStop = false;
            // 
            // DSDBM_SPECS_VIRTUAL_BAND_RANGE
            // 
            this.DSDBM_SPECS_VIRTUAL_BAND_RANGE.ID = "DSDBM_SPECS_VIRTUAL_BAND_RANGE";
            this.DSDBM_SPECS_VIRTUAL_BAND_RANGE.LabelWidthFactor = 0.01D;
            resources.ApplyResources(this.DSDBM_SPECS_VIRTUAL_BAND_RANGE, "DSDBM_SPECS_VIRTUAL_BAND_RANGE");
            this.DSDBM_SPECS_VIRTUAL_BAND_RANGE.Name = "DSDBM_SPECS_VIRTUAL_BAND_RANGE";
            this.DSDBM_SPECS_VIRTUAL_BAND_RANGE.ReadOnly = true;
            // 
            // FldComboField1
            // 
            this.FldComboField1.AllowDrop = true;
            this.FldComboField1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.FldComboField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.FldComboField1, "FldComboField1");
            this.FldComboField1.ID = "Band_t9k";
            this.FldComboField1.LabelWidthFactor = 0.7F;
            this.FldComboField1.Name = "FldComboField1";
            // 
            // DSDBM_SPECS_RADIO_MODEL_TYPE
            // 
            this.DSDBM_SPECS_RADIO_MODEL_TYPE.AllowDrop = true;
            this.DSDBM_SPECS_RADIO_MODEL_TYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_SPECS_RADIO_MODEL_TYPE, "DSDBM_SPECS_RADIO_MODEL_TYPE");
            this.DSDBM_SPECS_RADIO_MODEL_TYPE.ID = "DSDBM_SPECS_RADIO_MODEL_TYPE";
            this.DSDBM_SPECS_RADIO_MODEL_TYPE.LabelWidthFactor = 0.5D;
            this.DSDBM_SPECS_RADIO_MODEL_TYPE.Name = "DSDBM_SPECS_RADIO_MODEL_TYPE";
            // 
            // DSDBM_SPECS_CUSTOMER_INFORMATION
            // 
            this.DSDBM_SPECS_CUSTOMER_INFORMATION.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.DSDBM_SPECS_CUSTOMER_INFORMATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_SPECS_CUSTOMER_INFORMATION, "DSDBM_SPECS_CUSTOMER_INFORMATION");
            this.DSDBM_SPECS_CUSTOMER_INFORMATION.ID = "DSDBM_SPECS_CUSTOMER_INFORMATION";
            this.DSDBM_SPECS_CUSTOMER_INFORMATION.LabelWidthFactor = 0.5D;
            this.DSDBM_SPECS_CUSTOMER_INFORMATION.Name = "DSDBM_SPECS_CUSTOMER_INFORMATION";
            this.DSDBM_SPECS_CUSTOMER_INFORMATION.ReadOnly = false;
            // 
            // DSDBM_CHASSIS_SERIAL_NUMBER
            // 
            this.DSDBM_CHASSIS_SERIAL_NUMBER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_CHASSIS_SERIAL_NUMBER, "DSDBM_CHASSIS_SERIAL_NUMBER");
            this.DSDBM_CHASSIS_SERIAL_NUMBER.ID = "DSDBM_CHASSIS_SERIAL_NUMBER";
            this.DSDBM_CHASSIS_SERIAL_NUMBER.LabelWidthFactor = 0.5D;
            this.DSDBM_CHASSIS_SERIAL_NUMBER.Name = "DSDBM_CHASSIS_SERIAL_NUMBER";
            this.DSDBM_CHASSIS_SERIAL_NUMBER.ReadOnly = false;
            // 
            // _technicianAccessPinFrame
            // 
            this._technicianAccessPinFrame.Controls.Add(this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING);
            this._technicianAccessPinFrame.Controls.Add(this.FramePin);
            resources.ApplyResources(this._technicianAccessPinFrame, "_technicianAccessPinFrame");
            this._technicianAccessPinFrame.Name = "_technicianAccessPinFrame";
            this._technicianAccessPinFrame.TabStop = false;
            // 
            // DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING
            // 
            this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.AllowDrop = true;
            this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING, "DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING");
            this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.ID = "DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING";
            this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.LabelWidthFactor = 0.61D;
            this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.Name = "DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING";
            this.DSDBM_TECHNICIAN_ACCESS_LOCK_SETTING.Value = 0;
            // 
            // FramePin
            // 
            this.FramePin.BackColor = System.Drawing.SystemColors.Control;
            this.FramePin.Controls.Add(this.DSDBM_TECHNICIAN_ACCESS_PIN4);
            this.FramePin.Controls.Add(this.DSDBM_TECHNICIAN_ACCESS_PIN3);
            this.FramePin.Controls.Add(this.DSDBM_TECHNICIAN_ACCESS_PIN2);
            this.FramePin.Controls.Add(this.DSDBM_TECHNICIAN_ACCESS_PIN1);
            resources.ApplyResources(this.FramePin, "FramePin");
            this.FramePin.Name = "FramePin";
            // 
            // DSDBM_TECHNICIAN_ACCESS_PIN4
            // 
            this.DSDBM_TECHNICIAN_ACCESS_PIN4.AllowDrop = true;
            this.DSDBM_TECHNICIAN_ACCESS_PIN4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TECHNICIAN_ACCESS_PIN4, "DSDBM_TECHNICIAN_ACCESS_PIN4");
            this.DSDBM_TECHNICIAN_ACCESS_PIN4.ID = "DSDBM_TECHNICIAN_ACCESS_PIN4";
            this.DSDBM_TECHNICIAN_ACCESS_PIN4.LabelWidthFactor = 0.015F;
            this.DSDBM_TECHNICIAN_ACCESS_PIN4.Name = "DSDBM_TECHNICIAN_ACCESS_PIN4";
            this.DSDBM_TECHNICIAN_ACCESS_PIN4.Tag = "fixed";
            // 
            // DSDBM_TECHNICIAN_ACCESS_PIN3
            // 
            this.DSDBM_TECHNICIAN_ACCESS_PIN3.AllowDrop = true;
            this.DSDBM_TECHNICIAN_ACCESS_PIN3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TECHNICIAN_ACCESS_PIN3, "DSDBM_TECHNICIAN_ACCESS_PIN3");
            this.DSDBM_TECHNICIAN_ACCESS_PIN3.ID = "DSDBM_TECHNICIAN_ACCESS_PIN3";
            this.DSDBM_TECHNICIAN_ACCESS_PIN3.LabelWidthFactor = 0.015F;
            this.DSDBM_TECHNICIAN_ACCESS_PIN3.Name = "DSDBM_TECHNICIAN_ACCESS_PIN3";
            this.DSDBM_TECHNICIAN_ACCESS_PIN3.Tag = "fixed";
            // 
            // DSDBM_TECHNICIAN_ACCESS_PIN2
            // 
            this.DSDBM_TECHNICIAN_ACCESS_PIN2.AllowDrop = true;
            this.DSDBM_TECHNICIAN_ACCESS_PIN2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TECHNICIAN_ACCESS_PIN2, "DSDBM_TECHNICIAN_ACCESS_PIN2");
            this.DSDBM_TECHNICIAN_ACCESS_PIN2.ID = "DSDBM_TECHNICIAN_ACCESS_PIN2";
            this.DSDBM_TECHNICIAN_ACCESS_PIN2.LabelWidthFactor = 0.015F;
            this.DSDBM_TECHNICIAN_ACCESS_PIN2.Name = "DSDBM_TECHNICIAN_ACCESS_PIN2";
            this.DSDBM_TECHNICIAN_ACCESS_PIN2.Tag = "fixed";
            // 
            // DSDBM_TECHNICIAN_ACCESS_PIN1
            // 
            this.DSDBM_TECHNICIAN_ACCESS_PIN1.AllowDrop = true;
            this.DSDBM_TECHNICIAN_ACCESS_PIN1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_TECHNICIAN_ACCESS_PIN1, "DSDBM_TECHNICIAN_ACCESS_PIN1");
            this.DSDBM_TECHNICIAN_ACCESS_PIN1.ID = "DSDBM_TECHNICIAN_ACCESS_PIN1";
            this.DSDBM_TECHNICIAN_ACCESS_PIN1.LabelWidthFactor = 0.68F;
            this.DSDBM_TECHNICIAN_ACCESS_PIN1.Name = "DSDBM_TECHNICIAN_ACCESS_PIN1";
            this.DSDBM_TECHNICIAN_ACCESS_PIN1.Tag = "fixed";
            // 
            // _mainFlow
            // 
            this._mainFlow.Controls.Add(this._radioInfoFrame);
            this._mainFlow.Controls.Add(this._multiTorsoFrame);
            this._mainFlow.Controls.Add(this._radioConfigInfoFrame);
            this._mainFlow.Controls.Add(this._technicianAccessPinFrame);
            resources.ApplyResources(this._mainFlow, "_mainFlow");
            this._mainFlow.Name = "_mainFlow";
            // 
            // _enabledBandsFrame
            // 
            this._enabledBandsFrame.Controls.Add(this.enabledBandsGrid1);
            resources.ApplyResources(this._enabledBandsFrame, "_enabledBandsFrame");
            this._enabledBandsFrame.Name = "_enabledBandsFrame";
            this._enabledBandsFrame.TabStop = false;
            // 
            // enabledBandsGrid1
            // 
            resources.ApplyResources(this.enabledBandsGrid1, "enabledBandsGrid1");
            this.enabledBandsGrid1.Name = "enabledBandsGrid1";
            // 
            // usrctlSpecificationsDmr
            // 
            this.Controls.Add(this._enabledBandsFrame);
            this.Controls.Add(this._mainFlow);
            this.Name = "usrctlSpecificationsDmr";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._mainFlow, 0);
            this.Controls.SetChildIndex(this._enabledBandsFrame, 0);
            this._multiTorsoFrame.ResumeLayout(false);
            this._radioConfigInfoFrame.ResumeLayout(false);
            this._radioInfoFrame.ResumeLayout(false);
            this._technicianAccessPinFrame.ResumeLayout(false);
            this.FramePin.ResumeLayout(false);
            this._mainFlow.ResumeLayout(false);
            this._enabledBandsFrame.ResumeLayout(false);
            this.ResumeLayout(false);

        }
	}
}
