using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garteno.XpaPublicInterface;

namespace UI
{
    internal class usrctlFixedFormatBursts : XPAUserControlBase
    {
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerNonUserCode()]
        public usrctlFixedFormatBursts()
            : base()
        {            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

	    //NOTE: The following procedure is required by the Windows Form Designer
	    //It can be modified using the Windows Form Designer.  
	    //Do not modify it using the code editor.
	    [System.Diagnostics.DebuggerStepThrough()]
	    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
	    private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlFixedFormatBursts));
            this.fldPageNavigator1 = new UI.fldPageNavigator();
            TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grdLeadIn = new UI.fldGridField();
            this.grdRepeater = new UI.fldGridField();
            this.grdTxCall = new UI.fldGridField();
            this.grdStatus = new UI.fldGridField();
            this.grdCallerID = new UI.fldGridField();
            this.grdRepeaterAccess = new UI.fldGridField();

            TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldPageNavigator1
            // 
            resources.ApplyResources(this.fldPageNavigator1, "fldPageNavigator1");
            this.fldPageNavigator1.BackColor = System.Drawing.SystemColors.Control;
            this.fldPageNavigator1.ButtonAdd = false;
            this.fldPageNavigator1.ButtonDelete = false;
            this.fldPageNavigator1.ButtonRepeat = false;
            this.fldPageNavigator1.Cursor = System.Windows.Forms.Cursors.Default;
            this.fldPageNavigator1.GridControl = null;
            this.fldPageNavigator1.GridID = null;
            this.fldPageNavigator1.GuideUIID = "SignalSystemId_t9k";
            this.fldPageNavigator1.NumberRecords = 0;
            this.fldPageNavigator1.Name = "fldPageNavigator1";
            this.fldPageNavigator1.NavigatorStream = 1;
            this.fldPageNavigator1.Position = 0;
            this.fldPageNavigator1.PositionStorageUIID = "CurrentSelcallNumber";
            this.fldPageNavigator1.SubNavigator = "";
            // TableLayoutPanel1
            // 
            resources.ApplyResources(TableLayoutPanel1, "TableLayoutPanel1");
            TableLayoutPanel1.Controls.Add(this.grdLeadIn, 0, 2);
            TableLayoutPanel1.Controls.Add(this.grdRepeater, 0, 0);
            TableLayoutPanel1.Controls.Add(this.grdTxCall, 1, 0);
            TableLayoutPanel1.Controls.Add(this.grdStatus, 2, 0);
            TableLayoutPanel1.Controls.Add(this.grdCallerID, 0, 1);
            TableLayoutPanel1.Controls.Add(this.grdRepeaterAccess, 1, 2);
            TableLayoutPanel1.Name = "TableLayoutPanel1";

            // 
            // grdLeadIn
            // 
            this.grdLeadIn.AllowUserToDeleteRows = false;
            this.grdLeadIn.BackColor = System.Drawing.SystemColors.Control;
            this.grdLeadIn.ButtonAdd = false;
            this.grdLeadIn.ButtonDelete = false;
            this.grdLeadIn.ButtonRepeat = false;
            resources.ApplyResources(this.grdLeadIn, "grdLeadIn");
            this.grdLeadIn.Fields = "|BurstSequence5_t9k|0|Text|0|";
            this.grdLeadIn.ID = "Lead-In-ToneGrid";
            this.grdLeadIn.Name = "grdLeadIn";
            // 
            // grdRepeater
            // 
            this.grdRepeater.AllowUserToDeleteRows = false;
            this.grdRepeater.BackColor = System.Drawing.SystemColors.Control;
            this.grdRepeater.ButtonAdd = false;
            this.grdRepeater.ButtonDelete = false;
            this.grdRepeater.ButtonRepeat = false;
            resources.ApplyResources(this.grdRepeater, "grdRepeater");
            this.grdRepeater.Fields = "|BurstSequence0_t9k|0     |Text|0|";
            this.grdRepeater.ID = "RepeaterBurstGrid";
            this.grdRepeater.Name = "grdRepeater";
            // 
            // grdTxCall
            // 
            this.grdTxCall.AllowUserToDeleteRows = false;
            this.grdTxCall.BackColor = System.Drawing.SystemColors.Control;
            this.grdTxCall.ButtonAdd = false;
            this.grdTxCall.ButtonDelete = false;
            this.grdTxCall.ButtonRepeat = false;
            resources.ApplyResources(this.grdTxCall, "grdTxCall");
            this.grdTxCall.Fields = "|BurstSequence2_t9k|0|Text|0|";
            this.grdTxCall.ID = "TxCallGrid";
            this.grdTxCall.Name = "grdTxCall";
            TableLayoutPanel1.SetRowSpan(this.grdTxCall, 2);
            // 
            // grdStatus
            // 
            this.grdStatus.AllowUserToDeleteRows = false;
            this.grdStatus.BackColor = System.Drawing.SystemColors.Control;
            this.grdStatus.ButtonAdd = false;
            this.grdStatus.ButtonDelete = false;
            this.grdStatus.ButtonRepeat = false;
            resources.ApplyResources(this.grdStatus, "grdStatus");
            this.grdStatus.Fields = "|BurstSequence3_t9k|0|Text|0|";
            this.grdStatus.ID = "StatusBursGrid";
            this.grdStatus.Name = "grdStatus";
            TableLayoutPanel1.SetRowSpan(this.grdStatus, 3);
            // 
            // grdCallerID
            // 
            this.grdCallerID.AllowUserToDeleteRows = false;
            this.grdCallerID.BackColor = System.Drawing.SystemColors.Control;
            this.grdCallerID.ButtonAdd = false;
            this.grdCallerID.ButtonDelete = false;
            this.grdCallerID.ButtonRepeat = false;
            resources.ApplyResources(this.grdCallerID, "grdCallerID");
            this.grdCallerID.Fields = "|BurstSequence1_t9k|0|Text|0|";
            this.grdCallerID.ID = "CallerIDGrid";
            this.grdCallerID.Name = "grdCallerID";
            // 
            // grdRepeaterAccess
            // 
            this.grdRepeaterAccess.AllowUserToDeleteRows = false;
            this.grdRepeaterAccess.BackColor = System.Drawing.SystemColors.Control;
            this.grdRepeaterAccess.ButtonAdd = false;
            this.grdRepeaterAccess.ButtonDelete = false;
            this.grdRepeaterAccess.ButtonRepeat = false;
            resources.ApplyResources(this.grdRepeaterAccess, "grdRepeaterAccess");
            this.grdRepeaterAccess.Fields = "|BurstSequence4_t9k|0|Text|0|";
            this.grdRepeaterAccess.ID = "RepeaterAccessToneGrid";
            this.grdRepeaterAccess.Name = "grdRepeaterAccess";
            // 
            // usrctlFixedFormatBursts
            // 
            this.Controls.Add(TableLayoutPanel1);
            this.Controls.Add(this.fldPageNavigator1);
            this.Name = "usrctlFixedFormatBursts";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
            this.Controls.SetChildIndex(TableLayoutPanel1, 0);
            TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private fldPageNavigator fldPageNavigator1;
        internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
        private fldGridField grdRepeater;
        private fldGridField grdTxCall;
        private fldGridField grdLeadIn;
        private fldGridField grdStatus;
        private fldGridField grdCallerID;
        private fldGridField grdRepeaterAccess;
    }
} //end of root namespace containing our UI
