using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using Transformer;

namespace UI
{
    class DeviceSelect : Form
    {
        #region Windows Form Designer generated code

        private bool _multiSelect;
        private Cursor _previousCursor;
        private DeviceSelection[] _deviceSelections;

        private System.ComponentModel.IContainer components;

		public ListView lstDevices_Control;
        public ColumnHeader lstDevices_Column1;
        internal Button _buttonCancel;
        internal Button _buttonOk;

        private string _band = string.Empty;

        public DeviceSelect()
        {
            InitializeComponent();
            this.CommonInitialiseForm();
        }

        [System.Diagnostics.DebuggerNonUserCode]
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

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSelect));
            this.lstDevices_Control = new ListView();
            this.lstDevices_Column1 = new ColumnHeader();
            this._buttonCancel = new Button();
            this._buttonOk = new Button();
            this.SuspendLayout();
            // 
            // lstDevices_Control
            // 
            resources.ApplyResources(this.lstDevices_Control, "lstDevices_Control");
            this.lstDevices_Control.BackColor = System.Drawing.SystemColors.Window;
            this.lstDevices_Control.CheckBoxes = true;
            this.lstDevices_Control.Columns.AddRange(new ColumnHeader[] { this.lstDevices_Column1 });
            this.lstDevices_Control.Cursor = Cursors.Default;
            this.lstDevices_Control.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstDevices_Control.HeaderStyle = ColumnHeaderStyle.None;
            this.lstDevices_Control.MultiSelect = false;
            this.lstDevices_Control.Name = "lstDevices_Control";
            this.lstDevices_Control.ShowItemToolTips = true;
            this.lstDevices_Control.UseCompatibleStateImageBehavior = false;
            this.lstDevices_Control.View = View.Details;
            this.lstDevices_Control.ItemCheck += new ItemCheckEventHandler(this.lstDevices_Control_ItemCheck);
            // 
            // lstDevices_Column1
            // 
            this.lstDevices_Column1.Name = "lstDevices_Column1";
            resources.ApplyResources(this.lstDevices_Column1, "lstDevices_Column1");
            // 
            // _buttonCancel
            // 
            this._buttonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this._buttonCancel, "_buttonCancel");
            this._buttonCancel.Name = "_buttonCancel";
            this._buttonCancel.UseVisualStyleBackColor = true;
            this._buttonCancel.Click += new EventHandler(this.ButtonCancel_Click);
            // 
            // _buttonOk
            // 
            resources.ApplyResources(this._buttonOk, "_buttonOk");
            this._buttonOk.Name = "_buttonOk";
            this._buttonOk.UseVisualStyleBackColor = true;
            this._buttonOk.Click += new EventHandler(this.ButtonOk_Click);
            // 
            // DeviceSelect
            // 
            this.AcceptButton = this._buttonOk;
            this.CancelButton = this._buttonCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this._buttonOk);
            this.Controls.Add(this._buttonCancel);
            this.Controls.Add(this.lstDevices_Control);
            this.MinimizeBox = false;
            this.Name = "DeviceSelect";
            this.ResumeLayout(false);
        }

        #endregion

        #region Event Handlers

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Cancelled = true;
            Cursor.Current = _previousCursor;
            DialogResult = DialogResult.Cancel;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            Cancelled = false;
            Cursor.Current = _previousCursor;
            DialogResult = DialogResult.OK;
        }

        #endregion

        #region Properties

        public void Init(bool multiSelect, IEnumerable<DeviceSelection> deviceSelections, string band)
        {
            _multiSelect = multiSelect;
            _deviceSelections = deviceSelections.OrderBy(device => device.Label).ToArray();
            foreach (var device in _deviceSelections)
            {
                var deviceItem = lstDevices_Control.Items.Add(device.Label);
                if (((int)device.Checked & (int)SelectDeviceCheckboxState.Checked) == (int)SelectDeviceCheckboxState.Checked)
                {
                    deviceItem.Checked = true;
                }
            }
            lstDevices_Control.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);

            _band = band;
            Cancelled = false;

            _previousCursor = Cursor.Current;
            Cursor.Current = Cursors.Default;
        }

        public IEnumerable<DeviceSelection> Selected
        {
            get
            {
                foreach (ListViewItem item in lstDevices_Control.Items)
                {
                    _deviceSelections[item.Index].Checked = (item.Checked ? SelectDeviceCheckboxState.Checked: 0);
                }
                return _deviceSelections;
            }
        }

        #endregion

        private void lstDevices_Control_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            var value = e.NewValue;
            SetValue(e.Index, ref value);
            e.NewValue = value;
        }
        private void SetValue(int index, ref CheckState newState)
        {
            var item = lstDevices_Control.Items[index];

            if (((int)_deviceSelections[item.Index].Checked & (int)SelectDeviceCheckboxState.Disabled) == (int)SelectDeviceCheckboxState.Disabled)
            {
                // not allowed to change check states for this device.
                newState = ((int)_deviceSelections[item.Index].Checked & (int)SelectDeviceCheckboxState.Checked) == (int)SelectDeviceCheckboxState.Checked ? CheckState.Checked : CheckState.Unchecked;

            }

            else if (newState == CheckState.Checked)
            {
                if (!string.IsNullOrEmpty(_band) && item.Text.ToUpperInvariant().StartsWith("BODY") && !item.Text.Contains(_band))
                {
                    // body and mismatcing bands
                    newState = CheckState.Unchecked;
                }
                else if (!_multiSelect)
                {
                    // Uncheck all other body's or non-body's.
                    // body's can not be checked for non-body devices and vice versa (non body's will have '/within body band' in text).
                    bool isControlDevBody = item.Text.ToUpperInvariant().StartsWith("BODY");
                    for (int i = 0; i <= lstDevices_Control.Items.Count - 1; i++)
                    {
                        // exempt this control
                        if (i != item.Index)
                        {
                            var curItem = lstDevices_Control.Items[i];
                            bool isCurDevBody = curItem.Text.ToUpperInvariant().StartsWith("BODY");

                            if (isControlDevBody == isCurDevBody)
                            {
                                if (curItem.Checked == true)
                                {
                                    newState = CheckState.Unchecked;
                                    break;
                                }

                            }

                        }
                    }
                }
            }
        }

        public bool Cancelled { get; private set; }
    }
}
