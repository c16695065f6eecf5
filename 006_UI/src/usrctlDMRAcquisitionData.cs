/*
 * Builds a Windows Forms user control with a network navigator above a two-tab control. The first
 * tab holds two editable grids and a home-zone text field. The second holds a DMR network
 * navigator and two more grids.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Garteno.Utilities;

namespace UI
{
	internal class usrctlDMRAcquisitionData : XPAUserControlBase
	{
		private System.ComponentModel.IContainer components;
		private fldFrame fraAcqisitionAuthorisation;
		private fldGridField grdAcquisitionAuthorisation;
		private fldFrame fraNDD;
		private fldGridField grdNDDPreferenceData;
		private fldFrame FraZones;
		private fldTextField txtHomeZone;
		private fldPageNavigator navDmrNetworkIdCode;
		private fldFrame fldFrameDmrAcqAuth;
		private fldGridField grdDmrAcqAuth;
		private fldFrame fldFrameDmrSitePref;
		private fldGridField grdDmrSitePref;
		/// <summary>
		/// Its SubNavigator value equals navDmrNetworkIdCode's GuideUIID, which ties the two
		/// navigators together.
		/// </summary>
		private fldPageNavigator navNetworks;
		internal System.Windows.Forms.TabControl TabControl1;
		internal System.Windows.Forms.TabPage TabPage1;
		internal System.Windows.Forms.TabPage TabPage2;

		[System.Diagnostics.DebuggerNonUserCode]
		public usrctlDMRAcquisitionData()
		{
			InitializeComponent();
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
				// Sits in finally so base disposal still runs if disposing components throws.
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Layout is suspended on every container before children are added and resumed at the end,
		/// so WinForms does not recompute layout after each property change.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDMRAcquisitionData));
			this.fraAcqisitionAuthorisation = new fldFrame();
			this.grdAcquisitionAuthorisation = new fldGridField();
			this.fraNDD = new fldFrame();
			this.grdNDDPreferenceData = new fldGridField();
			this.FraZones = new fldFrame();
			this.txtHomeZone = new fldTextField();
			this.navDmrNetworkIdCode = new fldPageNavigator();
			this.fldFrameDmrAcqAuth = new fldFrame();
			this.grdDmrAcqAuth = new fldGridField();
			this.fldFrameDmrSitePref = new fldFrame();
			this.grdDmrSitePref = new fldGridField();
			this.navNetworks = new fldPageNavigator();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.fraAcqisitionAuthorisation.SuspendLayout();
			this.fraNDD.SuspendLayout();
			this.FraZones.SuspendLayout();
			this.fldFrameDmrAcqAuth.SuspendLayout();
			this.fldFrameDmrSitePref.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.SuspendLayout();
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
			this.grdAcquisitionAuthorisation.Fields = "|DSDBM_MPT_ACQUISITION_AUTHORISATION_TYPE|1500  |Combo|0||DSDBM_MPT_ACQUISITION_AUTHORISATION_CODE|0|Text|0|";
			this.grdAcquisitionAuthorisation.ID = "AcquisitionAuthorisation";
			this.grdAcquisitionAuthorisation.Name = "grdAcquisitionAuthorisation";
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
			this.grdNDDPreferenceData.Fields = "|DSDBM_MPT_PREFERRED_NDD_FIELD_LENGTH|1200  |Text|0||DSDBM_MPT_PREFERRED_NDD_FIELD_PRIORITY|1200  |Text|0||DSDBM_MPT_PREFERRED_NDD_FIELD_VALUE|0|Text|0|";
			this.grdNDDPreferenceData.ID = "NDDPreferenceData";
			this.grdNDDPreferenceData.Name = "grdNDDPreferenceData";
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
			resources.ApplyResources(this.txtHomeZone, "txtHomeZone");
			this.txtHomeZone.BackColor = System.Drawing.SystemColors.Control;
			this.txtHomeZone.Caption = "HomeZone";
			this.txtHomeZone.ID = "DSDBM_MPT_HOME_ZONE";
			this.txtHomeZone.LabelWidthFactor = 0.5;
			this.txtHomeZone.Name = "txtHomeZone";
			this.txtHomeZone.NavigatorStream = 1;
			this.txtHomeZone.ReadOnly = false;
			//
			// navDmrNetworkIdCode
			//
			resources.ApplyResources(this.navDmrNetworkIdCode, "navDmrNetworkIdCode");
			this.navDmrNetworkIdCode.BackColor = System.Drawing.SystemColors.Control;
			this.navDmrNetworkIdCode.ButtonAdd = false;
			this.navDmrNetworkIdCode.ButtonDelete = false;
			this.navDmrNetworkIdCode.ButtonRepeat = false;
			this.navDmrNetworkIdCode.Cursor = System.Windows.Forms.Cursors.Default;
			this.navDmrNetworkIdCode.GuideUIID = "DSDBM_DMR_NIC_NAV_LABEL";
			this.navDmrNetworkIdCode.Name = "navDmrNetworkIdCode";
			this.navDmrNetworkIdCode.NavigatorStream = 2;
			this.navDmrNetworkIdCode.PositionStorageUIID = "DSDBM_CURRENT_DMR_NIC_ID";
			//
			// fldFrameDmrAcqAuth
			//
			resources.ApplyResources(this.fldFrameDmrAcqAuth, "fldFrameDmrAcqAuth");
			this.fldFrameDmrAcqAuth.Controls.Add(this.grdDmrAcqAuth);
			this.fldFrameDmrAcqAuth.Name = "fldFrameDmrAcqAuth";
			this.fldFrameDmrAcqAuth.TabStop = false;
			//
			// grdDmrAcqAuth
			//
			this.grdDmrAcqAuth.AllowUserToDeleteRows = true;
			resources.ApplyResources(this.grdDmrAcqAuth, "grdDmrAcqAuth");
			this.grdDmrAcqAuth.BackColor = System.Drawing.SystemColors.Control;
			this.grdDmrAcqAuth.ButtonAdd = true;
			this.grdDmrAcqAuth.ButtonDelete = true;
			this.grdDmrAcqAuth.ButtonRepeat = true;
			this.grdDmrAcqAuth.Fields = "|DSDBM_DMR_ACQ_AUTH_TYPE|1500  |Combo|0|0\r\n|DSDBM_DMR_ACQ_AUTH_CODE|0|Text|0|0";
			this.grdDmrAcqAuth.ID = "grdDmrAcqAuth";
			this.grdDmrAcqAuth.Name = "grdDmrAcqAuth";
			//
			// fldFrameDmrSitePref
			//
			resources.ApplyResources(this.fldFrameDmrSitePref, "fldFrameDmrSitePref");
			this.fldFrameDmrSitePref.Controls.Add(this.grdDmrSitePref);
			this.fldFrameDmrSitePref.Name = "fldFrameDmrSitePref";
			this.fldFrameDmrSitePref.TabStop = false;
			//
			// grdDmrSitePref
			//
			this.grdDmrSitePref.AllowUserToDeleteRows = true;
			resources.ApplyResources(this.grdDmrSitePref, "grdDmrSitePref");
			this.grdDmrSitePref.BackColor = System.Drawing.SystemColors.Control;
			this.grdDmrSitePref.ButtonAdd = true;
			this.grdDmrSitePref.ButtonDelete = true;
			this.grdDmrSitePref.ButtonRepeat = true;
			this.grdDmrSitePref.Fields = "|DSDBM_DMR_SITE_PREF_FIELD_LENGTH|1200  |Text|0|0\r\n|DSDBM_DMR_SITE_PREF_PRIORITY|1200  |Text|0|0\r\n|DSDBM_DMR_SITE_PREF_VALUE|0|Text|0|0";
			this.grdDmrSitePref.ID = "grdDmrSitePref";
			this.grdDmrSitePref.Name = "grdDmrSitePref";
			//
			// navNetworks
			//
			resources.ApplyResources(this.navNetworks, "navNetworks");
			this.navNetworks.BackColor = System.Drawing.SystemColors.Control;
			this.navNetworks.ButtonAdd = false;
			this.navNetworks.ButtonDelete = false;
			this.navNetworks.ButtonRepeat = false;
			this.navNetworks.Cursor = System.Windows.Forms.Cursors.Default;
			this.navNetworks.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
			this.navNetworks.Name = "navNetworks";
			this.navNetworks.NavigatorStream = 1;
			this.navNetworks.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
			this.navNetworks.SubNavigator = "DSDBM_DMR_NIC_NAV_LABEL";
			//
			// TabControl1
			//
			resources.ApplyResources(this.TabControl1, "TabControl1");
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			//
			// TabPage1
			//
			this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage1.Controls.Add(this.fraAcqisitionAuthorisation);
			this.TabPage1.Controls.Add(this.fraNDD);
			this.TabPage1.Controls.Add(this.FraZones);
			resources.ApplyResources(this.TabPage1, "TabPage1");
			this.TabPage1.Name = "TabPage1";
			//
			// TabPage2
			//
			this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
			this.TabPage2.Controls.Add(this.navDmrNetworkIdCode);
			this.TabPage2.Controls.Add(this.fldFrameDmrAcqAuth);
			this.TabPage2.Controls.Add(this.fldFrameDmrSitePref);
			resources.ApplyResources(this.TabPage2, "TabPage2");
			this.TabPage2.Name = "TabPage2";
			//
			// usrctlDMRAcquisitionData
			//
			this.Controls.Add(this.TabControl1);
			this.Controls.Add(this.navNetworks);
			this.Name = "usrctlDMRAcquisitionData";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.navNetworks, 0);
			this.Controls.SetChildIndex(this.TabControl1, 0);
			this.fraAcqisitionAuthorisation.ResumeLayout(false);
			this.fraNDD.ResumeLayout(false);
			this.FraZones.ResumeLayout(false);
			this.fldFrameDmrAcqAuth.ResumeLayout(false);
			this.fldFrameDmrSitePref.ResumeLayout(false);
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.TabPage2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
