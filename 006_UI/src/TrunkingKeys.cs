/*
 * Lists the trunking keys reported by ProjectGlobals.TransformerInterface in one grid and shows
 * the talkgroup restrictions, unit ID restrictions and system identities of the selected key in
 * three others. Loading the form and pressing Refresh both rebuild the key list, while a change of
 * selection refetches only the three per-key grids. The hidden KeyMemo value of the current row is
 * what is passed back to the interface to fetch those details. A status label and row colours flag
 * duplicate, locked-out, expired, corrupt and nearly used-up keys.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using TerminalSupportSoftwareResources;
using TerminalSupportSoftwareResources.Properties;

namespace UI
{
    internal class TrunkingKeys : LocalisedForm
    {
        #region Designer Fields

        private IContainer components;
        public fldFrame fraRadioUnitIdRestriction;
        public fldFrame fraTalkgroupIdRestriction;
        internal Button cmdRefresh;
        internal Label lblInfo;
        internal DataGridView dgvUnitIdRestrictions;
        internal DataGridView dgvTalkgroupIdRestrictions;
        internal DataGridView dgvKeys;
        public fldFrame fraSystemIdents;
        internal DataGridView dgvSystemIdents;

        #endregion

        #region Initialisation

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public TrunkingKeys()
        {
            InitializeComponent();
            FormExtensions.CommonInitialiseForm(this);
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Handles refreshing of the key list.
        /// </summary>
        private void RefreshKeyList(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            PopulateKeyList();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Populates the list of keys connected to the reader.
        /// </summary>
        private void PopulateKeyList()
        {
            DataTable dt = ProjectGlobals.TransformerInterface.GetConnectedTrunkingKeysInformation();
            // A null table closes the form before any grid is bound.
            if (dt == null)
            {
                Close();
                return;
            }
            dgvKeys.DataSource = dt;
            // The memo stays in the bound table for PopulatePerKeyLists but is hidden from the
            // user.
            dgvKeys.Columns[NotTranslated.KeyMemo].Visible = false;
            foreach (DataGridViewColumn column in dgvKeys.Columns)
            {
                // Sorting is turned off on every column so rows stay in the order the interface
                // returned.
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Called directly so the per-key grids match the current row after rebinding.
            PopulatePerKeyLists(null, null);

            // Only one message is shown, in this priority: duplicate keys, then locked-out keys,
            // then expired keys; otherwise the label is cleared.
            if (ProjectGlobals.TransformerInterface.HaveDuplicateKeysBeenDetected())
            {
                lblInfo.Text = Resources.YouMustRestartAppToUseTrunkingKeys;
            }
            else if (ProjectGlobals.TransformerInterface.IsLockedOutTrunkingKeyAttached())
            {
                lblInfo.Text = Resources.ThereAreOneOrMoreLockedOutKeysConnected;
            }
            else if (ProjectGlobals.TransformerInterface.IsExpiredTrunkingKeyAttached())
            {
                lblInfo.Text = Resources.AtleastOneExpiredKeyIsConnected;
            }
            else
            {
                lblInfo.Text = string.Empty;
            }

            // Set the formatting of the keys parameters
            for (int i = 0; i <= dgvKeys.Rows.Count - 1; i++)
            {
                // Cells are looked up by localised resource strings, so the table's column names
                // must match the current language's resource text.
                if (dgvKeys.Rows[i].Cells[Resources.KeyName].Value.Equals(Resources.CorruptKey))
                {
                    // A corrupt key's row is shown red on light grey, every cell except its name
                    // is blanked, and the expiry and program colouring below is skipped.
                    dgvKeys.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    dgvKeys.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Red;
                    dgvKeys.Rows[i].DefaultCellStyle.BackColor = Color.LightGray;
                    foreach (DataGridViewColumn col in dgvKeys.Columns)
                    {
                        if (col.Name != Resources.KeyName)
                        {
                            dgvKeys.Rows[i].Cells[col.Name].Value = string.Empty;
                        }
                    }
                    continue;
                }
                // The Expired cell is red only when its value equals the Yes resource string.
                dgvKeys.Rows[i].Cells[Resources.Expired].Style.ForeColor = (dgvKeys.Rows[i].Cells[Resources.Expired].Value.Equals(Resources.Yes)) ? Color.Red : Color.Black;
                // Unlimited keys keep their default colour for remaining programs.
                if (!dgvKeys.Rows[i].Cells[Resources.MaximumPrograms].Value.Equals(Resources.Unlimited))
                {
                    // Red when the maximum is blank, or when at most 10 programs remain and the
                    // maximum is above zero: maximum 50 with 8 remaining is red, with 11 remaining
                    // is black, and maximum 0 stays black.
                    dgvKeys.Rows[i].Cells[Resources.RemainingPrograms].Style.ForeColor =
                        (dgvKeys.Rows[i].Cells[Resources.MaximumPrograms].Value.Equals(Resources.Blank) ||
                        (Convert.ToInt32(dgvKeys.Rows[i].Cells[Resources.RemainingPrograms].Value) <= 10 && Convert.ToInt32(dgvKeys.Rows[i].Cells[Resources.MaximumPrograms].Value) > 0)) ? Color.Red : Color.Black;
                }
            }
        }

        /// <summary>
        /// Handles display of talk group and unit id restrictions as well as system ident information for a key.
        /// </summary>
        private void PopulatePerKeyLists(object sender, EventArgs e)
        {
            // All three grids are cleared first, so they stay empty when no key row is current.
            dgvSystemIdents.DataSource = null;
            dgvTalkgroupIdRestrictions.DataSource = null;
            dgvUnitIdRestrictions.DataSource = null;
            if (dgvKeys.CurrentRow == null)
            {
                return;
            }
            object memo = dgvKeys.CurrentRow.Cells[NotTranslated.KeyMemo].Value;
            // The same memo fetches both restriction lists; the second argument names which kind.
            dgvTalkgroupIdRestrictions.DataSource = ProjectGlobals.TransformerInterface.GetTrunkingKeyRestrictions(memo, "DSDBM_TALKGROUP_ID");
            dgvUnitIdRestrictions.DataSource = ProjectGlobals.TransformerInterface.GetTrunkingKeyRestrictions(memo, "DSDBM_NETWORK_APCO_UNIT_ID");
            dgvSystemIdents.DataSource = ProjectGlobals.TransformerInterface.GetTrunkingKeySystemIdentitiesTable(memo);
        }
        #endregion

        #region Designer

        [DebuggerNonUserCode]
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
                // base.Dispose runs in finally so the form is released even if disposing the
                // components throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds the four grids as single-select, not editable by the user and without row
        /// headers, applies localised layout, and wires Refresh and Load to RefreshKeyList and key
        /// selection to PopulatePerKeyLists.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TrunkingKeys));
            cmdRefresh = new Button();
            lblInfo = new Label();
            dgvKeys = new DataGridView();
            fraRadioUnitIdRestriction = new fldFrame();
            dgvUnitIdRestrictions = new DataGridView();
            fraTalkgroupIdRestriction = new fldFrame();
            dgvTalkgroupIdRestrictions = new DataGridView();
            fraSystemIdents = new fldFrame();
            dgvSystemIdents = new DataGridView();
            ((ISupportInitialize)dgvKeys).BeginInit();
            fraRadioUnitIdRestriction.SuspendLayout();
            ((ISupportInitialize)dgvUnitIdRestrictions).BeginInit();
            fraTalkgroupIdRestriction.SuspendLayout();
            ((ISupportInitialize)dgvTalkgroupIdRestrictions).BeginInit();
            fraSystemIdents.SuspendLayout();
            ((ISupportInitialize)dgvSystemIdents).BeginInit();
            SuspendLayout();
            //
            // cmdRefresh
            //
            resources.ApplyResources(cmdRefresh, "cmdRefresh");
            cmdRefresh.Name = "cmdRefresh";
            cmdRefresh.UseVisualStyleBackColor = true;
            cmdRefresh.Click += RefreshKeyList;
            //
            // lblInfo
            //
            resources.ApplyResources(lblInfo, "lblInfo");
            lblInfo.ForeColor = Color.Red;
            lblInfo.Name = "lblInfo";
            //
            // dgvKeys
            //
            dgvKeys.AllowUserToAddRows = false;
            dgvKeys.AllowUserToDeleteRows = false;
            dgvKeys.AllowUserToResizeRows = false;
            resources.ApplyResources(dgvKeys, "dgvKeys");
            dgvKeys.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvKeys.BackgroundColor = Color.White;
            dgvKeys.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dgvKeys.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvKeys.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvKeys.MultiSelect = false;
            dgvKeys.Name = "dgvKeys";
            dgvKeys.RowHeadersVisible = false;
            dgvKeys.SelectionChanged += PopulatePerKeyLists;
            //
            // fraRadioUnitIdRestriction
            //
            resources.ApplyResources(fraRadioUnitIdRestriction, "fraRadioUnitIdRestriction");
            fraRadioUnitIdRestriction.Controls.Add(dgvUnitIdRestrictions);
            fraRadioUnitIdRestriction.Name = "fraRadioUnitIdRestriction";
            fraRadioUnitIdRestriction.TabStop = false;
            //
            // dgvUnitIdRestrictions
            //
            dgvUnitIdRestrictions.AllowUserToAddRows = false;
            dgvUnitIdRestrictions.AllowUserToDeleteRows = false;
            dgvUnitIdRestrictions.AllowUserToResizeRows = false;
            dgvUnitIdRestrictions.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvUnitIdRestrictions.BackgroundColor = Color.White;
            dgvUnitIdRestrictions.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            dgvUnitIdRestrictions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvUnitIdRestrictions.EditMode = DataGridViewEditMode.EditProgrammatically;
            resources.ApplyResources(dgvUnitIdRestrictions, "dgvUnitIdRestrictions");
            dgvUnitIdRestrictions.MultiSelect = false;
            dgvUnitIdRestrictions.Name = "dgvUnitIdRestrictions";
            dgvUnitIdRestrictions.RowHeadersVisible = false;
            //
            // fraTalkgroupIdRestriction
            //
            resources.ApplyResources(fraTalkgroupIdRestriction, "fraTalkgroupIdRestriction");
            fraTalkgroupIdRestriction.Controls.Add(dgvTalkgroupIdRestrictions);
            fraTalkgroupIdRestriction.Name = "fraTalkgroupIdRestriction";
            fraTalkgroupIdRestriction.TabStop = false;
            //
            // dgvTalkgroupIdRestrictions
            //
            dgvTalkgroupIdRestrictions.AllowUserToAddRows = false;
            dgvTalkgroupIdRestrictions.AllowUserToDeleteRows = false;
            dgvTalkgroupIdRestrictions.AllowUserToResizeRows = false;
            dgvTalkgroupIdRestrictions.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvTalkgroupIdRestrictions.BackgroundColor = Color.White;
            dgvTalkgroupIdRestrictions.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            dgvTalkgroupIdRestrictions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvTalkgroupIdRestrictions.EditMode = DataGridViewEditMode.EditProgrammatically;
            resources.ApplyResources(dgvTalkgroupIdRestrictions, "dgvTalkgroupIdRestrictions");
            dgvTalkgroupIdRestrictions.MultiSelect = false;
            dgvTalkgroupIdRestrictions.Name = "dgvTalkgroupIdRestrictions";
            dgvTalkgroupIdRestrictions.RowHeadersVisible = false;
            //
            // fraSystemIdents
            //
            resources.ApplyResources(fraSystemIdents, "fraSystemIdents");
            fraSystemIdents.Controls.Add(dgvSystemIdents);
            fraSystemIdents.Name = "fraSystemIdents";
            fraSystemIdents.TabStop = false;
            //
            // dgvSystemIdents
            //
            dgvSystemIdents.AllowUserToAddRows = false;
            dgvSystemIdents.AllowUserToDeleteRows = false;
            dgvSystemIdents.AllowUserToResizeRows = false;
            dgvSystemIdents.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvSystemIdents.BackgroundColor = Color.White;
            dgvSystemIdents.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            dgvSystemIdents.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSystemIdents.EditMode = DataGridViewEditMode.EditProgrammatically;
            resources.ApplyResources(dgvSystemIdents, "dgvSystemIdents");
            dgvSystemIdents.MultiSelect = false;
            dgvSystemIdents.Name = "dgvSystemIdents";
            dgvSystemIdents.RowHeadersVisible = false;
            //
            // TrunkingKeys
            //
            resources.ApplyResources(this, "$this");
            Controls.Add(fraSystemIdents);
            Controls.Add(dgvKeys);
            Controls.Add(lblInfo);
            Controls.Add(fraRadioUnitIdRestriction);
            Controls.Add(fraTalkgroupIdRestriction);
            Controls.Add(cmdRefresh);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TrunkingKeys";
            Load += RefreshKeyList;
            ((ISupportInitialize)dgvKeys).EndInit();
            fraRadioUnitIdRestriction.ResumeLayout(false);
            ((ISupportInitialize)dgvUnitIdRestrictions).EndInit();
            fraTalkgroupIdRestriction.ResumeLayout(false);
            ((ISupportInitialize)dgvTalkgroupIdRestrictions).EndInit();
            fraSystemIdents.ResumeLayout(false);
            ((ISupportInitialize)dgvSystemIdents).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
