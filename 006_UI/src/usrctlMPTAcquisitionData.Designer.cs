using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace UI {
	internal class usrctlMPTAcquisitionData : XPAUserControlBase {
		
		private fldFrame FraZones;
		private fldTextField txtHomeZone;
		private fldFrame fraNDD;
		private fldGridField grdNDDPreferenceData;
		private fldFrame fraAcqisitionAuthorisation;
		private fldGridField grdAcquisitionAuthorisation;
		internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
		private fldPageNavigator fldPageNavigator1;
		
		[System.Diagnostics.DebuggerNonUserCode()]
		public usrctlMPTAcquisitionData()
		{
			InitializeComponent();
		}
		
		#region Component Designer generated code
		
		///-------------------------------------------------------------------
		/// <summary>
		///   Required designer variable.
		/// </summary>
		///-------------------------------------------------------------------
		private System.ComponentModel.IContainer components = null;
		
		///-------------------------------------------------------------------
		/// <summary>
		///   Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">
		///   true if managed resources should be disposed; otherwise, false.
		/// </param>
		///-------------------------------------------------------------------
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

        ///-------------------------------------------------------------------
        /// <summary>
        ///   Required method for Designer support 
        ///   Do not modify the contents of this method with the code editor
        /// </summary>
        ///-------------------------------------------------------------------
        [System.Diagnostics.DebuggerStepThrough()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlMPTAcquisitionData));
			this.FraZones = new UI.fldFrame();
			this.txtHomeZone = new UI.fldTextField();
			this.fraNDD = new UI.fldFrame();
			this.grdNDDPreferenceData = new UI.fldGridField();
			this.fraAcqisitionAuthorisation = new UI.fldFrame();
			this.grdAcquisitionAuthorisation = new UI.fldGridField();
			this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.fldPageNavigator1 = new UI.fldPageNavigator();
			this.FraZones.SuspendLayout();
			this.fraNDD.SuspendLayout();
			this.fraAcqisitionAuthorisation.SuspendLayout();
			this.TableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// FraZones
			// 
			resources.ApplyResources(this.FraZones, "FraZones");
			this.FraZones.Controls.Add(this.txtHomeZone);
			this.FraZones.Name = "FraZones";
			this.FraZones.TabStop = false;
			// 
			// txtHomeZone
			// 
			this.txtHomeZone.BackColor = System.Drawing.SystemColors.Control;
			this.txtHomeZone.Caption = "HomeZone";
			resources.ApplyResources(this.txtHomeZone, "txtHomeZone");
			this.txtHomeZone.ID = "DSDBM_MPT_HOME_ZONE";
			this.txtHomeZone.LabelWidthFactor = 0.5;
			this.txtHomeZone.Name = "txtHomeZone";
			this.txtHomeZone.NavigatorStream = 1;
			this.txtHomeZone.ReadOnly = false;
			// 
			// fraNDD
			// 
			resources.ApplyResources(this.fraNDD, "fraNDD");
			this.fraNDD.Controls.Add(this.grdNDDPreferenceData);
			this.fraNDD.Name = "fraNDD";
			this.fraNDD.TabStop = false;
			// 
			// grdNDDPreferenceData
			// 
			this.grdNDDPreferenceData.AllowUserToDeleteRows = true;
			resources.ApplyResources(this.grdNDDPreferenceData, "grdNDDPreferenceData");
			this.grdNDDPreferenceData.BackColor = System.Drawing.SystemColors.Control;
			this.grdNDDPreferenceData.ButtonAdd = true;
			this.grdNDDPreferenceData.ButtonDelete = true;
			this.grdNDDPreferenceData.ButtonRepeat = true;
            this.grdNDDPreferenceData.Fields = "|DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH|1200  |Text|0||DSDBM_MPT_PREFERRED_NDD_FIELD" +
				"_PRIORITY|1200  |Text|0||DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE|0|Text|0|";
			this.grdNDDPreferenceData.ID = "NDDPreferenceData";
			this.grdNDDPreferenceData.Name = "grdNDDPreferenceData";
			// 
			// fraAcqisitionAuthorisation
			// 
			resources.ApplyResources(this.fraAcqisitionAuthorisation, "fraAcqisitionAuthorisation");
			this.fraAcqisitionAuthorisation.Controls.Add(this.grdAcquisitionAuthorisation);
			this.fraAcqisitionAuthorisation.Name = "fraAcqisitionAuthorisation";
			this.fraAcqisitionAuthorisation.TabStop = false;
			// 
			// grdAcquisitionAuthorisation
			// 
			this.grdAcquisitionAuthorisation.AllowUserToDeleteRows = true;
			resources.ApplyResources(this.grdAcquisitionAuthorisation, "grdAcquisitionAuthorisation");
			this.grdAcquisitionAuthorisation.BackColor = System.Drawing.SystemColors.Control;
			this.grdAcquisitionAuthorisation.ButtonAdd = true;
			this.grdAcquisitionAuthorisation.ButtonDelete = true;
			this.grdAcquisitionAuthorisation.ButtonRepeat = true;
			this.grdAcquisitionAuthorisation.Fields = "|DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE|1500  |Combo|0||DSDBM_MPT_ACQUISITION_AUTH" +
				"ORISATION_CODE|0|Text|0|";
			this.grdAcquisitionAuthorisation.ID = "AcquisitionAuthorisation";
			this.grdAcquisitionAuthorisation.Name = "grdAcquisitionAuthorisation";
			// 
			// TableLayoutPanel1
			// 
			resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
			this.TableLayoutPanel1.Controls.Add(this.fraNDD, 1, 0);
			this.TableLayoutPanel1.Controls.Add(this.fraAcqisitionAuthorisation, 0, 0);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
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
			this.fldPageNavigator1.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
			this.fldPageNavigator1.Name = "fldPageNavigator1";
			this.fldPageNavigator1.NavigatorStream = 1;
			this.fldPageNavigator1.NumberRecords = 0;
			this.fldPageNavigator1.Position = 0;
			this.fldPageNavigator1.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
			this.fldPageNavigator1.SubNavigator = "";
			// 
			// usrctlMPTAcquisitionData
			// 
			this.Controls.Add(this.TableLayoutPanel1);
			this.Controls.Add(this.fldPageNavigator1);
			this.Controls.Add(this.FraZones);
			this.Name = "usrctlMPTAcquisitionData";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.FraZones, 0);
			this.Controls.SetChildIndex(this.fldPageNavigator1, 0);
			this.Controls.SetChildIndex(this.TableLayoutPanel1, 0);
			this.FraZones.ResumeLayout(false);
			this.fraNDD.ResumeLayout(false);
			this.fraAcqisitionAuthorisation.ResumeLayout(false);
			this.TableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		#endregion
		
	}
	
}
