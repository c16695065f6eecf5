#pragma warning disable 1591

namespace UI
{
    partial class NetworkMessageSettingsDmr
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI.NetworkMessageSettingsDmr));
            this._targetFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG = new UI.fldTextField();
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION = new UI.fldIdTrackerField();
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST = new UI.fldTextField();
            this._settingsFrame = new UI.fldFrame();
            this.DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER = new UI.fldComboField();
            this.DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID = new UI.fldIdTrackerField();
            this._ackFrameDmr = new UI.fldFrame();
            this.DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT = new UI.fldCheckboxField();
            this._targetFrame.SuspendLayout();
            this._settingsFrame.SuspendLayout();
            this._ackFrameDmr.SuspendLayout();
            this.SuspendLayout();
            // 
            // _targetFrame
            // 
            this._targetFrame.Controls.Add(this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG);
            this._targetFrame.Controls.Add(this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION);
            this._targetFrame.Controls.Add(this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST);
            resources.ApplyResources(this._targetFrame, "_targetFrame");
            this._targetFrame.Name = "_targetFrame";
            this._targetFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG
            // 
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG, "DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG");
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG.ID = "DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG";
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG.LabelWidthFactor = 0.55;
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG.Name = "DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG";
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG.NavigatorStream = ((ushort)(1));
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG.ReadOnly = false;
            // 
            // DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION
            // 
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION.AllowDrop = true;
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION, "DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION");
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION.ID = "DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION";
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION.LabelWidthFactor = 0.550000011920929D;
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION.Name = "DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION";
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION.NavigatorStream = ((ushort)(1));
            // 
            // DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST
            // 
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST, "DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST");
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST.ID = "DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST";
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST.LabelWidthFactor = 0.55;
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST.Name = "DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST";
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST.NavigatorStream = ((ushort)(1));
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST.ReadOnly = false;
            // 
            // _settingsFrame
            // 
            this._settingsFrame.Controls.Add(this.DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER);
            this._settingsFrame.Controls.Add(this.DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID);
            resources.ApplyResources(this._settingsFrame, "_settingsFrame");
            this._settingsFrame.Name = "_settingsFrame";
            this._settingsFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER
            // 
            this.DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER.ID = "DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER";
            this.DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER.LabelWidthFactor = 0.550000011920929D;
            resources.ApplyResources(this.DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER, "DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER");
            this.DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER.Name = "DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER";
            this.DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER.NavigatorStream = ((ushort)(1));
            // 
            // DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID
            // 
            this.DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID.AllowDrop = true;
            this.DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID, "DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID");
            this.DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID.ID = "DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID";
            this.DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID.LabelWidthFactor = 0.550000011920929D;
            this.DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID.Name = "DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID";
            this.DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID.NavigatorStream = ((ushort)(1));
            // 
            // _ackFrameDmr
            // 
            this._ackFrameDmr.Controls.Add(this.DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT);
            resources.ApplyResources(this._ackFrameDmr, "_ackFrameDmr");
            this._ackFrameDmr.Name = "_ackFrameDmr";
            this._ackFrameDmr.TabStop = false;
            // 
            // DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT
            // 
            this.DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT.AllowDrop = true;
            this.DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT.ID = "DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT";
            this.DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this.DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT, "DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT");
            this.DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT.Name = "DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT";
            this.DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT.Value = 0;
            // 
            // NetworkMessageSettingsDmr
            // 
            this.Controls.Add(this._ackFrameDmr);
            this.Controls.Add(this._targetFrame);
            this.Controls.Add(this._settingsFrame);
            this.Name = "NetworkMessageSettingsDmr";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.NetworkMessageSettingsDmr_Load);
            this._targetFrame.ResumeLayout(false);
            this._settingsFrame.ResumeLayout(false);
            this._ackFrameDmr.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private UI.fldFrame _targetFrame;
        private UI.fldIdTrackerField DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION;
        private UI.fldTextField DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST;
        private UI.fldFrame _settingsFrame;
        private UI.fldIdTrackerField DSDBM_NETWORK_TEXT_MESSAGEID_SET_ID;
        private UI.fldTextField DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST_ANALOG;
        private UI.fldComboField DSDBM_NETWORK_MESSAGE_SERVICE_PROVIDER;
        private UI.fldFrame _ackFrameDmr;
        private UI.fldCheckboxField DSDBM_DATA_ENABLE_ACKNOWLEDGEMENT;
    }
}
#pragma warning restore 1591
