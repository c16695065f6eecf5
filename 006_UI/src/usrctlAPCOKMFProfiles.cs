/*
 * Builds a page of two frames, one holding a read-only profile ID field and one a table of text,
 * checkbox and IP address fields, plus a navigator with add and delete buttons tied to the
 * "KMFProfiles" grid. All fields share NavigatorStream 1 with the navigator, and their layout
 * comes from resources.
 */
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;



namespace UI
{
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
    internal class usrctlAPCOKMFProfiles : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components = null;
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public usrctlAPCOKMFProfiles()
            : base()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Disposes the container only on Dispose(true), and the finally makes base disposal run
        /// even if that throws.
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

        private fldFrame fldFrame2;
        private fldPageNavigator CurrentKMFProfiletNavigator;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        private fldTextField DSDBM_APCO_OTAR_INACTIVITY_TIMER;
        private fldTextField DSDBM_APCO_OTAR_KIND3_RETRY_COUNT;
        private fldTextField DSDBM_APCO_OTAR_KIND3_RSP_TIMER;
        private fldTextField DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT;
        private fldTextField DSDBM_APCO_OTAR_KMF_UDP_PORT;
        private fldCheckboxField DSDBM_APCO_OTAR_KMF_DEREGISTRATION;
        private fldCheckboxField DSDBM_APCO_OTAR_KMF_REGISTRATION;
        /// <summary>
        /// Its ID joins four keys with '|', and the field spans both table columns.
        /// </summary>
        internal fldIpAddressField DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1;
        private fldCheckboxField DSDBM_APCO_OTAR_DLI;
        private fldFrame fldFrame1;
        private fldTextField fldTextField1;

