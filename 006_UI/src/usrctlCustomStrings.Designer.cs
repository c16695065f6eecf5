namespace UI
{
    partial class usrctlCustomStrings
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI.usrctlCustomStrings));
            this._addressBookLabelsGrid = new UI.fldGridField();
            this.SuspendLayout();
            // 
            // _addressBookLabelsGrid
            // 
            this._addressBookLabelsGrid.AllowUserToDeleteRows = false;
            this._addressBookLabelsGrid.BackColor = System.Drawing.SystemColors.Control;
            this._addressBookLabelsGrid.ButtonAdd = false;
            this._addressBookLabelsGrid.ButtonDelete = false;
            this._addressBookLabelsGrid.ButtonRepeat = false;
            resources.ApplyResources(this._addressBookLabelsGrid, "_addressBookLabelsGrid");
            this._addressBookLabelsGrid.Fields = "|DSDBM_INFO_STRING_ID|600   |Text|0|-1\r\n|DSDBM_INFO_STRINGS_STRING|4000  |Text|0|" +
                "-1\r\n|DSDBM_INFO_STRINGS_CUSTOM_STRING|4000  |Text|0|-1";
            this._addressBookLabelsGrid.ID = "CustomStrings";
            this._addressBookLabelsGrid.Name = "_addressBookLabelsGrid";
            this._addressBookLabelsGrid.ShowFind = true;
            // 
            // usrctlCustomStrings
            // 
            this.Controls.Add(this._addressBookLabelsGrid);
            this.Name = "usrctlCustomStrings";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._addressBookLabelsGrid, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private fldGridField _addressBookLabelsGrid;
    }
}
