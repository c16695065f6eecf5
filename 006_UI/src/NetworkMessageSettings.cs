/*
 * Groups network message fields into three frames: text message enables and destinations, message
 * update targets, and message update settings with a message ID set. The designer code gives each
 * field an ID equal to its name. Outside design mode, the constructor drops the text message frame
 * when Is9100 reports true for the transformer's tier.
 */
using System.Windows.Forms;
using Garteno.Utilities;
using Types;
using Garteno.Utilities.Full;

namespace UI
{
    public class NetworkMessageSettings : UserControl
    {
        private System.ComponentModel.IContainer components;
        private fldFrame _targetFrame;
        private fldIdTrackerField DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION;
        private fldTextField DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST;
        private fldFrame _settingsFrame;
        private fldCheckboxField DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE;
        private fldIdTrackerField DSDBM_NETWORK_MESSAGEID_SET_ID;
        private fldCheckboxField DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE;
        private fldFrame _messageFrame;
        private fldCheckboxField DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE;
        private fldCheckboxField DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE;
        private fldIdTrackerField DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION;
        private fldTextField DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST;

        public NetworkMessageSettings()
        {
            this.InitializeComponent();
            // The designer also runs this constructor, so the tier lookup through ProjectGlobals
            // is skipped there and all three frames stay visible.
            if (this.IsInDesignMode())
            {
                return;
            }

            // Hide the text message frame
            if (XpaCore.TierTypeProperties.Is9100(((IMessenger)ProjectGlobals.TransformerInterface).TierType))
            {
                // This only detaches the frame from the control; its fields keep their instances.
                Controls.Remove(this._messageFrame);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkMessageSettings));
            this._messageFrame = new fldFrame();
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST = new fldTextField();
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION = new fldIdTrackerField();
            this.DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE = new fldCheckboxField();
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE = new fldCheckboxField();
            this._targetFrame = new fldFrame();
            this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION = new fldIdTrackerField();
            this.DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST = new fldTextField();
            this._settingsFrame = new fldFrame();
            this.DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE = new fldCheckboxField();
            this.DSDBM_NETWORK_MESSAGEID_SET_ID = new fldIdTrackerField();
            this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE = new fldCheckboxField();
            this._messageFrame.SuspendLayout();
            this._targetFrame.SuspendLayout();
            this._settingsFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // _messageFrame
            // 
            resources.ApplyResources(this._messageFrame, "_messageFrame");
            this._messageFrame.Controls.Add(this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST);
            this._messageFrame.Controls.Add(this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION);
            this._messageFrame.Controls.Add(this.DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE);
            this._messageFrame.Controls.Add(this.DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE);
            this._messageFrame.Name = "_messageFrame";
            this._messageFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST
            // 
            resources.ApplyResources(this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST, "DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST");
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST.ID = "DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST";
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST.LabelWidthFactor = 0.59;
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST.Name = "DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST";
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST.NavigatorStream = 1;
            this.DSDBM_NETWORK_TEXT_MESSAGE_STRAPPED_INDIVIDUAL_DEST.ReadOnly = false;
            // 
            // DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION
            // 
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION, "DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION");
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION.ID = "DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION";
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION.LabelWidthFactor = 0.59;
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION.Name = "DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION";
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_DESTINATION.NavigatorStream = 1;
            // 
            // DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE
            // 
            this.DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE, "DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE");
            this.DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE.ID = "DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE";
            this.DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE.LabelWidthFactor = 0.59;
            this.DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE.Name = "DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE";
            this.DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_TEXT_MESSAGE_RX_ENABLE.Value = 0;
            // 
            // DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE
            // 
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE, "DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE");
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE.ID = "DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE";
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE.LabelWidthFactor = 0.59;
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE.Name = "DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE";
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_TEXT_MESSAGE_TX_ENABLE.Value = 0;
            // 
            // _targetFrame
            // 
            resources.ApplyResources(this._targetFrame, "_targetFrame");
            this._targetFrame.Controls.Add(this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION);
            this._targetFrame.Controls.Add(this.DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST);
            this._targetFrame.Name = "_targetFrame";
            this._targetFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION
            // 
            this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION, "DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION");
            this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION.ID = "DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION";
            this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION.LabelWidthFactor = 0.59;
            this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION.Name = "DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION";
            this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_DESTINATION.NavigatorStream = 1;
            // 
            // DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST
            // 
            resources.ApplyResources(this.DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST, "DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST");
            this.DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST.ID = "DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST";
            this.DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST.LabelWidthFactor = 0.59;
            this.DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST.Name = "DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST";
            this.DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST.NavigatorStream = 1;
            this.DSDBM_NETWORK_MESSAGE_UPDATE_STRAPPED_INDIVIDUAL_DEST.ReadOnly = false;
            // 
            // _settingsFrame
            // 
            resources.ApplyResources(this._settingsFrame, "_settingsFrame");
            this._settingsFrame.Controls.Add(this.DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE);
            this._settingsFrame.Controls.Add(this.DSDBM_NETWORK_MESSAGEID_SET_ID);
            this._settingsFrame.Controls.Add(this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE);
            this._settingsFrame.Name = "_settingsFrame";
            this._settingsFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE
            // 
            this.DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE, "DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE");
            this.DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE.ID = "DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE";
            this.DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE.LabelWidthFactor = 0.59;
            this.DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE.Name = "DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE";
            this.DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_MESSAGE_UPDATE_RX_ENABLE.Value = 0;
            // 
            // DSDBM_NETWORK_MESSAGEID_SET_ID
            // 
            this.DSDBM_NETWORK_MESSAGEID_SET_ID.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_NETWORK_MESSAGEID_SET_ID, "DSDBM_NETWORK_MESSAGEID_SET_ID");
            this.DSDBM_NETWORK_MESSAGEID_SET_ID.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_NETWORK_MESSAGEID_SET_ID.ID = "DSDBM_NETWORK_MESSAGEID_SET_ID";
            this.DSDBM_NETWORK_MESSAGEID_SET_ID.LabelWidthFactor = 0.59;
            this.DSDBM_NETWORK_MESSAGEID_SET_ID.Name = "DSDBM_NETWORK_MESSAGEID_SET_ID";
            this.DSDBM_NETWORK_MESSAGEID_SET_ID.NavigatorStream = 1;
            // 
            // DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE
            // 
            this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE.AllowDrop = true;
            resources.ApplyResources(this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE, "DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE");
            this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE.ID = "DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE";
            this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE.LabelWidthFactor = 0.59;
            this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE.Name = "DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE";
            this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE.NavigatorStream = 1;
            this.DSDBM_NETWORK_MESSAGE_UPDATE_TX_ENABLE.Value = 0;
            // 
            // NetworkMessageSettings
            // 
            this.Controls.Add(this._messageFrame);
            this.Controls.Add(this._targetFrame);
            this.Controls.Add(this._settingsFrame);
            this.Name = "NetworkMessageSettings";
            resources.ApplyResources(this, "$this");
            this._messageFrame.ResumeLayout(false);
            this._targetFrame.ResumeLayout(false);
            this._settingsFrame.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
