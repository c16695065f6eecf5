/*
 * A dialog that builds a mapping label, an uppercase reference and an indented JSON snippet for
 * one field, using its parent navigators and the field's own record details. Callers set the
 * internal properties, and on Load the form adds one record-details row per parent navigator and
 * decides whether the field's own row is shown. It then calls UpdateForm, which first rebuilds the
 * label and reference and then serialises them with hashes and record numbers into the JSON box.
 * Editing the label or toggling the change-label check box repeats UpdateForm, and the JSON text
 * can be copied to the clipboard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace UI
{
    public class EnableFleetMapping : LocalisedForm
    {
        private readonly EnableFleetMappingRecordDetails _recordDetails;
        private readonly IList<EnableFleetMappingRecordDetails> _parentRecordDetails;
        private IContainer components;
        public Button cmdClose;
        public GroupBox _detailsBox;
        public Button cmdCopyToClipboard;
        private TextBox tbxJson;
        private TextBox tbxLabel;
        private TextBox tbxField;
        private Label lblField;
        private Label lblReference;
        private Label lblLabel;
        private GroupBox _jsonBox;
        private TextBox tbxReference;
        private CheckBox chkChangeLabel;
        private TableLayoutPanel _recordDetailsTable;

        public EnableFleetMapping()
        {
            InitializeComponent();
            FormExtensions.CommonInitialiseForm(this);

            // The field's own row is created here, before Load runs, so the RecordNumber and
            // Description setters have a row to write to.
            _recordDetails = AddRecordDetails();
            _parentRecordDetails = new List<EnableFleetMappingRecordDetails>();
        }

        /// <summary>
        /// Reads and writes go to the field's own record-details row, so Load can overwrite a value
        /// set here.
        /// </summary>
        public int? RecordNumber
        {
            get => _recordDetails.RecordNumber;
            internal set => _recordDetails.RecordNumber = value;
        }

        public string Uiid { get; internal set; }

        /// <summary>
        /// The field name is kept only in the read-only text box and becomes the last word of the
        /// generated label.
        /// </summary>
        public string Field
        {
            get => tbxField.Text;
            internal set => tbxField.Text = value;
        }

        public string Description
        {
            get => _recordDetails.Description;
            internal set => _recordDetails.Description = value;
        }

        public IEnumerable<INavigator> Navigators { get; set; }

        public fldGridField Grid { get; internal set; }

        public int FieldNavigatorStream { get; internal set; }

        /// <summary>
        /// Copies Navigators into a new list and returns an empty list when it is null or empty, so
        /// callers can enumerate without a null check.
        /// </summary>
        private IEnumerable<INavigator> GetParentNavigators()
        {
            var navigators = new List<INavigator>();

            if (Navigators?.Any() == true)
            {
                foreach (INavigator navigator in Navigators)
                {
                    navigators.Add(navigator);
                }
            }

            return navigators;
        }

        private void Close_Click(object sender, EventArgs e)
        {
            // Closing is done through DialogResult, which also ends a modal ShowDialog call.
            DialogResult = DialogResult.Cancel;
        }

        private void CopyToClipboard_Click(object sender, EventArgs e)
        {
            SmartClipboard.SetText(tbxJson.Text);
        }

        private void Label_TextChanged(object sender, EventArgs e)
        {
            UpdateForm();
        }

        internal void UpdateForm()
        {
            UpdateLabelAndReference();
            FormatJson();
        }

        /// <summary>
        /// Example: parents "A [1]" and "B [All]", visible own row "C [3]" and field "X" give "A
        /// [1] B [All] C [3] X". Trim drops the leading space when no row is shown.
        /// </summary>
        private void UpdateLabelAndReference()
        {
            string parentAndRecordSeparator = " ";
            string parentRecordsText = string.Join(
                parentAndRecordSeparator,
                _parentRecordDetails.Select(FormatRecordDetails));
            // The separator is reset only after the Join, so it affects only the space before the
            // field's own row; with no parents that row text gets no leading space.
            if (!_parentRecordDetails.Any())
            {
                parentAndRecordSeparator = string.Empty;
            }

            string recordText = _recordDetails.Visible ? parentAndRecordSeparator + FormatRecordDetails(_recordDetails) : string.Empty;
            string mappingLabel = (parentRecordsText + recordText + " " + Field).Replace("  ", " ").Trim();

            tbxLabel.ReadOnly = !UserDefinedLabel();
            // Writing tbxLabel.Text raises Label_TextChanged and so re-enters UpdateForm.
            if (!UserDefinedLabel())
            {
                tbxLabel.Text = mappingLabel;
            }

            // The reference comes from the generated label, not from tbxLabel, so a user-typed
            // label does not change it.
            tbxReference.Text = CleanReference(mappingLabel);
        }

        private string FormatRecordDetails(EnableFleetMappingRecordDetails recordDetails)
        {
            return $"{recordDetails.Description} [{RecordNumberText(recordDetails.RecordNumber)}]";
        }

        private string RecordNumberText(int? recordNumber)
        {
            // A null record number is shown as the localised "All" text.
            return recordNumber?.ToString() ?? TerminalSupportSoftwareResources.Properties.Resources.All;
        }

        private void FormatJson()
        {
            var mapping = new MappingOutput {
                MappingRef = tbxReference.Text,
                Label = tbxLabel.Text,
                MappingHash = (Uiid == null ? null : Base64Encode(Uiid)),
                RecordNumber = (RecordNumber)
            };
            // Navigators are hashed in reverse order. For N1, N2 the hashed text is "g2|g1:p2|p1",
            // which is UTF-8 encoded and then Base64 encoded.
            var navigators = GetParentNavigators().Reverse();
            string guideUiid = Join(navigators, n => n.GuideUIID);
            string positionStorageUiid = Join(navigators, n => n.PositionStorageUIID);

            mapping.ParentMappingHash = (navigators.Any() ? Base64Encode(guideUiid + ":" + positionStorageUiid) : null);
            // The parent number is the last parent row's number. With two or more parents and a
            // first number, the first is scaled by 10000 and added. For first 3 and last 7 this
            // gives 30007, and for a null last it gives 30000.
            var recordNumber = _parentRecordDetails.LastOrDefault()?.RecordNumber;
            if (_parentRecordDetails.Count > 1)
            {
                var firstRecordNumber = _parentRecordDetails.First().RecordNumber;
                if (firstRecordNumber.HasValue)
                {
                    var firstRecordNumberShifted = firstRecordNumber * 10000;
                    recordNumber = (recordNumber ?? 0) + firstRecordNumberShifted;
                }
            }

            mapping.ParentRecordNumber = recordNumber;

            tbxJson.Text = JsonConvert.SerializeObject(mapping, Formatting.Indented);
        }

        private static string Join(IEnumerable<INavigator> navigators, Func<INavigator, string> getProperty)
        {
            return navigators == null ? null : string.Join("|", navigators.Select(getProperty));
        }

        /// <summary>
        /// Each character other than a letter, digit or square bracket becomes an underscore, so
        /// the length is kept. For example, "a [1] x" becomes "A_[1]_X".
        /// </summary>
        private static string CleanReference(string value)
        {
            var newValue = new StringBuilder();
            string upperCaseValue = value.ToUpper();
            for (int i = 0; i < upperCaseValue.Length; i++)
            {
                char chr = upperCaseValue[i];
                if (char.IsLetterOrDigit(chr) || chr == '[' || chr == ']')
                {
                    newValue.Append(chr);
                }
                else
                {
                    newValue.Append('_');
                }
            }

            return newValue.ToString();
        }

        private static string Base64Encode(string plainText)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(plainText));
        }

        /// <summary>
        /// Newtonsoft serialises these public fields under their own names, and null values are
        /// written out as JSON null.
        /// </summary>
        private struct MappingOutput
        {
            public string MappingRef;
            public string Label;
            public string MappingHash;
            public int? RecordNumber;
            public string ParentMappingHash;
            public int? ParentRecordNumber;
        }

        /// <summary>
        /// Insert(0) stores the rows in the opposite order to the navigators. As a result, the
        /// first parent row comes from the last navigator.
        /// </summary>
        private void EnableFleetMapping_Load(object sender, EventArgs e)
        {
            foreach (INavigator parentNavigator in GetParentNavigators())
            {
                var recordDetails = AddRecordDetails();
                recordDetails.RecordNumber = parentNavigator.RecordNumber;
                recordDetails.Description = parentNavigator.ComboLabel;

                _parentRecordDetails.Insert(0, recordDetails);
            }

            // A grid's navigator is used first. Without a grid, the navigator whose stream matches
            // FieldNavigatorStream is used.
            INavigator fieldNavigator = Grid?.GridNavigator;
            if (Grid == null)
            {
                fieldNavigator = Navigators?.FirstOrDefault(n => n.NavigatorStream == FieldNavigatorStream);
            }

            // When the field has its own navigator, its row is hidden and its number is forced to
            // 0. That 0 is what appears as RecordNumber in the JSON.
            if (fieldNavigator != null)
            {
                _recordDetails.Visible = false;
                _recordDetails.RecordNumber = 0;
            }

            _recordDetails.SetRecordEnableState(Navigators?.Any() == true || Grid != null);

            UpdateForm();
        }

        /// <summary>
        /// Each call adds one row to the table and places the new control in the row before the
        /// last one.
        /// </summary>
        private EnableFleetMappingRecordDetails AddRecordDetails()
        {
            _recordDetailsTable.RowCount++;

            var recordDetails = new EnableFleetMappingRecordDetails(this) { Dock = DockStyle.Fill };
            _recordDetailsTable.Controls.Add(recordDetails, 0, _recordDetailsTable.RowCount - 2);

            return recordDetails;
        }

        private bool UserDefinedLabel()
        {
            return chkChangeLabel.Checked;
        }

        private void ChangeLabel_CheckedChanged(object sender, EventArgs e)
        {
            UpdateForm();
        }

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

        /// <summary>
        /// Text, sizes and layout come from the form's resources. Because cmdClose is the
        /// CancelButton, pressing Escape takes the same path as the Close button.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(EnableFleetMapping));
            cmdClose = new Button();
            _detailsBox = new GroupBox();
            _recordDetailsTable = new TableLayoutPanel();
            chkChangeLabel = new CheckBox();
            tbxReference = new TextBox();
            tbxField = new TextBox();
            lblField = new Label();
            lblReference = new Label();
            lblLabel = new Label();
            tbxLabel = new TextBox();
            cmdCopyToClipboard = new Button();
            tbxJson = new TextBox();
            _jsonBox = new GroupBox();
            _detailsBox.SuspendLayout();
            _jsonBox.SuspendLayout();
            SuspendLayout();
            // 
            // cmdClose
            // 
            resources.ApplyResources(cmdClose, "cmdClose");
            cmdClose.BackColor = SystemColors.Control;
            cmdClose.DialogResult = DialogResult.Cancel;
            cmdClose.Name = "cmdClose";
            cmdClose.UseVisualStyleBackColor = true;
            cmdClose.Click += Close_Click;
            // 
            // _detailsBox
            // 
            resources.ApplyResources(_detailsBox, "_detailsBox");
            _detailsBox.BackColor = SystemColors.Control;
            _detailsBox.Controls.Add(_recordDetailsTable);
            _detailsBox.Controls.Add(chkChangeLabel);
            _detailsBox.Controls.Add(tbxReference);
            _detailsBox.Controls.Add(tbxField);
            _detailsBox.Controls.Add(lblField);
            _detailsBox.Controls.Add(lblReference);
            _detailsBox.Controls.Add(lblLabel);
            _detailsBox.Controls.Add(tbxLabel);
            _detailsBox.Name = "_detailsBox";
            _detailsBox.TabStop = false;
            // 
            // _recordDetailsTable
            // 
            resources.ApplyResources(_recordDetailsTable, "_recordDetailsTable");
            _recordDetailsTable.Name = "_recordDetailsTable";
            // 
            // chkChangeLabel
            // 
            resources.ApplyResources(chkChangeLabel, "chkChangeLabel");
            chkChangeLabel.Name = "chkChangeLabel";
            chkChangeLabel.UseVisualStyleBackColor = true;
            chkChangeLabel.CheckedChanged += ChangeLabel_CheckedChanged;
            // 
            // tbxReference
            // 
            resources.ApplyResources(tbxReference, "tbxReference");
            tbxReference.Name = "tbxReference";
            tbxReference.ReadOnly = true;
            // 
            // tbxField
            // 
            resources.ApplyResources(tbxField, "tbxField");
            tbxField.Name = "tbxField";
            tbxField.ReadOnly = true;
            tbxField.TabStop = false;
            // 
            // lblField
            // 
            resources.ApplyResources(lblField, "lblField");
            lblField.Name = "lblField";
            // 
            // lblReference
            // 
            resources.ApplyResources(lblReference, "lblReference");
            lblReference.Name = "lblReference";
            // 
            // lblLabel
            // 
            resources.ApplyResources(lblLabel, "lblLabel");
            lblLabel.Name = "lblLabel";
            // 
            // tbxLabel
            // 
            resources.ApplyResources(tbxLabel, "tbxLabel");
            tbxLabel.Name = "tbxLabel";
            tbxLabel.TextChanged += Label_TextChanged;
            // 
            // cmdCopyToClipboard
            // 
            resources.ApplyResources(cmdCopyToClipboard, "cmdCopyToClipboard");
            cmdCopyToClipboard.BackColor = SystemColors.Control;
            cmdCopyToClipboard.Name = "cmdCopyToClipboard";
            cmdCopyToClipboard.UseVisualStyleBackColor = true;
            cmdCopyToClipboard.Click += CopyToClipboard_Click;
            // 
            // tbxJson
            // 
            resources.ApplyResources(tbxJson, "tbxJson");
            tbxJson.Name = "tbxJson";
            tbxJson.ReadOnly = true;
            // 
            // _jsonBox
            // 
            resources.ApplyResources(_jsonBox, "_jsonBox");
            _jsonBox.Controls.Add(tbxJson);
            _jsonBox.Name = "_jsonBox";
            _jsonBox.TabStop = false;
            // 
            // EnableFleetMapping
            // 
            CancelButton = cmdClose;
            resources.ApplyResources(this, "$this");
            Controls.Add(_jsonBox);
            Controls.Add(cmdClose);
            Controls.Add(_detailsBox);
            Controls.Add(cmdCopyToClipboard);
            Cursor = Cursors.Default;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "EnableFleetMapping";
            Load += EnableFleetMapping_Load;
            _detailsBox.ResumeLayout(false);
            _detailsBox.PerformLayout();
            _jsonBox.ResumeLayout(false);
            _jsonBox.PerformLayout();
            ResumeLayout(false);
        }
    }
}
