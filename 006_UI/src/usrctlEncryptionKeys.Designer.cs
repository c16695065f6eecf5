namespace UI
{
    partial class usrctlEncryptionKeys
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlEncryptionKeys));
            _globalFrame = new fldFrame();
            _globalFlowLayout = new System.Windows.Forms.FlowLayoutPanel();
            fldCheckboxField4 = new UI.fldCheckboxField();
            fldCheckboxField2 = new UI.fldCheckboxField();
            DSDBM_APCO_ENCRYPT_DELETE_ON_PROG = new fldIdTrackerField();
            DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT = new fldIdTrackerField();
            fldCheckboxField3 = new UI.fldCheckboxField();
            DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT = new UI.fldCheckboxField();
            fldFrame2 = new fldFrame();
            grdKeyLabels = new fldGridField();
            _rightPanel = new System.Windows.Forms.TableLayoutPanel();
            _globalKeyFrame = new fldFrame();
            DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE = new UI.fldComboField();
            DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL = new UI.EncryptionKeyField();
            DSDBM_ENCRYPTION_GLOBAL_CKR = new UI.fldIdTrackerField();
            DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX = new UI.fldTextField();
            Frame2 = new fldFrame();
            fldCheckboxField5 = new UI.fldCheckboxField();
            fldTextField3 = new UI.fldTextField();
            _demoKeyFrame = new fldFrame();
            fldTextField1 = new UI.fldTextField();
            DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX = new UI.fldTextField();
            DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH = new fldCheckboxField();
            _globalFrame.SuspendLayout();
            _globalFlowLayout.SuspendLayout();
            fldFrame2.SuspendLayout();
            _rightPanel.SuspendLayout();
            _globalKeyFrame.SuspendLayout();
            Frame2.SuspendLayout();
            _demoKeyFrame.SuspendLayout();
            SuspendLayout();
            // 
            // _globalFrame
            // 
            resources.ApplyResources(_globalFrame, "_globalFrame");
            _globalFrame.Controls.Add(_globalFlowLayout);
            _globalFrame.Name = "_globalFrame";
            _globalFrame.TabStop = false;
            // 
            // _globalFlowLayout
            // 
            resources.ApplyResources(_globalFlowLayout, "_globalFlowLayout");
            _globalFlowLayout.Controls.Add(fldCheckboxField4);
            _globalFlowLayout.Controls.Add(fldCheckboxField2);
            _globalFlowLayout.Controls.Add(DSDBM_APCO_ENCRYPT_DELETE_ON_PROG);
            _globalFlowLayout.Controls.Add(DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT);
            _globalFlowLayout.Controls.Add(fldCheckboxField3);
            _globalFlowLayout.Controls.Add(DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT);
            _globalFlowLayout.Controls.Add(DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH);
            _globalFlowLayout.Name = "_globalFlowLayout";
            // 
            // fldCheckboxField4
            // 
            fldCheckboxField4.AllowDrop = true;
            fldCheckboxField4.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(fldCheckboxField4, "fldCheckboxField4");
            fldCheckboxField4.ID = "DSDBM_APCO_ENCRYPT_DELETE_ON_EMERGENCY";
            fldCheckboxField4.LabelWidthFactor = 0.9D;
            fldCheckboxField4.Name = "fldCheckboxField4";
            fldCheckboxField4.Value = 0;
            // 
            // fldCheckboxField2
            // 
            fldCheckboxField2.AllowDrop = true;
            fldCheckboxField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(fldCheckboxField2, "fldCheckboxField2");
            fldCheckboxField2.ID = "DSDBM_APCO_ENCRYPT_DELETE_ON_STUN";
            fldCheckboxField2.LabelWidthFactor = 0.9D;
            fldCheckboxField2.Name = "fldCheckboxField2";
            fldCheckboxField2.Value = 0;
            // 
            // DSDBM_APCO_ENCRYPT_DELETE_ON_PROG
            // 
            DSDBM_APCO_ENCRYPT_DELETE_ON_PROG.ID = "DSDBM_APCO_ENCRYPT_DELETE_ON_PROG";
            DSDBM_APCO_ENCRYPT_DELETE_ON_PROG.LabelWidthFactor = 0.63F;
            resources.ApplyResources(DSDBM_APCO_ENCRYPT_DELETE_ON_PROG, "DSDBM_APCO_ENCRYPT_DELETE_ON_PROG");
            DSDBM_APCO_ENCRYPT_DELETE_ON_PROG.Name = "DSDBM_APCO_ENCRYPT_DELETE_ON_PROG";
            // 
            // DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT
            // 
            DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT.ID = "DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT";
            DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT.LabelWidthFactor = 0.63F;
            resources.ApplyResources(DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT, "DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT");
            DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT.Name = "DSDBM_APCO_ENCRYPT_ZEROIZE_OPTION_ON_POWERLOSS_OR_BROWNOUT";
            // 
            // fldCheckboxField3
            // 
            fldCheckboxField3.AllowDrop = true;
            fldCheckboxField3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(fldCheckboxField3, "fldCheckboxField3");
            fldCheckboxField3.ID = "DSDBM_APCO_ENCRYPT_DISPLAY_NAME";
            fldCheckboxField3.LabelWidthFactor = 0.9D;
            fldCheckboxField3.Name = "fldCheckboxField3";
            fldCheckboxField3.Value = 0;
            // 
            // DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT
            // 
            DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT.AllowDrop = true;
            DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT, "DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT");
            DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT.ID = "DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT";
            DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT.LabelWidthFactor = 0.9D;
            DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT.Name = "DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT";
            DSDBM_APCO_ENCRYPT_ERASE_ON_BATTERY_DISCONNECT.Value = 0;
            // 
            // fldFrame2
            // 
            resources.ApplyResources(fldFrame2, "fldFrame2");
            fldFrame2.Controls.Add(grdKeyLabels);
            fldFrame2.Name = "fldFrame2";
            fldFrame2.TabStop = false;
            // 
            // grdKeyLabels
            // 
            grdKeyLabels.AllowUserToDeleteRows = true;
            resources.ApplyResources(grdKeyLabels, "grdKeyLabels");
            grdKeyLabels.BackColor = System.Drawing.SystemColors.Control;
            grdKeyLabels.ButtonAdd = true;
            grdKeyLabels.ButtonDelete = true;
            grdKeyLabels.ButtonRepeat = false;
            grdKeyLabels.Fields = "|DSDBM_APCO_ENCRYPT_VFIELD_LABEL|1500  |Text|0||DSDBM_APCO_ENCRYPT_KEY_REFERENCE|700  |Text|0||DSDBM_APCO_ENCRYPT_SORT_ORDER|900  |Text|0|";
            grdKeyLabels.ID = "KeyLabels";
            grdKeyLabels.Name = "grdKeyLabels";
            grdKeyLabels.Sortable = false;
            // 
            // _rightPanel
            // 
            resources.ApplyResources(_rightPanel, "_rightPanel");
            _rightPanel.Controls.Add(_globalKeyFrame, 0, 3);
            _rightPanel.Controls.Add(Frame2, 0, 2);
            _rightPanel.Controls.Add(_demoKeyFrame, 0, 1);
            _rightPanel.Controls.Add(_globalFrame, 0, 0);
            _rightPanel.Name = "_rightPanel";
            // 
            // _globalKeyFrame
            // 
            _globalKeyFrame.BackColor = System.Drawing.SystemColors.Control;
            _globalKeyFrame.Controls.Add(DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE);
            _globalKeyFrame.Controls.Add(DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL);
            _globalKeyFrame.Controls.Add(DSDBM_ENCRYPTION_GLOBAL_CKR);
            _globalKeyFrame.Controls.Add(DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX);
            resources.ApplyResources(_globalKeyFrame, "_globalKeyFrame");
            _globalKeyFrame.Name = "_globalKeyFrame";
            _globalKeyFrame.TabStop = false;
            // 
            // DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE
            // 
            DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE.ID = "DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE";
            DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE.LabelWidthFactor = 0.55F;
            resources.ApplyResources(DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE, "DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE");
            DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE.Name = "DSDBM_ENCRYPTION_GLOBAL_KEY_TYPE";
            // 
            // DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL
            // 
            DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL.BackColor = System.Drawing.SystemColors.Control;
            DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL.DockStyleText = System.Windows.Forms.DockStyle.Fill;
            resources.ApplyResources(DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL, "DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL");
            DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL.ID = "DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL";
            DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL.LabelWidthFactor = 0.55D;
            DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL.MultiLineText = true;
            DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL.Name = "DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL";
            DSDBM_ENCRYPTION_GLOBAL_KEY_DATA_VIRTUAL.ReadOnly = false;
            // 
            // DSDBM_ENCRYPTION_GLOBAL_CKR
            // 
            DSDBM_ENCRYPTION_GLOBAL_CKR.ID = "DSDBM_ENCRYPTION_GLOBAL_CKR";
            DSDBM_ENCRYPTION_GLOBAL_CKR.LabelWidthFactor = 0.55F;
            resources.ApplyResources(DSDBM_ENCRYPTION_GLOBAL_CKR, "DSDBM_ENCRYPTION_GLOBAL_CKR");
            DSDBM_ENCRYPTION_GLOBAL_CKR.Name = "DSDBM_ENCRYPTION_GLOBAL_CKR";
            // 
            // DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX
            // 
            DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX, "DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX");
            DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX.ID = "DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX";
            DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX.LabelWidthFactor = 0.55D;
            DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX.Name = "DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX";
            DSDBM_ENCRYPTION_GLOBAL_KEY_ID_HEX.ReadOnly = false;
            // 
            // Frame2
            // 
            Frame2.BackColor = System.Drawing.SystemColors.Control;
            Frame2.Controls.Add(fldCheckboxField5);
            Frame2.Controls.Add(fldTextField3);
            resources.ApplyResources(Frame2, "Frame2");
            Frame2.Name = "Frame2";
            Frame2.TabStop = false;
            // 
            // fldCheckboxField5
            // 
            fldCheckboxField5.AllowDrop = true;
            fldCheckboxField5.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(fldCheckboxField5, "fldCheckboxField5");
            fldCheckboxField5.ID = "DSDBM_APCO_OTAR_DELETE_KEY_ON_KEYSET_CHANGE";
            fldCheckboxField5.LabelWidthFactor = 0.55D;
            fldCheckboxField5.Name = "fldCheckboxField5";
            fldCheckboxField5.Value = 0;
            // 
            // fldTextField3
            // 
            fldTextField3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(fldTextField3, "fldTextField3");
            fldTextField3.ID = "DSDBM_APCO_OTAR_INDIVIDUAL_RSI";
            fldTextField3.LabelWidthFactor = 0.55D;
            fldTextField3.Name = "fldTextField3";
            fldTextField3.ReadOnly = false;
            // 
            // _demoKeyFrame
            // 
            _demoKeyFrame.Controls.Add(fldTextField1);
            _demoKeyFrame.Controls.Add(DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX);
            resources.ApplyResources(_demoKeyFrame, "_demoKeyFrame");
            _demoKeyFrame.Name = "_demoKeyFrame";
            _demoKeyFrame.TabStop = false;
            // 
            // fldTextField1
            // 
            fldTextField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(fldTextField1, "fldTextField1");
            fldTextField1.ID = "DSDBM_APCO_ENCRYPT_DEMO_KEY_MATERIAL";
            fldTextField1.LabelWidthFactor = 0.55D;
            fldTextField1.Name = "fldTextField1";
            fldTextField1.ReadOnly = false;
            // 
            // DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX
            // 
            DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX, "DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX");
            DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX.ID = "DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX";
            DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX.LabelWidthFactor = 0.55D;
            DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX.Name = "DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX";
            DSDBM_APCO_ENCRYPT_DEMO_KEY_KID_HEX.ReadOnly = false;
            // 
            // DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH
            // 
            DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH.AllowDrop = true;
            DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH, "DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH");
            DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH.ID = "DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH";
            DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH.LabelWidthFactor = 0.9D;
            DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH.Name = "DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH";
            DSDBM_APCO_ENCRYPT_DUP_KEYID_SEARCH.Value = 0;
            // 
            // usrctlEncryptionKeys
            // 
            Controls.Add(_rightPanel);
            Controls.Add(fldFrame2);
            Name = "usrctlEncryptionKeys";
            resources.ApplyResources(this, "$this");
            Controls.SetChildIndex(fldFrame2, 0);
            Controls.SetChildIndex(_rightPanel, 0);
            _globalFrame.ResumeLayout(false);
            _globalFrame.PerformLayout();
            _globalFlowLayout.ResumeLayout(false);
            fldFrame2.ResumeLayout(false);
            _rightPanel.ResumeLayout(false);
            _rightPanel.PerformLayout();
            _globalKeyFrame.ResumeLayout(false);
            Frame2.ResumeLayout(false);
            _demoKeyFrame.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