        /// <summary>
        /// Layout stays suspended on each container until all children are added, then resumes once
        /// at the end.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlAPCOKMFProfiles));
            this.fldFrame2 = new fldFrame();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.DSDBM_APCO_OTAR_DLI = new fldCheckboxField();
            this.DSDBM_APCO_OTAR_KMF_REGISTRATION = new fldCheckboxField();
            this.DSDBM_APCO_OTAR_INACTIVITY_TIMER = new fldTextField();
            this.DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT = new fldTextField();
            this.DSDBM_APCO_OTAR_KIND3_RETRY_COUNT = new fldTextField();
            this.DSDBM_APCO_OTAR_KMF_UDP_PORT = new fldTextField();
            this.DSDBM_APCO_OTAR_KIND3_RSP_TIMER = new fldTextField();
            this.DSDBM_APCO_OTAR_KMF_DEREGISTRATION = new fldCheckboxField();
            this.DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1 = new fldIpAddressField();
            this.fldFrame1 = new fldFrame();
            this.fldTextField1 = new fldTextField();
            this.CurrentKMFProfiletNavigator = new fldPageNavigator();
            this.fldFrame2.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.SuspendLayout();
            //
            // fldFrame2
            //
            this.fldFrame2.Controls.Add(this.TableLayoutPanel1);
            resources.ApplyResources(this.fldFrame2, "fldFrame2");
            this.fldFrame2.Name = "fldFrame2";
            this.fldFrame2.TabStop = false;
            //
            // TableLayoutPanel1
            //
            resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
            this.TableLayoutPanel1.Controls.Add(this.DSDBM_APCO_OTAR_DLI, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.DSDBM_APCO_OTAR_KMF_REGISTRATION, 0, 4);
            this.TableLayoutPanel1.Controls.Add(this.DSDBM_APCO_OTAR_INACTIVITY_TIMER, 1, 4);
            this.TableLayoutPanel1.Controls.Add(this.DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT, 0, 3);
            this.TableLayoutPanel1.Controls.Add(this.DSDBM_APCO_OTAR_KIND3_RETRY_COUNT, 1, 3);
            this.TableLayoutPanel1.Controls.Add(this.DSDBM_APCO_OTAR_KMF_UDP_PORT, 0, 2);
            this.TableLayoutPanel1.Controls.Add(this.DSDBM_APCO_OTAR_KIND3_RSP_TIMER, 1, 2);
            this.TableLayoutPanel1.Controls.Add(this.DSDBM_APCO_OTAR_KMF_DEREGISTRATION, 0, 5);
            this.TableLayoutPanel1.Controls.Add(this.DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1, 0, 1);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            //
            // DSDBM_APCO_OTAR_DLI
            //
            this.DSDBM_APCO_OTAR_DLI.AllowDrop = true;
            this.DSDBM_APCO_OTAR_DLI.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_OTAR_DLI, "DSDBM_APCO_OTAR_DLI");
            this.DSDBM_APCO_OTAR_DLI.ID = "DSDBM_APCO_OTAR_DLI";
            this.DSDBM_APCO_OTAR_DLI.LabelWidthFactor = 0.6D;
            this.DSDBM_APCO_OTAR_DLI.Name = "DSDBM_APCO_OTAR_DLI";
            this.DSDBM_APCO_OTAR_DLI.NavigatorStream = 1;
            this.DSDBM_APCO_OTAR_DLI.Value = 0;
            //
            // DSDBM_APCO_OTAR_KMF_REGISTRATION
            //
            this.DSDBM_APCO_OTAR_KMF_REGISTRATION.AllowDrop = true;
            this.DSDBM_APCO_OTAR_KMF_REGISTRATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_OTAR_KMF_REGISTRATION, "DSDBM_APCO_OTAR_KMF_REGISTRATION");
            this.DSDBM_APCO_OTAR_KMF_REGISTRATION.ID = "DSDBM_APCO_OTAR_KMF_REGISTRATION";
            this.DSDBM_APCO_OTAR_KMF_REGISTRATION.LabelWidthFactor = 0.6D;
            this.DSDBM_APCO_OTAR_KMF_REGISTRATION.Name = "DSDBM_APCO_OTAR_KMF_REGISTRATION";
            this.DSDBM_APCO_OTAR_KMF_REGISTRATION.NavigatorStream = 1;
            this.DSDBM_APCO_OTAR_KMF_REGISTRATION.Value = 0;
            //
            // DSDBM_APCO_OTAR_INACTIVITY_TIMER
            //
            this.DSDBM_APCO_OTAR_INACTIVITY_TIMER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_OTAR_INACTIVITY_TIMER, "DSDBM_APCO_OTAR_INACTIVITY_TIMER");
            this.DSDBM_APCO_OTAR_INACTIVITY_TIMER.ID = "DSDBM_APCO_OTAR_INACTIVITY_TIMER";
            this.DSDBM_APCO_OTAR_INACTIVITY_TIMER.LabelWidthFactor = 0.6D;
            this.DSDBM_APCO_OTAR_INACTIVITY_TIMER.Name = "DSDBM_APCO_OTAR_INACTIVITY_TIMER";
            this.DSDBM_APCO_OTAR_INACTIVITY_TIMER.NavigatorStream = 1;
            this.DSDBM_APCO_OTAR_INACTIVITY_TIMER.ReadOnly = false;
            //
            // DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT
            //
            this.DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT, "DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT");
            this.DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT.ID = "DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT";
            this.DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT.LabelWidthFactor = 0.6D;
            this.DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT.Name = "DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT";
            this.DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT.NavigatorStream = 1;
            this.DSDBM_APCO_OTAR_SU_OTAR_UDP_PORT.ReadOnly = false;
            //
            // DSDBM_APCO_OTAR_KIND3_RETRY_COUNT
            //
            this.DSDBM_APCO_OTAR_KIND3_RETRY_COUNT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_OTAR_KIND3_RETRY_COUNT, "DSDBM_APCO_OTAR_KIND3_RETRY_COUNT");
            this.DSDBM_APCO_OTAR_KIND3_RETRY_COUNT.ID = "DSDBM_APCO_OTAR_KIND3_RETRY_COUNT";
            this.DSDBM_APCO_OTAR_KIND3_RETRY_COUNT.LabelWidthFactor = 0.6D;
            this.DSDBM_APCO_OTAR_KIND3_RETRY_COUNT.Name = "DSDBM_APCO_OTAR_KIND3_RETRY_COUNT";
            this.DSDBM_APCO_OTAR_KIND3_RETRY_COUNT.NavigatorStream = 1;
            this.DSDBM_APCO_OTAR_KIND3_RETRY_COUNT.ReadOnly = false;
            //
            // DSDBM_APCO_OTAR_KMF_UDP_PORT
            //
            this.DSDBM_APCO_OTAR_KMF_UDP_PORT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_OTAR_KMF_UDP_PORT, "DSDBM_APCO_OTAR_KMF_UDP_PORT");
            this.DSDBM_APCO_OTAR_KMF_UDP_PORT.ID = "DSDBM_APCO_OTAR_KMF_UDP_PORT";
            this.DSDBM_APCO_OTAR_KMF_UDP_PORT.LabelWidthFactor = 0.6D;
            this.DSDBM_APCO_OTAR_KMF_UDP_PORT.Name = "DSDBM_APCO_OTAR_KMF_UDP_PORT";
            this.DSDBM_APCO_OTAR_KMF_UDP_PORT.NavigatorStream = 1;
            this.DSDBM_APCO_OTAR_KMF_UDP_PORT.ReadOnly = false;
            //
            // DSDBM_APCO_OTAR_KIND3_RSP_TIMER
            //
            this.DSDBM_APCO_OTAR_KIND3_RSP_TIMER.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_OTAR_KIND3_RSP_TIMER, "DSDBM_APCO_OTAR_KIND3_RSP_TIMER");
            this.DSDBM_APCO_OTAR_KIND3_RSP_TIMER.ID = "DSDBM_APCO_OTAR_KIND3_RSP_TIMER";
            this.DSDBM_APCO_OTAR_KIND3_RSP_TIMER.LabelWidthFactor = 0.6D;
            this.DSDBM_APCO_OTAR_KIND3_RSP_TIMER.Name = "DSDBM_APCO_OTAR_KIND3_RSP_TIMER";
            this.DSDBM_APCO_OTAR_KIND3_RSP_TIMER.NavigatorStream = 1;
            this.DSDBM_APCO_OTAR_KIND3_RSP_TIMER.ReadOnly = false;
            //
            // DSDBM_APCO_OTAR_KMF_DEREGISTRATION
            //
            this.DSDBM_APCO_OTAR_KMF_DEREGISTRATION.AllowDrop = true;
            this.DSDBM_APCO_OTAR_KMF_DEREGISTRATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_APCO_OTAR_KMF_DEREGISTRATION, "DSDBM_APCO_OTAR_KMF_DEREGISTRATION");
            this.DSDBM_APCO_OTAR_KMF_DEREGISTRATION.ID = "DSDBM_APCO_OTAR_KMF_DEREGISTRATION";
            this.DSDBM_APCO_OTAR_KMF_DEREGISTRATION.LabelWidthFactor = 0.6D;
            this.DSDBM_APCO_OTAR_KMF_DEREGISTRATION.Name = "DSDBM_APCO_OTAR_KMF_DEREGISTRATION";
            this.DSDBM_APCO_OTAR_KMF_DEREGISTRATION.NavigatorStream = 1;
            this.DSDBM_APCO_OTAR_KMF_DEREGISTRATION.Value = 0;
            //
            // DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1
            //
            this.TableLayoutPanel1.SetColumnSpan(this.DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1, 2);
            this.DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1.ID = "DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1|DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM2|DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM3|DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM4" +
