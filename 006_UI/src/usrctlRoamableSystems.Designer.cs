#pragma warning disable 1591
namespace UI
{
    partial class usrctlRoamableSystems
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlRoamableSystems));
            this._systemsNavigator = new UI.fldPageNavigator();
            this._systemsGrid = new UI.fldGridField();
            this.SuspendLayout();
            // 
            // _systemsNavigator
            // 
            resources.ApplyResources(this._systemsNavigator, "_systemsNavigator");
            this._systemsNavigator.BackColor = System.Drawing.SystemColors.Control;
            this._systemsNavigator.ButtonAdd = true;
            this._systemsNavigator.ButtonDelete = true;
            this._systemsNavigator.ButtonRepeat = false;
            this._systemsNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this._systemsNavigator.GridControl = this._systemsGrid;
            this._systemsNavigator.GridID = "TrunkedRoamableSystems";
            this._systemsNavigator.GuideUIID = "DSDBM_APCO_TRUNKED_ROAM_NAME";
            this._systemsNavigator.Name = "_systemsNavigator";
            this._systemsNavigator.NavigatorStream = NavigatorStreamType.OneToOne;
            this._systemsNavigator.PositionStorageUIID = "DSDBM_CURRENT_ROAMABLE_SYSTEM_RECORD";
            // 
            // _systemsGrid
            // 
            this._systemsGrid.AllowUserToDeleteRows = true;
            resources.ApplyResources(this._systemsGrid, "_systemsGrid");
            this._systemsGrid.ButtonAdd = false;
            this._systemsGrid.ButtonDelete = false;
            this._systemsGrid.ButtonRepeat = false;
            this._systemsGrid.Fields = resources.GetString("_systemsGrid.Fields");
            this._systemsGrid.ID = "TrunkedRoamableSystems";
            this._systemsGrid.Name = "_systemsGrid";
            // 
            // usrctlRoamableSystems
            // 
            this.Controls.Add(this._systemsGrid);
            this.Controls.Add(this._systemsNavigator);
            this.Name = "usrctlRoamableSystems";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._systemsNavigator, 0);
            this.Controls.SetChildIndex(this._systemsGrid, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private UI.fldPageNavigator _systemsNavigator;
        private UI.fldGridField _systemsGrid;
    }
}

#pragma warning restore 1591
