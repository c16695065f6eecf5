namespace UI
{
    internal class usrctlSiteListsAPCO : XPAUserControlBase
    {
        private global::System.ComponentModel.IContainer components = null;

        public usrctlSiteListsAPCO()
        {
            this.InitializeComponent();

            if (!XpaCore.TierTypeProperties.IsP25Phase2(((Types.IMessenger)ProjectGlobals.TransformerInterface).TierType))
            {
                this.grdSiteIDs.HideColumns(new string[] { "DSDBM_SITEID_APCO_TRUNKED_SYS_ID", "DSDBM_SITEID_APCO_TRUNKED_WACN_ID" });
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlSiteListsAPCO));
            this.fldFrame1 = new UI.fldFrame();
            this.grdSiteLists = new UI.fldGridField();
            this.fldFrame2 = new UI.fldFrame();
            this.grdSiteIDs = new UI.fldGridField();
            this.CurrentSitelListNavigator = new UI.fldPageNavigator();
            this.DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT = new UI.fldCheckboxField();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fldFrame1.SuspendLayout();
            this.fldFrame2.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.grdSiteLists);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // grdSiteLists
            // 
            this.grdSiteLists.AllowUserToDeleteRows = true;
            this.grdSiteLists.BackColor = System.Drawing.SystemColors.Control;
            this.grdSiteLists.ButtonAdd = false;
            this.grdSiteLists.ButtonDelete = false;
            this.grdSiteLists.ButtonRepeat = false;
            resources.ApplyResources(this.grdSiteLists, "grdSiteLists");
            this.grdSiteLists.Fields = "|DSDBM_APCO_SITE_LIST_VFIELD_LABEL|0     |Text|0|";
            this.grdSiteLists.ID = "SiteLists";
            this.grdSiteLists.Name = "grdSiteLists";
            // 
            // fldFrame2
            // 
            this.fldFrame2.Controls.Add(this.grdSiteIDs);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            // 
            // grdSiteIDs
            // 
            this.grdSiteIDs.AllowUserToDeleteRows = true;
            this.grdSiteIDs.BackColor = System.Drawing.SystemColors.Control;
            this.grdSiteIDs.ButtonAdd = true;
            this.grdSiteIDs.ButtonDelete = true;
            this.grdSiteIDs.ButtonRepeat = false;
            resources.ApplyResources(this.grdSiteIDs, "grdSiteIDs");
            this.grdSiteIDs.Fields = resources.GetString("grdSiteIDs.Fields");
            this.grdSiteIDs.ID = "SiteIDs";
            this.grdSiteIDs.Name = "grdSiteIDs";
            this.grdSiteIDs.ParentGrid = this.grdSiteLists;
            // 
            // CurrentSitelListNavigator
            // 
            this.CurrentSitelListNavigator.BackColor = System.Drawing.SystemColors.Control;
            this.CurrentSitelListNavigator.ButtonAdd = true;
            this.CurrentSitelListNavigator.ButtonDelete = true;
            this.CurrentSitelListNavigator.ButtonRepeat = false;
            this.TableLayoutPanel1.SetColumnSpan(this.CurrentSitelListNavigator, 2);
            this.CurrentSitelListNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.CurrentSitelListNavigator, "CurrentSitelListNavigator");
            this.CurrentSitelListNavigator.GridControl = this.grdSiteLists;
            this.CurrentSitelListNavigator.GridID = "SiteLists";
            this.CurrentSitelListNavigator.GuideUIID = "DSDBM_APCO_SITE_LIST_VFIELD_LABEL";
            this.CurrentSitelListNavigator.Name = "CurrentSitelListNavigator";
            this.CurrentSitelListNavigator.NavigatorStream = 1;
            this.CurrentSitelListNavigator.PositionStorageUIID = "DSDBM_APCO_CURRENT_SITELIST_SET_RECORD";
            // 
            // DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT
            // 
            this.DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT.AllowDrop = true;
            this.DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT.Caption = "DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT";
            this.TableLayoutPanel1.SetColumnSpan(this.DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT, 2);
            resources.ApplyResources(this.DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT, "DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT");
            this.DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT.ID = "DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT";
            this.DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT.LabelWidthFactor = 0.75D;
            this.DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT.Name = "DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT";
            this.DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT.NavigatorStream = ((short)(0));
            this.DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT.Value = 0;
            // 
            // TableLayoutPanel1
            // 
            resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
            this.TableLayoutPanel1.Controls.Add(this.DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.fldFrame1, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this.CurrentSitelListNavigator, 0, 2);
            this.TableLayoutPanel1.Controls.Add(this.fldFrame2, 1, 1);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            // 
            // usrctlSiteListsAPCO
            // 
            this.Controls.Add(this.TableLayoutPanel1);
            this.Name = "usrctlSiteListsAPCO";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TableLayoutPanel1, 0);
            this.fldFrame1.ResumeLayout(false);
            this.fldFrame2.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private fldFrame fldFrame1;
        private fldGridField grdSiteLists;
        private fldFrame fldFrame2;
        private fldGridField grdSiteIDs;
        private fldPageNavigator CurrentSitelListNavigator;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        private fldCheckboxField DSDBM_APCO_GLOBAL_SITE_ID_DISPLAY_FORMAT;
        #endregion


    }

}
