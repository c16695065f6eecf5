using System.ComponentModel;
using System.Windows.Forms;

namespace UI
{
    partial class GeoFencingConfiguration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof (GeoFencingConfiguration));
            this._flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this._conventionalZoneField = new UI.fldIdTrackerField();
            this._conventionalChannelField = new UI.fldIdTrackerField();
            this._trunkedNetworkField = new UI.fldIdTrackerField();
            this._trunkedZoneField = new UI.fldIdTrackerField();
            this._functionKeyField = new UI.fldComboField();
            this._digitalOutputPinField = new UI.fldIdTrackerField();
            this._addressBookField = new UI.fldIdTrackerField();
            this._statusListField = new UI.fldIdTrackerField();
            this._statusField = new UI.fldIdTrackerField();
            this._messageListField = new UI.fldIdTrackerField();
            this._messageField = new UI.fldIdTrackerField();
            this._destinationField = new UI.fldComboField();
            this._talkgroupListField = new UI.fldIdTrackerField();
            this._talkgroupField = new UI.fldIdTrackerField();
            this._callListField = new UI.fldIdTrackerField();
            this._callIdField = new UI.fldIdTrackerField();
            this._serviceField = new UI.fldComboField();
            this._audibleNotificationField = new UI.fldComboField();
            this._recallLastManualChannelSelection = new UI.fldCheckboxField();
            this._flowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _flowLayoutPanel
            // 
            this._flowLayoutPanel.Controls.Add(this._conventionalZoneField);
            this._flowLayoutPanel.Controls.Add(this._conventionalChannelField);
            this._flowLayoutPanel.Controls.Add(this._trunkedNetworkField);
            this._flowLayoutPanel.Controls.Add(this._trunkedZoneField);
            this._flowLayoutPanel.Controls.Add(this._functionKeyField);
            this._flowLayoutPanel.Controls.Add(this._digitalOutputPinField);
            this._flowLayoutPanel.Controls.Add(this._addressBookField);
            this._flowLayoutPanel.Controls.Add(this._statusListField);
            this._flowLayoutPanel.Controls.Add(this._statusField);
            this._flowLayoutPanel.Controls.Add(this._messageListField);
            this._flowLayoutPanel.Controls.Add(this._messageField);
            this._flowLayoutPanel.Controls.Add(this._destinationField);
            this._flowLayoutPanel.Controls.Add(this._talkgroupListField);
            this._flowLayoutPanel.Controls.Add(this._talkgroupField);
            this._flowLayoutPanel.Controls.Add(this._callListField);
            this._flowLayoutPanel.Controls.Add(this._callIdField);
            this._flowLayoutPanel.Controls.Add(this._serviceField);
            this._flowLayoutPanel.Controls.Add(this._audibleNotificationField);
            this._flowLayoutPanel.Controls.Add(this._recallLastManualChannelSelection);
            resources.ApplyResources(this._flowLayoutPanel, "_flowLayoutPanel");
            this._flowLayoutPanel.Name = "_flowLayoutPanel";
            // 
            // _conventionalZoneField
            // 
            this._conventionalZoneField.ID = "Conventional Zone";
            this._conventionalZoneField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._conventionalZoneField, "_conventionalZoneField");
            this._conventionalZoneField.Name = "_conventionalZoneField";
            // 
            // _conventionalChannelField
            // 
            this._conventionalChannelField.ID = "Conventional Channel/Group";
            this._conventionalChannelField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._conventionalChannelField, "_conventionalChannelField");
            this._conventionalChannelField.Name = "_conventionalChannelField";
            // 
            // _trunkedNetworkField
            // 
            this._trunkedNetworkField.ID = "Trunked Network";
            this._trunkedNetworkField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._trunkedNetworkField, "_trunkedNetworkField");
            this._trunkedNetworkField.Name = "_trunkedNetworkField";
            // 
            // _trunkedZoneField
            // 
            this._trunkedZoneField.ID = "Trunked Zone";
            this._trunkedZoneField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._trunkedZoneField, "_trunkedZoneField");
            this._trunkedZoneField.Name = "_trunkedZoneField";
            // 
            // _functionKeyField
            // 
            this._functionKeyField.ID = "Function Key";
            this._functionKeyField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._functionKeyField, "_functionKeyField");
            this._functionKeyField.Name = "_functionKeyField";
            // 
            // _digitalOutputPinField
            // 
            this._digitalOutputPinField.ID = "Digital Output Pin";
            this._digitalOutputPinField.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this._digitalOutputPinField, "_digitalOutputPinField");
            this._digitalOutputPinField.Name = "_digitalOutputPinField";
            // 
            // _addressBookField (DMR ONLY)
            // 
            this._addressBookField.ID = "Address Book Entry";
            this._addressBookField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._addressBookField , "_addressBookField");
            this._addressBookField.Name = "_addressBookField";
            // 
            // _statusListField (MPT ONLY)
            this._statusListField.ID = "Status List";
            this._statusListField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._statusListField, "_statusListField");
            this._statusListField.Name = "_statusListField";
            // 
            // _statusField (MPT ONLY)
            // 
            this._statusField.ID = "Status";
            this._statusField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._statusField, "_statusField");
            this._statusField.Name = "_statusField";
            // 
            // _messageListField (MPT ONLY)
            // 
            this._messageListField.ID = "Message List";
            this._messageListField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._messageListField, "_messageListField");
            this._messageListField.Name = "_messageListField";
            // 
            // _messageField (MPT ONLY)
            // 
            this._messageField.ID = "Message";
            this._messageField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._messageField, "_messageField");
            this._messageField.Name = "_messageField";
            // 
            // _destinationField (MPT ONLY)
            // 
            this._destinationField.ID = "Destination";
            this._destinationField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._destinationField, "_destinationField");
            this._destinationField.Name = "_destinationField";
            this._destinationField.Change += new System.EventHandler<System.EventArgs>(this.DestinationField_Change);
            // 
            // _talkgroupListField (MPT ONLY)
            // 
            this._talkgroupListField.ID = "Talkgroup List";
            this._talkgroupListField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._talkgroupListField, "_talkgroupListField");
            this._talkgroupListField.Name = "_talkgroupListField";
            // 
            // _talkgroupField (MPT ONLY)
            // 
            this._talkgroupField.ID = "Talkgroup";
            this._talkgroupField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._talkgroupField, "_talkgroupField");
            this._talkgroupField.Name = "_talkgroupField";
            // 
            // _callListField
            // 
            this._callListField.ID = "Call List";
            this._callListField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._callListField, "_callListField");
            this._callListField.Name = "_callListField";
            // 
            // _callIdField
            // 
            this._callIdField.ID = "Unit ID";
            this._callIdField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._callIdField, "_callIdField");
            this._callIdField.Name = "_callIdField";
            // 
            // _serviceField (DMR ONLY)
            // 
            this._serviceField.ID = "Service";
            this._serviceField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._serviceField, "_serviceField");
            this._serviceField.Name = "_serviceField";
            // 
            // _audibleNotificationField
            // 
            this._audibleNotificationField.ID = "Audible Notification";
            this._audibleNotificationField.LabelWidthFactor = 0.55D;
            resources.ApplyResources(this._audibleNotificationField, "_audibleNotificationField");
            this._audibleNotificationField.Name = "_audibleNotificationField";
            // 
            // _recallLastManualChannelSelection
            // 
            this._recallLastManualChannelSelection.ID = "DSDBM_GEO_FENCING_DEFAULT_ACTION_RECALL_LAST_MANUAL_CHANNEL_SELECTION";
            this._recallLastManualChannelSelection.LabelWidthFactor = 0.8D;
            resources.ApplyResources(this._recallLastManualChannelSelection, "_recallLastManualChannelSelection");
            this._recallLastManualChannelSelection.Name = "_recallLastManualChannelSelection";
            this._recallLastManualChannelSelection.Value = 0;
            // 
            // GeoFencingConfiguration
            // 
            this.Controls.Add(this._flowLayoutPanel);
            this.Name = "GeoFencingConfiguration";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._fieldNote, 0);
            this.Controls.SetChildIndex(this._flowLayoutPanel, 0);
            this._flowLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private FlowLayoutPanel _flowLayoutPanel;
        private fldIdTrackerField _conventionalZoneField;
        private fldIdTrackerField _conventionalChannelField;
        private fldIdTrackerField _trunkedNetworkField;
        private fldIdTrackerField _trunkedZoneField;
        private fldComboField _functionKeyField;
        private fldIdTrackerField _addressBookField;
        private fldIdTrackerField _statusListField;
        private fldIdTrackerField _statusField;
        private fldIdTrackerField _messageListField;
        private fldIdTrackerField _messageField;
        private fldComboField _destinationField;
        private fldIdTrackerField _talkgroupListField;
        private fldIdTrackerField _talkgroupField;
        private fldIdTrackerField _callListField;
        private fldIdTrackerField _callIdField;
        private fldComboField _serviceField;
        private fldIdTrackerField _digitalOutputPinField;
        private fldComboField _audibleNotificationField;
        private fldCheckboxField _recallLastManualChannelSelection;
    }
}
