namespace UI
{
    /// <summary>
    /// User control to view all the Network Address Book Preset.
    /// </summary>
    internal class usrctlNetworkPresetCalls : XPAUserControlBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Navigator & Grid Field

        private fldPageNavigator _networksNavigator;
        private fldGridField _gridPresetCalls;
        #endregion

        #region Constructor & Component Designer Generated Code

        /// <summary>
        /// class constructor.
        /// </summary>
        public usrctlNetworkPresetCalls()
        {
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlNetworkPresetCalls));
            this._networksNavigator = new fldPageNavigator();
            this._gridPresetCalls = new fldGridField();
            this.SuspendLayout();
            // 
            // _networksNavigator
            // 
            resources.ApplyResources(this._networksNavigator, "_networksNavigator");
            this._networksNavigator.BackColor = System.Drawing.SystemColors.Control;
            this._networksNavigator.ButtonAdd = false;
            this._networksNavigator.ButtonDelete = false;
            this._networksNavigator.ButtonRepeat = false;
            this._networksNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this._networksNavigator.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT_NAVIGATOR_VALUE";
            this._networksNavigator.Name = "_networksNavigator";
            this._networksNavigator.NavigatorStream = 1;
            this._networksNavigator.PositionStorageUIID = "CurrentNetworkNr";
            // 
            // _gridPresetCalls
            // 
            this._gridPresetCalls.AllowUserToDeleteRows = true;
            resources.ApplyResources(this._gridPresetCalls, "_gridPresetCalls");
            this._gridPresetCalls.BackColor = System.Drawing.SystemColors.Control;
            this._gridPresetCalls.ButtonAdd = true;
            this._gridPresetCalls.ButtonDelete = true;
            this._gridPresetCalls.ButtonRepeat = false;
            this._gridPresetCalls.Fields = "|DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ID|600|ID Tracker|0|  |DSDBM_NETWORK_ADDRESS_BOOK_PRESET_ENTRY_ID|2200|ID Tracker|0|";
            this._gridPresetCalls.ID = "NetworkAddressBookPresets";
            this._gridPresetCalls.Name = "_gridPresetCalls";
            // 
            // usrctlNetworkPresetCalls
            // 
            this.Controls.Add(this._gridPresetCalls);
            this.Controls.Add(this._networksNavigator);
            this.Name = "usrctlNetworkPresetCalls";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._networksNavigator, 0);
            this.Controls.SetChildIndex(this._gridPresetCalls, 0);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
