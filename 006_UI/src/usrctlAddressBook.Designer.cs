namespace UI
{
    partial class usrctlAddressBook
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode]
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
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlAddressBook));
            this._addressBookLabelNavigator = new fldPageNavigator();
            this._addressBookLabelsGrid = new fldGridField();
            this._mptEntriesGrid = new fldGridField();
            this._layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this._importButton = new System.Windows.Forms.Button();
            this._addressBookFrame = new fldFrame();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this._mptOrDmrTrunked = new System.Windows.Forms.TabPage();
            this._analog = new System.Windows.Forms.TabPage();
            this.grpAnalogMessage = new fldFrame();
            this.DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID = new fldIdTrackerField();
            this.DSDBM_GLOBAL_PRESET_MESSAGE_ID = new fldIdTrackerField();
            this.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY = new fldTextField();
            this.grpCommon = new fldFrame();
            this.fldDSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL = new fldIdTrackerField();
            this.fldDSDBM_GLOBAL_PRESET_CALL_SEQUENCE = new fldTextField();
            this.grpDTMFSequence = new fldFrame();
            this.fldDSDBM_GLOBAL_PRESET_DTMF_SEQUENCE = new fldIdTrackerField();
            this.grpPhonePatchSequences = new fldFrame();
            this.fldDSDBM_GLOBAL_PRESET_LINE_RELEASE = new fldTextField();
            this.fldDSDBM_GLOBAL_PRESET_PATCH_SEQUENCE = new fldTextField();
            this.fldDSDBM_GLOBAL_PRESET_LINE_CAPTURE = new fldTextField();
            this.grpSelcallBursts = new fldFrame();
            this.fldDSDBM_GLOBAL_PRESET_STATUS_BURST = new fldIdTrackerField();
            this.fldDSDBM_GLOBAL_PRESET_CALLER_ID_BURST = new fldIdTrackerField();
            this.fldDSDBM_GLOBAL_PRESET_TX_CALL_BURST = new fldIdTrackerField();
            this.fldDSDBM_GLOBAL_PRESET_REPEATER_BURST = new fldIdTrackerField();
            this.GroupBox1 = new fldFrame();
            this.fldDSDBM_GLOBAL_PRESET_SIGNALLING_TYPE = new fldComboField();
            this.FldIdTrackerField7 = new fldIdTrackerField();
            this.FldIdTrackerField8 = new fldIdTrackerField();
            this.FldComboField2 = new fldComboField();
            this._convOrP25 = new System.Windows.Forms.TabPage();
            this._convOrP25FlowLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE = new fldComboField();
            this.grpChannelOrGroup = new fldFrame();
            this.FldIdTrackerField5 = new fldIdTrackerField();
            this.FldIdTrackerField6 = new fldIdTrackerField();
            this.grpStatus = new fldFrame();
            this.fldIdTrackerField11 = new fldIdTrackerField();
            this.fldIdTrackerField12 = new fldIdTrackerField();
            this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION = new fldComboField();
            this.grpMessage = new fldFrame();
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID = new fldIdTrackerField();
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID = new fldIdTrackerField();
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION = new fldComboField();
            this.grpTalkgroup = new fldFrame();
            this.FldIdTrackerField3 = new fldIdTrackerField();
            this.FldIdTrackerField4 = new fldIdTrackerField();
            this.grpCallList = new fldFrame();
            this.FldIdTrackerField1 = new fldIdTrackerField();
            this.FldIdTrackerField2 = new fldIdTrackerField();
            this.grpPhoneCallList = new fldFrame();
            this.FldIdTrackerField9 = new fldIdTrackerField();
            this.FldIdTrackerField10 = new fldIdTrackerField();
            this.Panel1 = new System.Windows.Forms.Panel();
            this._layoutPanel.SuspendLayout();
            this._addressBookFrame.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this._mptOrDmrTrunked.SuspendLayout();
            this._analog.SuspendLayout();
            this.grpAnalogMessage.SuspendLayout();
            this.grpCommon.SuspendLayout();
            this.grpDTMFSequence.SuspendLayout();
            this.grpPhonePatchSequences.SuspendLayout();
            this.grpSelcallBursts.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this._convOrP25.SuspendLayout();
            this._convOrP25FlowLayout.SuspendLayout();
            this.grpChannelOrGroup.SuspendLayout();
            this.grpStatus.SuspendLayout();
            this.grpMessage.SuspendLayout();
            this.grpTalkgroup.SuspendLayout();
            this.grpCallList.SuspendLayout();
            this.grpPhoneCallList.SuspendLayout();
            this.SuspendLayout();
            // 
            // _addressBookLabelNavigator
            // 
            this._addressBookLabelNavigator.BackColor = System.Drawing.SystemColors.Control;
            this._addressBookLabelNavigator.ButtonAdd = true;
            this._addressBookLabelNavigator.ButtonDelete = true;
            this._addressBookLabelNavigator.ButtonRepeat = false;
            this._layoutPanel.SetColumnSpan(this._addressBookLabelNavigator, 3);
            this._addressBookLabelNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._addressBookLabelNavigator, "_addressBookLabelNavigator");
            this._addressBookLabelNavigator.GridControl = this._addressBookLabelsGrid;
            this._addressBookLabelNavigator.GridID = "AddressBookEntries";
            this._addressBookLabelNavigator.GuideUIID = "DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL";
            this._addressBookLabelNavigator.Name = "_addressBookLabelNavigator";
            this._addressBookLabelNavigator.NavigatorStream = (int)Types.VmStream.Stream1;
            this._addressBookLabelNavigator.PositionStorageUIID = "DSDBM_CURRENT_ADDRESS_BOOK_ENTRY_NR";
            // 
            // _addressBookLabelsGrid
            // 
            this._addressBookLabelsGrid.AllowUserToDeleteRows = true;
            this._addressBookLabelsGrid.BackColor = System.Drawing.SystemColors.Control;
            this._addressBookLabelsGrid.ButtonAdd = false;
            this._addressBookLabelsGrid.ButtonDelete = false;
            this._addressBookLabelsGrid.ButtonRepeat = false;
            this._addressBookLabelsGrid.ChildGrid = this._mptEntriesGrid;
            resources.ApplyResources(this._addressBookLabelsGrid, "_addressBookLabelsGrid");
            this._addressBookLabelsGrid.Fields = "|DSDBM_ADDRESS_BOOK_LABEL_VIRTUAL|0  |Text|0|-1\r\n|DSDBM_ADDRESS_BOOK_ENTRY_ROLE_ID" +
                "|1300  |ID Tracker|0|-1\r\n|DSDBM_ADDRESS_BOOK_ENTRY_HIDDEN|600 |Combo|0|-1";
            this._addressBookLabelsGrid.ID = "AddressBookEntries";
            this._addressBookLabelsGrid.Name = "_addressBookLabelsGrid";
            this._addressBookLabelsGrid.ShowFind = true;
            // 
            // _mptEntriesGrid
            // 
            this._mptEntriesGrid.AllowUserToDeleteRows = false;
            this._mptEntriesGrid.BackColor = System.Drawing.SystemColors.Control;
            this._mptEntriesGrid.ButtonAdd = false;
            this._mptEntriesGrid.ButtonDelete = false;
            this._mptEntriesGrid.ButtonRepeat = false;
            resources.ApplyResources(this._mptEntriesGrid, "_mptEntriesGrid");
            this._mptEntriesGrid.Fields = resources.GetString("_mptEntriesGrid.Fields");
            this._mptEntriesGrid.ID = "AddressBookMptEntries";
            this._mptEntriesGrid.Name = "_mptEntriesGrid";
            this._mptEntriesGrid.ParentGrid = this._addressBookLabelsGrid;
            // 
            // _layoutPanel
            // 
            resources.ApplyResources(this._layoutPanel, "_layoutPanel");
            this._layoutPanel.Controls.Add(this._importButton, 0, 2);
            this._layoutPanel.Controls.Add(this._addressBookFrame, 0, 1);
            this._layoutPanel.Controls.Add(this._addressBookLabelNavigator, 0, 3);
            this._layoutPanel.Controls.Add(this.TabControl1, 1, 1);
            this._layoutPanel.Controls.Add(this.Panel1, 0, 0);
            this._layoutPanel.Name = "_layoutPanel";
            // 
            // _importButton
            // 
            resources.ApplyResources(this._importButton, "_importButton");
            this._layoutPanel.SetColumnSpan(this._importButton, 2);
            this._importButton.Name = "_importButton";
            this._importButton.UseVisualStyleBackColor = true;
            this._importButton.Click += new System.EventHandler(this.ImportButtonClick);
            // 
            // _addressBookFrame
            // 
            this._addressBookFrame.Controls.Add(this._addressBookLabelsGrid);
            resources.ApplyResources(this._addressBookFrame, "_addressBookFrame");
            this._addressBookFrame.Name = "_addressBookFrame";
            this._addressBookFrame.TabStop = false;
            // 
            // TabControl1
            // 
            this._layoutPanel.SetColumnSpan(this.TabControl1, 2);
            this.TabControl1.Controls.Add(this._mptOrDmrTrunked);
            this.TabControl1.Controls.Add(this._analog);
            this.TabControl1.Controls.Add(this._convOrP25);
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            // 
            // _mptOrDmrTrunked
            // 
            this._mptOrDmrTrunked.BackColor = System.Drawing.SystemColors.Control;
            this._mptOrDmrTrunked.Controls.Add(this._mptEntriesGrid);
            resources.ApplyResources(this._mptOrDmrTrunked, "_mptOrDmrTrunked");
            this._mptOrDmrTrunked.Name = "_mptOrDmrTrunked";
            // 
            // _analog
            // 
            this._analog.BackColor = System.Drawing.SystemColors.Control;
            this._analog.Controls.Add(this.grpAnalogMessage);
            this._analog.Controls.Add(this.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY);
            this._analog.Controls.Add(this.grpCommon);
            this._analog.Controls.Add(this.grpDTMFSequence);
            this._analog.Controls.Add(this.grpPhonePatchSequences);
            this._analog.Controls.Add(this.grpSelcallBursts);
            this._analog.Controls.Add(this.GroupBox1);
            this._analog.Controls.Add(this.FldComboField2);
            resources.ApplyResources(this._analog, "_analog");
            this._analog.Name = "_analog";
            // 
            // grpAnalogMessage
            // 
            this.grpAnalogMessage.Controls.Add(this.DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID);
            this.grpAnalogMessage.Controls.Add(this.DSDBM_GLOBAL_PRESET_MESSAGE_ID);
            resources.ApplyResources(this.grpAnalogMessage, "grpAnalogMessage");
            this.grpAnalogMessage.Name = "grpAnalogMessage";
            this.grpAnalogMessage.TabStop = false;
            // 
            // DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID
            // 
            this.DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID.ID = "DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID";
            this.DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID, "DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID");
            this.DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID.Name = "DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID";
            this.DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // DSDBM_GLOBAL_PRESET_MESSAGE_ID
            // 
            this.DSDBM_GLOBAL_PRESET_MESSAGE_ID.ID = "DSDBM_GLOBAL_PRESET_MESSAGE_ID";
            this.DSDBM_GLOBAL_PRESET_MESSAGE_ID.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_GLOBAL_PRESET_MESSAGE_ID, "DSDBM_GLOBAL_PRESET_MESSAGE_ID");
            this.DSDBM_GLOBAL_PRESET_MESSAGE_ID.Name = "DSDBM_GLOBAL_PRESET_MESSAGE_ID";
            this.DSDBM_GLOBAL_PRESET_MESSAGE_ID.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY
            // 
            this.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY.ID = "DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY";
            this.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY, "DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY");
            this.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY.Name = "DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY";
            this.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            this.DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY.ReadOnly = false;
            // 
            // grpCommon
            // 
            this.grpCommon.Controls.Add(this.fldDSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL);
            this.grpCommon.Controls.Add(this.fldDSDBM_GLOBAL_PRESET_CALL_SEQUENCE);
            resources.ApplyResources(this.grpCommon, "grpCommon");
            this.grpCommon.Name = "grpCommon";
            this.grpCommon.TabStop = false;
            // 
            // fldDSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL
            // 
            this.fldDSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL.ID = "DSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL";
            this.fldDSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.fldDSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL, "fldDSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL");
            this.fldDSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL.Name = "fldDSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL";
            this.fldDSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // fldDSDBM_GLOBAL_PRESET_CALL_SEQUENCE
            // 
            this.fldDSDBM_GLOBAL_PRESET_CALL_SEQUENCE.ID = "DSDBM_GLOBAL_PRESET_CALL_SEQUENCE";
            this.fldDSDBM_GLOBAL_PRESET_CALL_SEQUENCE.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.fldDSDBM_GLOBAL_PRESET_CALL_SEQUENCE, "fldDSDBM_GLOBAL_PRESET_CALL_SEQUENCE");
            this.fldDSDBM_GLOBAL_PRESET_CALL_SEQUENCE.Name = "fldDSDBM_GLOBAL_PRESET_CALL_SEQUENCE";
            this.fldDSDBM_GLOBAL_PRESET_CALL_SEQUENCE.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            this.fldDSDBM_GLOBAL_PRESET_CALL_SEQUENCE.ReadOnly = true;
            // 
            // grpDTMFSequence
            // 
            this.grpDTMFSequence.Controls.Add(this.fldDSDBM_GLOBAL_PRESET_DTMF_SEQUENCE);
            resources.ApplyResources(this.grpDTMFSequence, "grpDTMFSequence");
            this.grpDTMFSequence.Name = "grpDTMFSequence";
            this.grpDTMFSequence.TabStop = false;
            // 
            // fldDSDBM_GLOBAL_PRESET_DTMF_SEQUENCE
            // 
            this.fldDSDBM_GLOBAL_PRESET_DTMF_SEQUENCE.ID = "DSDBM_GLOBAL_PRESET_DTMF_SEQUENCE";
            this.fldDSDBM_GLOBAL_PRESET_DTMF_SEQUENCE.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.fldDSDBM_GLOBAL_PRESET_DTMF_SEQUENCE, "fldDSDBM_GLOBAL_PRESET_DTMF_SEQUENCE");
            this.fldDSDBM_GLOBAL_PRESET_DTMF_SEQUENCE.Name = "fldDSDBM_GLOBAL_PRESET_DTMF_SEQUENCE";
            this.fldDSDBM_GLOBAL_PRESET_DTMF_SEQUENCE.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // grpPhonePatchSequences
            // 
            this.grpPhonePatchSequences.Controls.Add(this.fldDSDBM_GLOBAL_PRESET_LINE_RELEASE);
            this.grpPhonePatchSequences.Controls.Add(this.fldDSDBM_GLOBAL_PRESET_PATCH_SEQUENCE);
            this.grpPhonePatchSequences.Controls.Add(this.fldDSDBM_GLOBAL_PRESET_LINE_CAPTURE);
            resources.ApplyResources(this.grpPhonePatchSequences, "grpPhonePatchSequences");
            this.grpPhonePatchSequences.Name = "grpPhonePatchSequences";
            this.grpPhonePatchSequences.TabStop = false;
            // 
            // fldDSDBM_GLOBAL_PRESET_LINE_RELEASE
            // 
            this.fldDSDBM_GLOBAL_PRESET_LINE_RELEASE.ID = "DSDBM_GLOBAL_PRESET_LINE_RELEASE";
            this.fldDSDBM_GLOBAL_PRESET_LINE_RELEASE.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.fldDSDBM_GLOBAL_PRESET_LINE_RELEASE, "fldDSDBM_GLOBAL_PRESET_LINE_RELEASE");
            this.fldDSDBM_GLOBAL_PRESET_LINE_RELEASE.Name = "fldDSDBM_GLOBAL_PRESET_LINE_RELEASE";
            this.fldDSDBM_GLOBAL_PRESET_LINE_RELEASE.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            this.fldDSDBM_GLOBAL_PRESET_LINE_RELEASE.ReadOnly = false;
            // 
            // fldDSDBM_GLOBAL_PRESET_PATCH_SEQUENCE
            // 
            this.fldDSDBM_GLOBAL_PRESET_PATCH_SEQUENCE.ID = "DSDBM_GLOBAL_PRESET_PATCH_SEQUENCE";
            this.fldDSDBM_GLOBAL_PRESET_PATCH_SEQUENCE.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.fldDSDBM_GLOBAL_PRESET_PATCH_SEQUENCE, "fldDSDBM_GLOBAL_PRESET_PATCH_SEQUENCE");
            this.fldDSDBM_GLOBAL_PRESET_PATCH_SEQUENCE.Name = "fldDSDBM_GLOBAL_PRESET_PATCH_SEQUENCE";
            this.fldDSDBM_GLOBAL_PRESET_PATCH_SEQUENCE.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            this.fldDSDBM_GLOBAL_PRESET_PATCH_SEQUENCE.ReadOnly = false;
            // 
            // fldDSDBM_GLOBAL_PRESET_LINE_CAPTURE
            // 
            this.fldDSDBM_GLOBAL_PRESET_LINE_CAPTURE.ID = "DSDBM_GLOBAL_PRESET_LINE_CAPTURE";
            this.fldDSDBM_GLOBAL_PRESET_LINE_CAPTURE.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.fldDSDBM_GLOBAL_PRESET_LINE_CAPTURE, "fldDSDBM_GLOBAL_PRESET_LINE_CAPTURE");
            this.fldDSDBM_GLOBAL_PRESET_LINE_CAPTURE.Name = "fldDSDBM_GLOBAL_PRESET_LINE_CAPTURE";
            this.fldDSDBM_GLOBAL_PRESET_LINE_CAPTURE.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            this.fldDSDBM_GLOBAL_PRESET_LINE_CAPTURE.ReadOnly = false;
            // 
            // grpSelcallBursts
            // 
            this.grpSelcallBursts.Controls.Add(this.fldDSDBM_GLOBAL_PRESET_STATUS_BURST);
            this.grpSelcallBursts.Controls.Add(this.fldDSDBM_GLOBAL_PRESET_CALLER_ID_BURST);
            this.grpSelcallBursts.Controls.Add(this.fldDSDBM_GLOBAL_PRESET_TX_CALL_BURST);
            this.grpSelcallBursts.Controls.Add(this.fldDSDBM_GLOBAL_PRESET_REPEATER_BURST);
            resources.ApplyResources(this.grpSelcallBursts, "grpSelcallBursts");
            this.grpSelcallBursts.Name = "grpSelcallBursts";
            this.grpSelcallBursts.TabStop = false;
            // 
            // fldDSDBM_GLOBAL_PRESET_STATUS_BURST
            // 
            this.fldDSDBM_GLOBAL_PRESET_STATUS_BURST.ID = "DSDBM_GLOBAL_PRESET_STATUS_BURST";
            this.fldDSDBM_GLOBAL_PRESET_STATUS_BURST.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.fldDSDBM_GLOBAL_PRESET_STATUS_BURST, "fldDSDBM_GLOBAL_PRESET_STATUS_BURST");
            this.fldDSDBM_GLOBAL_PRESET_STATUS_BURST.Name = "fldDSDBM_GLOBAL_PRESET_STATUS_BURST";
            this.fldDSDBM_GLOBAL_PRESET_STATUS_BURST.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // fldDSDBM_GLOBAL_PRESET_CALLER_ID_BURST
            // 
            this.fldDSDBM_GLOBAL_PRESET_CALLER_ID_BURST.ID = "DSDBM_GLOBAL_PRESET_CALLER_ID_BURST";
            this.fldDSDBM_GLOBAL_PRESET_CALLER_ID_BURST.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.fldDSDBM_GLOBAL_PRESET_CALLER_ID_BURST, "fldDSDBM_GLOBAL_PRESET_CALLER_ID_BURST");
            this.fldDSDBM_GLOBAL_PRESET_CALLER_ID_BURST.Name = "fldDSDBM_GLOBAL_PRESET_CALLER_ID_BURST";
            this.fldDSDBM_GLOBAL_PRESET_CALLER_ID_BURST.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // fldDSDBM_GLOBAL_PRESET_TX_CALL_BURST
            // 
            this.fldDSDBM_GLOBAL_PRESET_TX_CALL_BURST.ID = "DSDBM_GLOBAL_PRESET_TX_CALL_BURST";
            this.fldDSDBM_GLOBAL_PRESET_TX_CALL_BURST.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.fldDSDBM_GLOBAL_PRESET_TX_CALL_BURST, "fldDSDBM_GLOBAL_PRESET_TX_CALL_BURST");
            this.fldDSDBM_GLOBAL_PRESET_TX_CALL_BURST.Name = "fldDSDBM_GLOBAL_PRESET_TX_CALL_BURST";
            this.fldDSDBM_GLOBAL_PRESET_TX_CALL_BURST.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // fldDSDBM_GLOBAL_PRESET_REPEATER_BURST
            // 
            this.fldDSDBM_GLOBAL_PRESET_REPEATER_BURST.ID = "DSDBM_GLOBAL_PRESET_REPEATER_BURST";
            this.fldDSDBM_GLOBAL_PRESET_REPEATER_BURST.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.fldDSDBM_GLOBAL_PRESET_REPEATER_BURST, "fldDSDBM_GLOBAL_PRESET_REPEATER_BURST");
            this.fldDSDBM_GLOBAL_PRESET_REPEATER_BURST.Name = "fldDSDBM_GLOBAL_PRESET_REPEATER_BURST";
            this.fldDSDBM_GLOBAL_PRESET_REPEATER_BURST.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.fldDSDBM_GLOBAL_PRESET_SIGNALLING_TYPE);
            this.GroupBox1.Controls.Add(this.FldIdTrackerField7);
            this.GroupBox1.Controls.Add(this.FldIdTrackerField8);
            resources.ApplyResources(this.GroupBox1, "GroupBox1");
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.TabStop = false;
            // 
            // fldDSDBM_GLOBAL_PRESET_SIGNALLING_TYPE
            // 
            this.fldDSDBM_GLOBAL_PRESET_SIGNALLING_TYPE.ID = "DSDBM_GLOBAL_PRESET_SIGNALLING_TYPE";
            this.fldDSDBM_GLOBAL_PRESET_SIGNALLING_TYPE.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.fldDSDBM_GLOBAL_PRESET_SIGNALLING_TYPE, "fldDSDBM_GLOBAL_PRESET_SIGNALLING_TYPE");
            this.fldDSDBM_GLOBAL_PRESET_SIGNALLING_TYPE.Name = "fldDSDBM_GLOBAL_PRESET_SIGNALLING_TYPE";
            this.fldDSDBM_GLOBAL_PRESET_SIGNALLING_TYPE.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            this.fldDSDBM_GLOBAL_PRESET_SIGNALLING_TYPE.Change += new System.EventHandler<System.EventArgs>(this.LayoutAnalog);
            // 
            // FldIdTrackerField7
            // 
            this.FldIdTrackerField7.ID = "DSDBM_GLOBAL_PRESET_CHAN_GROUP";
            this.FldIdTrackerField7.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.FldIdTrackerField7, "FldIdTrackerField7");
            this.FldIdTrackerField7.Name = "FldIdTrackerField7";
            this.FldIdTrackerField7.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // FldIdTrackerField8
            // 
            this.FldIdTrackerField8.ID = "DSDBM_GLOBAL_PRESET_ZONE";
            this.FldIdTrackerField8.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.FldIdTrackerField8, "FldIdTrackerField8");
            this.FldIdTrackerField8.Name = "FldIdTrackerField8";
            this.FldIdTrackerField8.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // FldComboField2
            // 
            this.FldComboField2.ID = "DSDBM_GLOBAL_PRESET_CHANNEL_TYPE";
            this.FldComboField2.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.FldComboField2, "FldComboField2");
            this.FldComboField2.Name = "FldComboField2";
            this.FldComboField2.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // _convOrP25
            // 
            this._convOrP25.BackColor = System.Drawing.SystemColors.Control;
            this._convOrP25.Controls.Add(this._convOrP25FlowLayout);
            resources.ApplyResources(this._convOrP25, "_convOrP25");
            this._convOrP25.Name = "_convOrP25";
            // 
            // _convOrP25FlowLayout
            // 
            this._convOrP25FlowLayout.Controls.Add(this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE);
            this._convOrP25FlowLayout.Controls.Add(this.grpChannelOrGroup);
            this._convOrP25FlowLayout.Controls.Add(this.grpStatus);
            this._convOrP25FlowLayout.Controls.Add(this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION);
            this._convOrP25FlowLayout.Controls.Add(this.grpMessage);
            this._convOrP25FlowLayout.Controls.Add(this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION);
            this._convOrP25FlowLayout.Controls.Add(this.grpTalkgroup);
            this._convOrP25FlowLayout.Controls.Add(this.grpCallList);
            this._convOrP25FlowLayout.Controls.Add(this.grpPhoneCallList);
            resources.ApplyResources(this._convOrP25FlowLayout, "_convOrP25FlowLayout");
            this._convOrP25FlowLayout.Name = "_convOrP25FlowLayout";
            // 
            // fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE
            // 
            this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE.ID = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE";
            this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE.LabelWidthFactor = 0.515D;
            resources.ApplyResources(this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE, "fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE");
            this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE.Name = "fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE";
            this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE.Change += new System.EventHandler<System.EventArgs>(this.LayoutP25OrConv);
            // 
            // grpChannelOrGroup
            // 
            this.grpChannelOrGroup.Controls.Add(this.FldIdTrackerField5);
            this.grpChannelOrGroup.Controls.Add(this.FldIdTrackerField6);
            resources.ApplyResources(this.grpChannelOrGroup, "grpChannelOrGroup");
            this.grpChannelOrGroup.Name = "grpChannelOrGroup";
            this.grpChannelOrGroup.TabStop = false;
            // 
            // FldIdTrackerField5
            // 
            this.FldIdTrackerField5.ID = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_ZONE_ID";
            this.FldIdTrackerField5.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.FldIdTrackerField5, "FldIdTrackerField5");
            this.FldIdTrackerField5.Name = "FldIdTrackerField5";
            this.FldIdTrackerField5.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // FldIdTrackerField6
            // 
            this.FldIdTrackerField6.ID = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_CHANNEL_GROUP";
            this.FldIdTrackerField6.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.FldIdTrackerField6, "FldIdTrackerField6");
            this.FldIdTrackerField6.Name = "FldIdTrackerField6";
            this.FldIdTrackerField6.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // grpStatus
            // 
            this.grpStatus.Controls.Add(this.fldIdTrackerField11);
            this.grpStatus.Controls.Add(this.fldIdTrackerField12);
            resources.ApplyResources(this.grpStatus, "grpStatus");
            this.grpStatus.Name = "grpStatus";
            this.grpStatus.TabStop = false;
            // 
            // fldIdTrackerField11
            // 
            this.fldIdTrackerField11.ID = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUSLIST_SET_ID";
            this.fldIdTrackerField11.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.fldIdTrackerField11, "fldIdTrackerField11");
            this.fldIdTrackerField11.Name = "fldIdTrackerField11";
            this.fldIdTrackerField11.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // fldIdTrackerField12
            // 
            this.fldIdTrackerField12.ID = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_ID";
            this.fldIdTrackerField12.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.fldIdTrackerField12, "fldIdTrackerField12");
            this.fldIdTrackerField12.Name = "fldIdTrackerField12";
            this.fldIdTrackerField12.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION
            // 
            this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION.ID = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION";
            this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION.LabelWidthFactor = 0.515D;
            resources.ApplyResources(this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION, "fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION");
            this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION.Name = "fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION";
            this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            this.fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION.Change += new System.EventHandler<System.EventArgs>(this.LayoutP25OrConv);
            // 
            // grpMessage
            // 
            this.grpMessage.Controls.Add(this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID);
            this.grpMessage.Controls.Add(this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID);
            resources.ApplyResources(this.grpMessage, "grpMessage");
            this.grpMessage.Name = "grpMessage";
            this.grpMessage.TabStop = false;
            // 
            // DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID
            // 
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID.ID = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID";
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID");
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID.Name = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID";
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID
            // 
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID.ID = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID";
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID");
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID.Name = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID";
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION
            // 
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION.ID = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION";
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION.LabelWidthFactor = 0.515D;
            resources.ApplyResources(this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION, "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION");
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION.Name = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION";
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            this.DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION.Change += new System.EventHandler<System.EventArgs>(this.LayoutP25OrConv);
            // 
            // grpTalkgroup
            // 
            this.grpTalkgroup.Controls.Add(this.FldIdTrackerField3);
            this.grpTalkgroup.Controls.Add(this.FldIdTrackerField4);
            resources.ApplyResources(this.grpTalkgroup, "grpTalkgroup");
            this.grpTalkgroup.Name = "grpTalkgroup";
            this.grpTalkgroup.TabStop = false;
            // 
            // FldIdTrackerField3
            // 
            this.FldIdTrackerField3.ID = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP_SET_ID";
            this.FldIdTrackerField3.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.FldIdTrackerField3, "FldIdTrackerField3");
            this.FldIdTrackerField3.Name = "FldIdTrackerField3";
            this.FldIdTrackerField3.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // FldIdTrackerField4
            // 
            this.FldIdTrackerField4.ID = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_TALKGROUP";
            this.FldIdTrackerField4.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.FldIdTrackerField4, "FldIdTrackerField4");
            this.FldIdTrackerField4.Name = "FldIdTrackerField4";
            this.FldIdTrackerField4.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // grpCallList
            // 
            this.grpCallList.Controls.Add(this.FldIdTrackerField1);
            this.grpCallList.Controls.Add(this.FldIdTrackerField2);
            resources.ApplyResources(this.grpCallList, "grpCallList");
            this.grpCallList.Name = "grpCallList";
            this.grpCallList.TabStop = false;
            // 
            // FldIdTrackerField1
            // 
            this.FldIdTrackerField1.ID = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_CALLID_SET_ID";
            this.FldIdTrackerField1.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.FldIdTrackerField1, "FldIdTrackerField1");
            this.FldIdTrackerField1.Name = "FldIdTrackerField1";
            this.FldIdTrackerField1.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // FldIdTrackerField2
            // 
            this.FldIdTrackerField2.ID = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_UNIT_ID";
            this.FldIdTrackerField2.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.FldIdTrackerField2, "FldIdTrackerField2");
            this.FldIdTrackerField2.Name = "FldIdTrackerField2";
            this.FldIdTrackerField2.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // grpPhoneCallList
            // 
            this.grpPhoneCallList.Controls.Add(this.FldIdTrackerField9);
            this.grpPhoneCallList.Controls.Add(this.FldIdTrackerField10);
            resources.ApplyResources(this.grpPhoneCallList, "grpPhoneCallList");
            this.grpPhoneCallList.Name = "grpPhoneCallList";
            this.grpPhoneCallList.TabStop = false;
            // 
            // FldIdTrackerField9
            // 
            this.FldIdTrackerField9.ID = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_SET_ID";
            this.FldIdTrackerField9.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.FldIdTrackerField9, "FldIdTrackerField9");
            this.FldIdTrackerField9.Name = "FldIdTrackerField9";
            this.FldIdTrackerField9.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // FldIdTrackerField10
            // 
            this.FldIdTrackerField10.ID = "DSDBM_ADDRESS_BOOK_P25_AND_CONV_PHONE_CALL_ID";
            this.FldIdTrackerField10.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.FldIdTrackerField10, "FldIdTrackerField10");
            this.FldIdTrackerField10.Name = "FldIdTrackerField10";
            this.FldIdTrackerField10.NavigatorStreamForPrint = new int?(((int)(Types.VmStream.Stream1)));
            // 
            // Panel1
            // 
            resources.ApplyResources(this.Panel1, "Panel1");
            this.Panel1.Name = "Panel1";
            // 
            // usrctlAddressBook
            // 
            this.Controls.Add(this._layoutPanel);
            this.Name = "usrctlAddressBook";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.usrctlAddressBook_Load);
            this.Controls.SetChildIndex(this._layoutPanel, 0);
            this._layoutPanel.ResumeLayout(false);
            this._addressBookFrame.ResumeLayout(false);
            this.TabControl1.ResumeLayout(false);
            this._mptOrDmrTrunked.ResumeLayout(false);
            this._analog.ResumeLayout(false);
            this.grpAnalogMessage.ResumeLayout(false);
            this.grpCommon.ResumeLayout(false);
            this.grpDTMFSequence.ResumeLayout(false);
            this.grpPhonePatchSequences.ResumeLayout(false);
            this.grpSelcallBursts.ResumeLayout(false);
            this.GroupBox1.ResumeLayout(false);
            this._convOrP25.ResumeLayout(false);
            this._convOrP25FlowLayout.ResumeLayout(false);
            this.grpChannelOrGroup.ResumeLayout(false);
            this.grpStatus.ResumeLayout(false);
            this.grpMessage.ResumeLayout(false);
            this.grpTalkgroup.ResumeLayout(false);
            this.grpCallList.ResumeLayout(false);
            this.grpPhoneCallList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.TableLayoutPanel _layoutPanel;
        private fldPageNavigator _addressBookLabelNavigator;
        private fldFrame _addressBookFrame;
        private fldGridField _addressBookLabelsGrid;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.TabControl TabControl1;
        private fldGridField _mptEntriesGrid;
        internal fldFrame grpCallList;
        internal fldIdTrackerField FldIdTrackerField1;
        internal fldIdTrackerField FldIdTrackerField2;
        internal fldFrame grpTalkgroup;
        internal fldIdTrackerField FldIdTrackerField3;
        internal fldIdTrackerField FldIdTrackerField4;
        internal fldFrame grpChannelOrGroup;
        internal fldIdTrackerField FldIdTrackerField5;
        internal fldIdTrackerField FldIdTrackerField6;
        internal fldComboField fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_ENTRY_TYPE;
        internal fldFrame GroupBox1;
        internal fldIdTrackerField FldIdTrackerField7;
        internal fldIdTrackerField FldIdTrackerField8;
        internal fldComboField FldComboField2;
        internal fldFrame grpPhoneCallList;
        internal fldIdTrackerField FldIdTrackerField9;
        internal fldIdTrackerField FldIdTrackerField10;
        private System.Windows.Forms.Button _importButton;
        private System.Windows.Forms.TabPage _analog;
        private System.Windows.Forms.TabPage _convOrP25;
        private System.Windows.Forms.TabPage _mptOrDmrTrunked;
        internal fldFrame grpCommon;
        internal fldFrame grpDTMFSequence;
        internal fldIdTrackerField fldDSDBM_GLOBAL_PRESET_DTMF_SEQUENCE;
        internal fldFrame grpPhonePatchSequences;
        internal fldTextField fldDSDBM_GLOBAL_PRESET_LINE_RELEASE;
        internal fldTextField fldDSDBM_GLOBAL_PRESET_PATCH_SEQUENCE;
        internal fldTextField fldDSDBM_GLOBAL_PRESET_LINE_CAPTURE;
        internal fldFrame grpSelcallBursts;
        internal fldIdTrackerField fldDSDBM_GLOBAL_PRESET_STATUS_BURST;
        internal fldIdTrackerField fldDSDBM_GLOBAL_PRESET_CALLER_ID_BURST;
        internal fldIdTrackerField fldDSDBM_GLOBAL_PRESET_TX_CALL_BURST;
        internal fldIdTrackerField fldDSDBM_GLOBAL_PRESET_REPEATER_BURST;
        internal fldIdTrackerField fldDSDBM_GLOBAL_PRESET_STATUS_VALUE_VIRTUAL;
        internal fldTextField fldDSDBM_GLOBAL_PRESET_CALL_SEQUENCE;
        internal fldComboField fldDSDBM_GLOBAL_PRESET_SIGNALLING_TYPE;
        internal fldTextField DSDBM_ADDRESS_BOOK_ANALOG_ID_DATA_IDENTITY;
        internal fldComboField fldDSDBM_ADDRESS_BOOK_P25_AND_CONV_STATUS_DESTINATION;
        internal fldFrame grpStatus;
        internal fldIdTrackerField fldIdTrackerField11;
        internal fldIdTrackerField fldIdTrackerField12;
        private System.Windows.Forms.FlowLayoutPanel _convOrP25FlowLayout;
        internal fldFrame grpMessage;
        internal fldIdTrackerField DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGELIST_SET_ID;
        internal fldIdTrackerField DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_ID;
        internal fldComboField DSDBM_ADDRESS_BOOK_P25_AND_CONV_MESSAGE_DESTINATION;
        internal fldFrame grpAnalogMessage;
        internal fldIdTrackerField DSDBM_GLOBAL_PRESET_MESSAGELIST_SET_ID;
        internal fldIdTrackerField DSDBM_GLOBAL_PRESET_MESSAGE_ID;
    }
}
