using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
	internal class usrctlDmrEncryptionTier2 : XPAUserControlBase
	{
		[System.Diagnostics.DebuggerNonUserCode()]
		public usrctlDmrEncryptionTier2()
		{
			this.InitializeComponent();
		}

		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}
		
		private System.ComponentModel.IContainer components;
		
		internal fldFrame _settingsFrame;
		
		private fldCheckboxField DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING;
		private fldCheckboxField DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING;
		private fldCheckboxField DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN;
		private fldCheckboxField DSDBM_DMR_T2_CRYPTO_ENABLE;
		private fldIdTrackerField DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID;
		private fldCheckboxField DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE;
		private fldPageNavigator _dmrT2EncryptionNavigator;
		//Required by the Windows Form Designer
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDmrEncryptionTier2));
            this._settingsFrame = new fldFrame();
            this.DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE = new fldCheckboxField();
            this.DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID = new fldIdTrackerField();
            this.DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING = new fldCheckboxField();
            this.DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING = new fldCheckboxField();
            this.DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN = new fldCheckboxField();
            this.DSDBM_DMR_T2_CRYPTO_ENABLE = new fldCheckboxField();
            this._dmrT2EncryptionNavigator = new fldPageNavigator();
            this._settingsFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // _settingsFrame
            // 
            this._settingsFrame.Controls.Add(this.DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE);
            this._settingsFrame.Controls.Add(this.DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID);
            this._settingsFrame.Controls.Add(this.DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING);
            this._settingsFrame.Controls.Add(this.DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING);
            this._settingsFrame.Controls.Add(this.DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN);
            this._settingsFrame.Controls.Add(this.DSDBM_DMR_T2_CRYPTO_ENABLE);
            resources.ApplyResources(this._settingsFrame, "_settingsFrame");
            this._settingsFrame.Name = "_settingsFrame";
            this._settingsFrame.TabStop = false;
            // 
            // DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE
            // 
            this.DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE.AllowDrop = true;
            this.DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE.Caption = "DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE";
            resources.ApplyResources(this.DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE, "DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE");
            this.DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE.ID = "DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE";
            this.DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE.LabelWidthFactor = 0.63D;
            this.DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE.Name = "DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE";
            this.DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE.NavigatorStream = 1;
            this.DSDBM_DMR_T2_CRYPTO_LATE_ENTRY_FAST_UNMUTE.Value = System.Convert.ToInt16(0);
            // 
            // DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID
            // 
            this.DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID.Caption = "DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID";
            this.DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID.ID = "DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID";
            this.DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID.LabelWidthFactor = 0.63D;
            resources.ApplyResources(this.DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID, "DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID");
            this.DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID.Name = "DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID";
            this.DSDBM_DMR_T2_CRYPTO_NETWORK_KEY_ID.NavigatorStream = 1;
            // 
            // DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING
            // 
            this.DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING.AllowDrop = true;
            this.DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING.Caption = "DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING";
            resources.ApplyResources(this.DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING, "DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING");
            this.DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING.ID = "DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING";
            this.DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING.LabelWidthFactor = 0.63D;
            this.DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING.Name = "DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING";
            this.DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING.NavigatorStream = 1;
            this.DSDBM_DMR_T2_CRYPTO_TX_CLEARTEXT_WARNING.Value = System.Convert.ToInt16(0);
            // 
            // DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING
            // 
            this.DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING.AllowDrop = true;
            this.DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING.Caption = "DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING";
            resources.ApplyResources(this.DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING, "DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING");
            this.DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING.ID = "DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING";
            this.DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING.LabelWidthFactor = 0.63D;
            this.DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING.Name = "DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING";
            this.DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING.NavigatorStream = 1;
            this.DSDBM_DMR_T2_CRYPTO_RX_CLEARTEXT_WARNING.Value = System.Convert.ToInt16(0);
            // 
            // DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN
            // 
            this.DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN.AllowDrop = true;
            this.DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN.Caption = "DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN";
            resources.ApplyResources(this.DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN, "DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN");
            this.DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN.ID = "DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN";
            this.DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN.LabelWidthFactor = 0.63D;
            this.DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN.Name = "DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN";
            this.DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN.NavigatorStream = 1;
            this.DSDBM_DMR_T2_CRYPTO_KEY_ZEROIZE_ON_STUN.Value = System.Convert.ToInt16(0);
            // 
            // DSDBM_DMR_T2_CRYPTO_ENABLE
            // 
            this.DSDBM_DMR_T2_CRYPTO_ENABLE.AllowDrop = true;
            this.DSDBM_DMR_T2_CRYPTO_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_T2_CRYPTO_ENABLE.Caption = "DSDBM_DMR_T2_CRYPTO_ENABLE";
            resources.ApplyResources(this.DSDBM_DMR_T2_CRYPTO_ENABLE, "DSDBM_DMR_T2_CRYPTO_ENABLE");
            this.DSDBM_DMR_T2_CRYPTO_ENABLE.ID = "DSDBM_DMR_T2_CRYPTO_ENABLE";
            this.DSDBM_DMR_T2_CRYPTO_ENABLE.LabelWidthFactor = 0.63D;
            this.DSDBM_DMR_T2_CRYPTO_ENABLE.Name = "DSDBM_DMR_T2_CRYPTO_ENABLE";
            this.DSDBM_DMR_T2_CRYPTO_ENABLE.NavigatorStream = 1;
            this.DSDBM_DMR_T2_CRYPTO_ENABLE.Value = System.Convert.ToInt16(0);
            // 
            // _dmrT2EncryptionNavigator
            // 
            resources.ApplyResources(this._dmrT2EncryptionNavigator, "_dmrT2EncryptionNavigator");
            this._dmrT2EncryptionNavigator.BackColor = System.Drawing.SystemColors.Control;
            this._dmrT2EncryptionNavigator.ButtonAdd = false;
            this._dmrT2EncryptionNavigator.ButtonDelete = false;
            this._dmrT2EncryptionNavigator.ButtonRepeat = false;
            this._dmrT2EncryptionNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this._dmrT2EncryptionNavigator.GridControl = null;
            this._dmrT2EncryptionNavigator.GridID = "DmrTier2";
            this._dmrT2EncryptionNavigator.GuideUIID = "DSDBM_NETWORK_DMR_T2_SYSTEM_ID";
            this._dmrT2EncryptionNavigator.NumberRecords = 0;
            this._dmrT2EncryptionNavigator.Name = "_dmrT2EncryptionNavigator";
            this._dmrT2EncryptionNavigator.NavigatorStream = 1;
            this._dmrT2EncryptionNavigator.Position = 0;
            this._dmrT2EncryptionNavigator.PositionStorageUIID = "DSDBM_CURRENT_DMR_T2_NETWORK_NR";
            this._dmrT2EncryptionNavigator.SubNavigator = "";
            // 
            // usrctlDmrEncryptionTier2
            // 
            this.Controls.Add(this._dmrT2EncryptionNavigator);
            this.Controls.Add(this._settingsFrame);
            this.Name = "usrctlDmrEncryptionTier2";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._settingsFrame, 0);
            this.Controls.SetChildIndex(this._dmrT2EncryptionNavigator, 0);
            this._settingsFrame.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