"";
            this.DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1.LabelWidthFactor = 0.5D;
            resources.ApplyResources(this.DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1, "DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1");
            this.DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1.Name = "DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1";
            this.DSDBM_VIRTUAL_APCO_OTAR_KMF_IP_ADDRESS_NUM1.NavigatorStream = 1;
            //
            // fldFrame1
            //
            this.fldFrame1.Controls.Add(this.fldTextField1);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            //
            // fldTextField1
            //
            this.fldTextField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.ID = "DSDBM_APCO_KMF_PROFILE_ID";
            this.fldTextField1.LabelWidthFactor = 0.6D;
            this.fldTextField1.Name = "fldTextField1";
            this.fldTextField1.NavigatorStream = 1;
            this.fldTextField1.ReadOnly = true;
            //
            // CurrentKMFProfiletNavigator
            //
            resources.ApplyResources(this.CurrentKMFProfiletNavigator, "CurrentKMFProfiletNavigator");
            this.CurrentKMFProfiletNavigator.BackColor = System.Drawing.SystemColors.Control;
            this.CurrentKMFProfiletNavigator.ButtonAdd = true;
            this.CurrentKMFProfiletNavigator.ButtonDelete = true;
            this.CurrentKMFProfiletNavigator.ButtonRepeat = false;
            this.CurrentKMFProfiletNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this.CurrentKMFProfiletNavigator.GridID = "KMFProfiles";
            this.CurrentKMFProfiletNavigator.GuideUIID = "KMFProfileID";
            this.CurrentKMFProfiletNavigator.Name = "CurrentKMFProfiletNavigator";
            this.CurrentKMFProfiletNavigator.NavigatorStream = 1;
            this.CurrentKMFProfiletNavigator.PositionStorageUIID = "CurrentKMFProfileNr";
            //
            // usrctlAPCOKMFProfiles
            //
            this.Controls.Add(this.fldFrame1);
            this.Controls.Add(this.fldFrame2);
            this.Controls.Add(this.CurrentKMFProfiletNavigator);
            this.Name = "usrctlAPCOKMFProfiles";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.CurrentKMFProfiletNavigator, 0);
            this.Controls.SetChildIndex(this.fldFrame2, 0);
            this.Controls.SetChildIndex(this.fldFrame1, 0);
            this.fldFrame2.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
