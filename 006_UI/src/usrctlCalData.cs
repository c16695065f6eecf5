/*
 * Builds a calibration-data editor as a user control: a tab control of seven pages, each holding
 * frames of text fields and grids whose ID strings name the value each one shows. Sizes, positions
 * and text come from the resource file through ComponentResourceManager, so layout changes belong
 * there. Besides building and disposing controls, the code has no behaviour of its own.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Garteno.Utilities;
using System.Diagnostics;
using System.Data.OleDb;
using System.Text;


namespace UI
{
	/// <summary>
	/// Derives from XPAUserControlBase and adds only designer-built layout.
	/// </summary>
	internal class usrctlCalData : XPAUserControlBase
	{
		#region Designer Code
		/// <summary>
		/// InitializeComponent must run first, because every control field stays null until it
		/// does.
		/// </summary>
		[DebuggerNonUserCode()]public usrctlCalData()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]protected override void Dispose(bool disposing)
		{
			// The finally block makes sure base.Dispose runs even if disposing the component
			// container throws.
			try {
				// Owned components are released only on an explicit Dispose, not from the
				// finalizer, and only when the designer created a container.
				if (disposing && components != null)
					components.Dispose();
			}
			finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows.Forms Designer
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Pages are added in order TabPage0 to TabPage6, and SelectedIndex 0 opens on TabPage0.
        /// </summary>
        private System.Windows.Forms.TabControl TabControl;
        private System.Windows.Forms.TabPage TabPage0;
        private fldFrame fldFrame1;
        private fldTextField txtDB_CALIBRATED_M3_NUMERATOR;
        private fldFrame fraSelcallFFSK;
        /// <summary>
        /// Letter suffixes map to zero-based IDs: a is DB_VCXO_OFFSET_CAL_PTS_0 and e is _4.
        /// </summary>
        private fldTextField txtVCXOOffsetCalPtsa;
        private fldTextField txtVCXOOffsetCalPtsb;
        private fldTextField txtVCXOOffsetCalPtsc;
        private fldTextField txtVCXOOffsetCalPtsd;
        private fldTextField txtVCXOOffsetCalPtse;
        /// <summary>
        /// These suffixes are one-based: a is DB_KVCXO_SANITY_CHECK_VALS_1 and d is _4.
        /// </summary>
        private fldTextField txtKVCXOSanityCheckValsa;
        private fldTextField txtKVCXOSanityCheckValsb;
        private fldTextField txtKVCXOSanityCheckValsc;
        private fldTextField txtKVCXOSanityCheckValsd;
        private fldFrame fraVCXO;
        private fldTextField txtTxTcxo;
        private fldTextField txtRxTcxo;
        private fldFrame Frame1;
        /// <summary>
        /// Its ID is CAL_AD6521_VOLTAGE_REFERENCE_OFFSET, with a CAL_ prefix rather than the DB_ in
        /// the field name.
        /// </summary>
        private fldTextField txtDB_AD6521_VOLTAGE_REFERENCE_OFFSET;
        private System.Windows.Forms.TabPage TabPage1;
        private fldFrame Frame2;
        /// <summary>
        /// Also one-based: a is DB_KVCO_SANITY_CHECK_VALS_1 and h is _8.
        /// </summary>
        private fldTextField txtKVCOSanityCheckValsa;
        private fldTextField txtKVCOSanityCheckValsb;
        private fldTextField txtKVCOSanityCheckValsc;
        private fldTextField txtKVCOSanityCheckValsd;
        private fldTextField txtKVCOSanityCheckValse;
        private fldTextField txtKVCOSanityCheckValsf;
        private fldTextField txtKVCOSanityCheckValsg;
        private fldTextField txtKVCOSanityCheckValsh;
        private fldTextField txtVCOFreqCalPtsa;
        private fldTextField txtVCOFreqCalPtsb;
        /// <summary>
        /// This third point is named after its ID rather than following the txt naming of its
        /// neighbours.
        /// </summary>
        private fldTextField DB_VCO_FREQ_CAL_PTS_2;
        private fldTextField txtVCOFreqCalPtsd;
        private fldTextField txtVCOFreqCalPtse;
        private fldTextField txtVCOFreqCalPtsf;
        private fldTextField txtVCOFreqCalPtsg;
        private fldTextField txtVCOFreqCalPtsh;
        private fldTextField txtVCOFreqCalPtsi;
        private System.Windows.Forms.TabPage TabPage2;
        private fldFrame fraRxr;
        private fldTextField DB_RSSI_PIN_SWITCH_GAIN_FACTOR;
        private fldTextField DB_RSSI_RECEIVER_GAIN_FACTOR;
        private System.Windows.Forms.TabPage TabPage3;
        private fldFrame fraMute;
        /// <summary>
        /// The IDs for these six fields end in the letters a to f, not in numbers.
        /// </summary>
        private fldTextField txtMuteNoiseCalPtsa;
        private fldTextField txtMuteNoiseCalPtsb;
        private fldTextField txtMuteNoiseCalPtsc;
        private fldTextField txtMuteNoiseCalPtsd;
        private fldTextField txtMuteNoiseCalPtse;
        private fldTextField txtMuteNoiseCalPtsf;
        /// <summary>
        /// Like every grid here, it turns off row deletion, the add, delete and repeat buttons, and
        /// sorting.
        /// </summary>
        private fldGridField fldGridField9;
        private System.Windows.Forms.TabPage TabPage4;
        private fldFrame fraFinalGate2;
        private fldTextField DB_FINAL_BIAS2a;
        private fldTextField DB_FINAL_BIAS2b;
        private fldTextField DB_FINAL_BIAS2c;
        private fldTextField DB_FINAL_BIAS2d;
        private fldFrame fraFinalGate1;
        private fldTextField DB_FINAL_BIAS1a;
        private fldTextField DB_FINAL_BIAS1b;
        private fldTextField DB_FINAL_BIAS1c;
        private fldTextField DB_FINAL_BIAS1d;
        private fldFrame fraDriverLimit;
        /// <summary>
        /// These fields are added to their frame in the order F0, F4, F3, F2, F1. Their
        /// LabelWidthFactor is 0.015, against 0.5 to 0.75 elsewhere.
        /// </summary>
        private fldTextField DB_TX_DRIVER_BIAS_LIMIT_F0;
        private fldTextField DB_TX_DRIVER_BIAS_LIMIT_F4;
        private fldTextField DB_TX_DRIVER_BIAS_LIMIT_F3;
        private fldTextField DB_TX_DRIVER_BIAS_LIMIT_F2;
        private fldTextField DB_TX_DRIVER_BIAS_LIMIT_F1;
        private System.Windows.Forms.TabPage TabPage5;
        private fldFrame fraTxPwrCntrl;
        /// <summary>
        /// Its Fields string is read from resources rather than set as a literal.
        /// </summary>
        private fldGridField fldGridField2;
        private fldFrame fraFwdRevPwr;
        private fldTextField txtFwdPowerCalPts0;
        private fldTextField txtFwdPowerCalPts1;
        private fldTextField txtFwdPowerCalPts2;
        private fldTextField txtFwdPowerCalPts3;
        private fldTextField txtRevPwrVSWR;
        private System.Windows.Forms.TabPage TabPage6;
        private fldFrame fldFrame3;
        private fldTextField DB_TX_TEMP_THRESHOLDS_0;
        private fldTextField DB_TX_TEMP_THRESHOLDS_1;
        private fldTextField DB_TX_TEMP_THRESHOLDS_2;
        private fldTextField DB_TX_TEMP_THRESHOLDS_3;
        private fldFrame fldFrame4;
        private fldTextField DB_BIRDIE_CHANNEL_DACVALUE;
        private fldTextField DB_NON_BIRDIE_CHANNEL_DACVALUE;
        private fldFrame fraFreqCalPts;
        private fldGridField fldGridField1;
		/// <summary>
		/// Holds a two-by-two grid, given as column and row: fldGridField6 at (0,0), fldGridField7
		/// at (1,0), FldGridField3 at (0,1) and fldGridField8 at (1,1).
		/// </summary>
		internal System.Windows.Forms.TableLayoutPanel TableLayoutPanel1;
		private fldGridField FldGridField3;
		private fldGridField fldGridField6;
        private fldGridField fldGridField7;
        private fldGridField fldGridField8;

		//NOTE: The following procedure is required by the Windows.Forms Designer
		//It can be modified using the Windows.Forms Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]private void InitializeComponent()
        { 
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlCalData));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabPage0 = new System.Windows.Forms.TabPage();
            this.fldFrame1 = new fldFrame();
            this.txtDB_CALIBRATED_M3_NUMERATOR = new fldTextField();
            this.fraSelcallFFSK = new fldFrame();
            this.txtVCXOOffsetCalPtsa = new fldTextField();
            this.txtVCXOOffsetCalPtsb = new fldTextField();
            this.txtVCXOOffsetCalPtsc = new fldTextField();
            this.txtVCXOOffsetCalPtsd = new fldTextField();
            this.txtVCXOOffsetCalPtse = new fldTextField();
            this.txtKVCXOSanityCheckValsa = new fldTextField();
            this.txtKVCXOSanityCheckValsb = new fldTextField();
            this.txtKVCXOSanityCheckValsc = new fldTextField();
            this.txtKVCXOSanityCheckValsd = new fldTextField();
            this.fraVCXO = new fldFrame();
            this.txtTxTcxo = new fldTextField();
            this.txtRxTcxo = new fldTextField();
            this.Frame1 = new fldFrame();
            this.txtDB_AD6521_VOLTAGE_REFERENCE_OFFSET = new fldTextField();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.Frame2 = new fldFrame();
            this.txtKVCOSanityCheckValsa = new fldTextField();
            this.txtKVCOSanityCheckValsb = new fldTextField();
            this.txtKVCOSanityCheckValsc = new fldTextField();
            this.txtKVCOSanityCheckValsd = new fldTextField();
            this.txtKVCOSanityCheckValse = new fldTextField();
            this.txtKVCOSanityCheckValsf = new fldTextField();
            this.txtKVCOSanityCheckValsg = new fldTextField();
            this.txtKVCOSanityCheckValsh = new fldTextField();
            this.txtVCOFreqCalPtsa = new fldTextField();
            this.txtVCOFreqCalPtsb = new fldTextField();
            this.DB_VCO_FREQ_CAL_PTS_2 = new fldTextField();
            this.txtVCOFreqCalPtsd = new fldTextField();
            this.txtVCOFreqCalPtse = new fldTextField();
            this.txtVCOFreqCalPtsf = new fldTextField();
            this.txtVCOFreqCalPtsg = new fldTextField();
            this.txtVCOFreqCalPtsh = new fldTextField();
            this.txtVCOFreqCalPtsi = new fldTextField();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.fraRxr = new fldFrame();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.FldGridField3 = new fldGridField();
            this.fldGridField6 = new fldGridField();
            this.fldGridField7 = new fldGridField();
            this.fldGridField8 = new fldGridField();
            this.DB_RSSI_PIN_SWITCH_GAIN_FACTOR = new fldTextField();
            this.DB_RSSI_RECEIVER_GAIN_FACTOR = new fldTextField();
            this.TabPage3 = new System.Windows.Forms.TabPage();
            this.fraMute = new fldFrame();
            this.txtMuteNoiseCalPtsa = new fldTextField();
            this.txtMuteNoiseCalPtsb = new fldTextField();
            this.txtMuteNoiseCalPtsc = new fldTextField();
            this.txtMuteNoiseCalPtsd = new fldTextField();
            this.txtMuteNoiseCalPtse = new fldTextField();
            this.txtMuteNoiseCalPtsf = new fldTextField();
            this.fldGridField9 = new fldGridField();
            this.TabPage4 = new System.Windows.Forms.TabPage();
            this.fraFinalGate2 = new fldFrame();
            this.DB_FINAL_BIAS2a = new fldTextField();
            this.DB_FINAL_BIAS2b = new fldTextField();
            this.DB_FINAL_BIAS2c = new fldTextField();
            this.DB_FINAL_BIAS2d = new fldTextField();
            this.fraFinalGate1 = new fldFrame();
            this.DB_FINAL_BIAS1a = new fldTextField();
            this.DB_FINAL_BIAS1b = new fldTextField();
            this.DB_FINAL_BIAS1c = new fldTextField();
            this.DB_FINAL_BIAS1d = new fldTextField();
            this.fraDriverLimit = new fldFrame();
            this.DB_TX_DRIVER_BIAS_LIMIT_F0 = new fldTextField();
            this.DB_TX_DRIVER_BIAS_LIMIT_F4 = new fldTextField();
            this.DB_TX_DRIVER_BIAS_LIMIT_F3 = new fldTextField();
            this.DB_TX_DRIVER_BIAS_LIMIT_F2 = new fldTextField();
            this.DB_TX_DRIVER_BIAS_LIMIT_F1 = new fldTextField();
            this.TabPage5 = new System.Windows.Forms.TabPage();
            this.fraTxPwrCntrl = new fldFrame();
            this.fldGridField2 = new fldGridField();
            this.fraFwdRevPwr = new fldFrame();
            this.txtFwdPowerCalPts0 = new fldTextField();
            this.txtFwdPowerCalPts1 = new fldTextField();
            this.txtFwdPowerCalPts2 = new fldTextField();
            this.txtFwdPowerCalPts3 = new fldTextField();
            this.txtRevPwrVSWR = new fldTextField();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this.fldFrame3 = new fldFrame();
            this.DB_TX_TEMP_THRESHOLDS_0 = new fldTextField();
            this.DB_TX_TEMP_THRESHOLDS_1 = new fldTextField();
            this.DB_TX_TEMP_THRESHOLDS_2 = new fldTextField();
            this.DB_TX_TEMP_THRESHOLDS_3 = new fldTextField();
            this.fldFrame4 = new fldFrame();
            this.DB_BIRDIE_CHANNEL_DACVALUE = new fldTextField();
            this.DB_NON_BIRDIE_CHANNEL_DACVALUE = new fldTextField();
            this.fraFreqCalPts = new fldFrame();
            this.fldGridField1 = new fldGridField();
            this.TabControl.SuspendLayout();
            this.TabPage0.SuspendLayout();
            this.fldFrame1.SuspendLayout();
            this.fraSelcallFFSK.SuspendLayout();
            this.fraVCXO.SuspendLayout();
            this.Frame1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            this.Frame2.SuspendLayout();
            this.TabPage2.SuspendLayout();
            this.fraRxr.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.TabPage3.SuspendLayout();
            this.fraMute.SuspendLayout();
            this.TabPage4.SuspendLayout();
            this.fraFinalGate2.SuspendLayout();
            this.fraFinalGate1.SuspendLayout();
            this.fraDriverLimit.SuspendLayout();
            this.TabPage5.SuspendLayout();
            this.fraTxPwrCntrl.SuspendLayout();
            this.fraFwdRevPwr.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this.fldFrame3.SuspendLayout();
            this.fldFrame4.SuspendLayout();
            this.fraFreqCalPts.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabPage0);
            this.TabControl.Controls.Add(this.TabPage1);
            this.TabControl.Controls.Add(this.TabPage2);
            this.TabControl.Controls.Add(this.TabPage3);
            this.TabControl.Controls.Add(this.TabPage4);
            this.TabControl.Controls.Add(this.TabPage5);
            this.TabControl.Controls.Add(this.TabPage6);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // TabPage0
            // 
            this.TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage0.Controls.Add(this.fldFrame1);
            this.TabPage0.Controls.Add(this.fraSelcallFFSK);
            this.TabPage0.Controls.Add(this.fraVCXO);
            this.TabPage0.Controls.Add(this.Frame1);
            resources.ApplyResources(this.TabPage0, "TabPage0");
            this.TabPage0.Name = "TabPage0";
            // 
            // fldFrame1
            // 
            this.fldFrame1.Controls.Add(this.txtDB_CALIBRATED_M3_NUMERATOR);
            resources.ApplyResources(this.fldFrame1, "fldFrame1");
            this.fldFrame1.Name = "fldFrame1";
            this.fldFrame1.TabStop = false;
            // 
            // txtDB_CALIBRATED_M3_NUMERATOR
            // 
            this.txtDB_CALIBRATED_M3_NUMERATOR.Caption = "DB_CALIBRATED_M3_NUMERATOR";
            resources.ApplyResources(this.txtDB_CALIBRATED_M3_NUMERATOR, "txtDB_CALIBRATED_M3_NUMERATOR");
            this.txtDB_CALIBRATED_M3_NUMERATOR.ID = "DB_CALIBRATED_M3_NUMERATOR";
            this.txtDB_CALIBRATED_M3_NUMERATOR.LabelWidthFactor = 0.75;
            this.txtDB_CALIBRATED_M3_NUMERATOR.Name = "txtDB_CALIBRATED_M3_NUMERATOR";
            this.txtDB_CALIBRATED_M3_NUMERATOR.NavigatorStream = 0;
            this.txtDB_CALIBRATED_M3_NUMERATOR.ReadOnly = false;
            // 
            // fraSelcallFFSK
            // 
            this.fraSelcallFFSK.BackColor = System.Drawing.SystemColors.Control;
            this.fraSelcallFFSK.Controls.Add(this.txtVCXOOffsetCalPtsa);
            this.fraSelcallFFSK.Controls.Add(this.txtVCXOOffsetCalPtsb);
            this.fraSelcallFFSK.Controls.Add(this.txtVCXOOffsetCalPtsc);
            this.fraSelcallFFSK.Controls.Add(this.txtVCXOOffsetCalPtsd);
            this.fraSelcallFFSK.Controls.Add(this.txtVCXOOffsetCalPtse);
            this.fraSelcallFFSK.Controls.Add(this.txtKVCXOSanityCheckValsa);
            this.fraSelcallFFSK.Controls.Add(this.txtKVCXOSanityCheckValsb);
            this.fraSelcallFFSK.Controls.Add(this.txtKVCXOSanityCheckValsc);
            this.fraSelcallFFSK.Controls.Add(this.txtKVCXOSanityCheckValsd);
            resources.ApplyResources(this.fraSelcallFFSK, "fraSelcallFFSK");
            this.fraSelcallFFSK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraSelcallFFSK.Name = "fraSelcallFFSK";
            this.fraSelcallFFSK.TabStop = false;
            // 
            // txtVCXOOffsetCalPtsa
            // 
            this.txtVCXOOffsetCalPtsa.Caption = "VCXO Offset Cal Pts a";
            resources.ApplyResources(this.txtVCXOOffsetCalPtsa, "txtVCXOOffsetCalPtsa");
            this.txtVCXOOffsetCalPtsa.ID = "DB_VCXO_OFFSET_CAL_PTS_0";
            this.txtVCXOOffsetCalPtsa.LabelWidthFactor = 0.7;
            this.txtVCXOOffsetCalPtsa.Name = "txtVCXOOffsetCalPtsa";
            this.txtVCXOOffsetCalPtsa.NavigatorStream = 0;
            this.txtVCXOOffsetCalPtsa.ReadOnly = false;
            // 
            // txtVCXOOffsetCalPtsb
            // 
            this.txtVCXOOffsetCalPtsb.Caption = "VCXO Offset Cal Pts b";
            resources.ApplyResources(this.txtVCXOOffsetCalPtsb, "txtVCXOOffsetCalPtsb");
            this.txtVCXOOffsetCalPtsb.ID = "DB_VCXO_OFFSET_CAL_PTS_1";
            this.txtVCXOOffsetCalPtsb.LabelWidthFactor = 0.7;
            this.txtVCXOOffsetCalPtsb.Name = "txtVCXOOffsetCalPtsb";
            this.txtVCXOOffsetCalPtsb.NavigatorStream = 0;
            this.txtVCXOOffsetCalPtsb.ReadOnly = false;
            // 
            // txtVCXOOffsetCalPtsc
            // 
            this.txtVCXOOffsetCalPtsc.Caption = "VCXO Offset Cal Pts c";
            resources.ApplyResources(this.txtVCXOOffsetCalPtsc, "txtVCXOOffsetCalPtsc");
            this.txtVCXOOffsetCalPtsc.ID = "DB_VCXO_OFFSET_CAL_PTS_2";
            this.txtVCXOOffsetCalPtsc.LabelWidthFactor = 0.7;
            this.txtVCXOOffsetCalPtsc.Name = "txtVCXOOffsetCalPtsc";
            this.txtVCXOOffsetCalPtsc.NavigatorStream = 0;
            this.txtVCXOOffsetCalPtsc.ReadOnly = false;
            // 
            // txtVCXOOffsetCalPtsd
            // 
            this.txtVCXOOffsetCalPtsd.Caption = "VCXO Offset Cal Pts d";
            resources.ApplyResources(this.txtVCXOOffsetCalPtsd, "txtVCXOOffsetCalPtsd");
            this.txtVCXOOffsetCalPtsd.ID = "DB_VCXO_OFFSET_CAL_PTS_3";
            this.txtVCXOOffsetCalPtsd.LabelWidthFactor = 0.7;
            this.txtVCXOOffsetCalPtsd.Name = "txtVCXOOffsetCalPtsd";
            this.txtVCXOOffsetCalPtsd.NavigatorStream = 0;
            this.txtVCXOOffsetCalPtsd.ReadOnly = false;
            // 
            // txtVCXOOffsetCalPtse
            // 
            this.txtVCXOOffsetCalPtse.Caption = "VCXO Offset Cal Pts e";
            resources.ApplyResources(this.txtVCXOOffsetCalPtse, "txtVCXOOffsetCalPtse");
            this.txtVCXOOffsetCalPtse.ID = "DB_VCXO_OFFSET_CAL_PTS_4";
            this.txtVCXOOffsetCalPtse.LabelWidthFactor = 0.7;
            this.txtVCXOOffsetCalPtse.Name = "txtVCXOOffsetCalPtse";
            this.txtVCXOOffsetCalPtse.NavigatorStream = 0;
            this.txtVCXOOffsetCalPtse.ReadOnly = false;
            // 
            // txtKVCXOSanityCheckValsa
            // 
            this.txtKVCXOSanityCheckValsa.Caption = "KVCXO Sanity Check Vals a";
            resources.ApplyResources(this.txtKVCXOSanityCheckValsa, "txtKVCXOSanityCheckValsa");
            this.txtKVCXOSanityCheckValsa.ID = "DB_KVCXO_SANITY_CHECK_VALS_1";
            this.txtKVCXOSanityCheckValsa.LabelWidthFactor = 0.7;
            this.txtKVCXOSanityCheckValsa.Name = "txtKVCXOSanityCheckValsa";
            this.txtKVCXOSanityCheckValsa.NavigatorStream = 0;
            this.txtKVCXOSanityCheckValsa.ReadOnly = false;
            // 
            // txtKVCXOSanityCheckValsb
            // 
            this.txtKVCXOSanityCheckValsb.Caption = "KVCXO Sanity Check Vals b";
            resources.ApplyResources(this.txtKVCXOSanityCheckValsb, "txtKVCXOSanityCheckValsb");
            this.txtKVCXOSanityCheckValsb.ID = "DB_KVCXO_SANITY_CHECK_VALS_2";
            this.txtKVCXOSanityCheckValsb.LabelWidthFactor = 0.7;
            this.txtKVCXOSanityCheckValsb.Name = "txtKVCXOSanityCheckValsb";
            this.txtKVCXOSanityCheckValsb.NavigatorStream = 0;
            this.txtKVCXOSanityCheckValsb.ReadOnly = false;
            // 
            // txtKVCXOSanityCheckValsc
            // 
            this.txtKVCXOSanityCheckValsc.Caption = "KVCXO Sanity Check Vals c";
            resources.ApplyResources(this.txtKVCXOSanityCheckValsc, "txtKVCXOSanityCheckValsc");
            this.txtKVCXOSanityCheckValsc.ID = "DB_KVCXO_SANITY_CHECK_VALS_3";
            this.txtKVCXOSanityCheckValsc.LabelWidthFactor = 0.7;
            this.txtKVCXOSanityCheckValsc.Name = "txtKVCXOSanityCheckValsc";
            this.txtKVCXOSanityCheckValsc.NavigatorStream = 0;
            this.txtKVCXOSanityCheckValsc.ReadOnly = false;
            // 
            // txtKVCXOSanityCheckValsd
            // 
            this.txtKVCXOSanityCheckValsd.Caption = "KVCXO Sanity Check Vals d";
            resources.ApplyResources(this.txtKVCXOSanityCheckValsd, "txtKVCXOSanityCheckValsd");
            this.txtKVCXOSanityCheckValsd.ID = "DB_KVCXO_SANITY_CHECK_VALS_4";
            this.txtKVCXOSanityCheckValsd.LabelWidthFactor = 0.7;
            this.txtKVCXOSanityCheckValsd.Name = "txtKVCXOSanityCheckValsd";
            this.txtKVCXOSanityCheckValsd.NavigatorStream = 0;
            this.txtKVCXOSanityCheckValsd.ReadOnly = false;
            // 
            // fraVCXO
            // 
            this.fraVCXO.BackColor = System.Drawing.SystemColors.Control;
            this.fraVCXO.Controls.Add(this.txtTxTcxo);
            this.fraVCXO.Controls.Add(this.txtRxTcxo);
            resources.ApplyResources(this.fraVCXO, "fraVCXO");
            this.fraVCXO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraVCXO.Name = "fraVCXO";
            this.fraVCXO.TabStop = false;
            // 
            // txtTxTcxo
            // 
            this.txtTxTcxo.Caption = "Tx TCXO";
            resources.ApplyResources(this.txtTxTcxo, "txtTxTcxo");
            this.txtTxTcxo.ID = "CAL_TX_TCXO";
            this.txtTxTcxo.LabelWidthFactor = 0.75;
            this.txtTxTcxo.Name = "txtTxTcxo";
            this.txtTxTcxo.NavigatorStream = 0;
            this.txtTxTcxo.ReadOnly = false;
            // 
            // txtRxTcxo
            // 
            this.txtRxTcxo.Caption = "Rx TCXO";
            resources.ApplyResources(this.txtRxTcxo, "txtRxTcxo");
            this.txtRxTcxo.ID = "CAL_RX_TCXO";
            this.txtRxTcxo.LabelWidthFactor = 0.75;
            this.txtRxTcxo.Name = "txtRxTcxo";
            this.txtRxTcxo.NavigatorStream = 0;
            this.txtRxTcxo.ReadOnly = false;
            // 
            // Frame1
            // 
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            this.Frame1.Controls.Add(this.txtDB_AD6521_VOLTAGE_REFERENCE_OFFSET);
            resources.ApplyResources(this.Frame1, "Frame1");
            this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame1.Name = "Frame1";
            this.Frame1.TabStop = false;
            // 
            // txtDB_AD6521_VOLTAGE_REFERENCE_OFFSET
            // 
            this.txtDB_AD6521_VOLTAGE_REFERENCE_OFFSET.Caption = "DB_AD6521_VOLTAGE_REFERENCE_OFFSET";
            resources.ApplyResources(this.txtDB_AD6521_VOLTAGE_REFERENCE_OFFSET, "txtDB_AD6521_VOLTAGE_REFERENCE_OFFSET");
            this.txtDB_AD6521_VOLTAGE_REFERENCE_OFFSET.ID = "CAL_AD6521_VOLTAGE_REFERENCE_OFFSET";
            this.txtDB_AD6521_VOLTAGE_REFERENCE_OFFSET.LabelWidthFactor = 0.75;
            this.txtDB_AD6521_VOLTAGE_REFERENCE_OFFSET.Name = "txtDB_AD6521_VOLTAGE_REFERENCE_OFFSET";
            this.txtDB_AD6521_VOLTAGE_REFERENCE_OFFSET.NavigatorStream = 0;
            this.txtDB_AD6521_VOLTAGE_REFERENCE_OFFSET.ReadOnly = false;
            // 
            // TabPage1
            // 
            this.TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage1.Controls.Add(this.Frame2);
            resources.ApplyResources(this.TabPage1, "TabPage1");
            this.TabPage1.Name = "TabPage1";
            // 
            // Frame2
            // 
            this.Frame2.BackColor = System.Drawing.SystemColors.Control;
            this.Frame2.Controls.Add(this.txtKVCOSanityCheckValsa);
            this.Frame2.Controls.Add(this.txtKVCOSanityCheckValsb);
            this.Frame2.Controls.Add(this.txtKVCOSanityCheckValsc);
            this.Frame2.Controls.Add(this.txtKVCOSanityCheckValsd);
            this.Frame2.Controls.Add(this.txtKVCOSanityCheckValse);
            this.Frame2.Controls.Add(this.txtKVCOSanityCheckValsf);
            this.Frame2.Controls.Add(this.txtKVCOSanityCheckValsg);
            this.Frame2.Controls.Add(this.txtKVCOSanityCheckValsh);
            this.Frame2.Controls.Add(this.txtVCOFreqCalPtsa);
            this.Frame2.Controls.Add(this.txtVCOFreqCalPtsb);
            this.Frame2.Controls.Add(this.DB_VCO_FREQ_CAL_PTS_2);
            this.Frame2.Controls.Add(this.txtVCOFreqCalPtsd);
            this.Frame2.Controls.Add(this.txtVCOFreqCalPtse);
            this.Frame2.Controls.Add(this.txtVCOFreqCalPtsf);
            this.Frame2.Controls.Add(this.txtVCOFreqCalPtsg);
            this.Frame2.Controls.Add(this.txtVCOFreqCalPtsh);
            this.Frame2.Controls.Add(this.txtVCOFreqCalPtsi);
            resources.ApplyResources(this.Frame2, "Frame2");
            this.Frame2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Frame2.Name = "Frame2";
            this.Frame2.TabStop = false;
            // 
            // txtKVCOSanityCheckValsa
            // 
            this.txtKVCOSanityCheckValsa.Caption = "KVCO Sanity Check Vals a";
            resources.ApplyResources(this.txtKVCOSanityCheckValsa, "txtKVCOSanityCheckValsa");
            this.txtKVCOSanityCheckValsa.ID = "DB_KVCO_SANITY_CHECK_VALS_1";
            this.txtKVCOSanityCheckValsa.LabelWidthFactor = 0.65;
            this.txtKVCOSanityCheckValsa.Name = "txtKVCOSanityCheckValsa";
            this.txtKVCOSanityCheckValsa.NavigatorStream = 0;
            this.txtKVCOSanityCheckValsa.ReadOnly = false;
            // 
            // txtKVCOSanityCheckValsb
            // 
            this.txtKVCOSanityCheckValsb.Caption = "KVCO Sanity Check Vals b";
            resources.ApplyResources(this.txtKVCOSanityCheckValsb, "txtKVCOSanityCheckValsb");
            this.txtKVCOSanityCheckValsb.ID = "DB_KVCO_SANITY_CHECK_VALS_2";
            this.txtKVCOSanityCheckValsb.LabelWidthFactor = 0.65;
            this.txtKVCOSanityCheckValsb.Name = "txtKVCOSanityCheckValsb";
            this.txtKVCOSanityCheckValsb.NavigatorStream = 0;
            this.txtKVCOSanityCheckValsb.ReadOnly = false;
            // 
            // txtKVCOSanityCheckValsc
            // 
            this.txtKVCOSanityCheckValsc.Caption = "KVCO Sanity Check Vals c";
            resources.ApplyResources(this.txtKVCOSanityCheckValsc, "txtKVCOSanityCheckValsc");
            this.txtKVCOSanityCheckValsc.ID = "DB_KVCO_SANITY_CHECK_VALS_3";
            this.txtKVCOSanityCheckValsc.LabelWidthFactor = 0.65;
            this.txtKVCOSanityCheckValsc.Name = "txtKVCOSanityCheckValsc";
            this.txtKVCOSanityCheckValsc.NavigatorStream = 0;
            this.txtKVCOSanityCheckValsc.ReadOnly = false;
            // 
            // txtKVCOSanityCheckValsd
            // 
            this.txtKVCOSanityCheckValsd.Caption = "KVCO Sanity Check Vals d";
            resources.ApplyResources(this.txtKVCOSanityCheckValsd, "txtKVCOSanityCheckValsd");
            this.txtKVCOSanityCheckValsd.ID = "DB_KVCO_SANITY_CHECK_VALS_4";
            this.txtKVCOSanityCheckValsd.LabelWidthFactor = 0.65;
            this.txtKVCOSanityCheckValsd.Name = "txtKVCOSanityCheckValsd";
            this.txtKVCOSanityCheckValsd.NavigatorStream = 0;
            this.txtKVCOSanityCheckValsd.ReadOnly = false;
            // 
            // txtKVCOSanityCheckValse
            // 
            this.txtKVCOSanityCheckValse.Caption = "KVCO Sanity Check Vals e";
            resources.ApplyResources(this.txtKVCOSanityCheckValse, "txtKVCOSanityCheckValse");
            this.txtKVCOSanityCheckValse.ID = "DB_KVCO_SANITY_CHECK_VALS_5";
            this.txtKVCOSanityCheckValse.LabelWidthFactor = 0.65;
            this.txtKVCOSanityCheckValse.Name = "txtKVCOSanityCheckValse";
            this.txtKVCOSanityCheckValse.NavigatorStream = 0;
            this.txtKVCOSanityCheckValse.ReadOnly = false;
            // 
            // txtKVCOSanityCheckValsf
            // 
            this.txtKVCOSanityCheckValsf.Caption = "KVCO Sanity Check Vals f";
            resources.ApplyResources(this.txtKVCOSanityCheckValsf, "txtKVCOSanityCheckValsf");
            this.txtKVCOSanityCheckValsf.ID = "DB_KVCO_SANITY_CHECK_VALS_6";
            this.txtKVCOSanityCheckValsf.LabelWidthFactor = 0.65;
            this.txtKVCOSanityCheckValsf.Name = "txtKVCOSanityCheckValsf";
            this.txtKVCOSanityCheckValsf.NavigatorStream = 0;
            this.txtKVCOSanityCheckValsf.ReadOnly = false;
            // 
            // txtKVCOSanityCheckValsg
            // 
            this.txtKVCOSanityCheckValsg.Caption = "KVCO Sanity Check Vals g";
            resources.ApplyResources(this.txtKVCOSanityCheckValsg, "txtKVCOSanityCheckValsg");
            this.txtKVCOSanityCheckValsg.ID = "DB_KVCO_SANITY_CHECK_VALS_7";
            this.txtKVCOSanityCheckValsg.LabelWidthFactor = 0.65;
            this.txtKVCOSanityCheckValsg.Name = "txtKVCOSanityCheckValsg";
            this.txtKVCOSanityCheckValsg.NavigatorStream = 0;
            this.txtKVCOSanityCheckValsg.ReadOnly = false;
            // 
            // txtKVCOSanityCheckValsh
            // 
            this.txtKVCOSanityCheckValsh.Caption = "KVCO Sanity Check Vals h";
            resources.ApplyResources(this.txtKVCOSanityCheckValsh, "txtKVCOSanityCheckValsh");
            this.txtKVCOSanityCheckValsh.ID = "DB_KVCO_SANITY_CHECK_VALS_8";
            this.txtKVCOSanityCheckValsh.LabelWidthFactor = 0.65;
            this.txtKVCOSanityCheckValsh.Name = "txtKVCOSanityCheckValsh";
            this.txtKVCOSanityCheckValsh.NavigatorStream = 0;
            this.txtKVCOSanityCheckValsh.ReadOnly = false;
            // 
            // txtVCOFreqCalPtsa
            // 
            this.txtVCOFreqCalPtsa.Caption = "VCO Freq Cal Pts a";
            resources.ApplyResources(this.txtVCOFreqCalPtsa, "txtVCOFreqCalPtsa");
            this.txtVCOFreqCalPtsa.ID = "DB_VCO_FREQ_CAL_PTS_0";
            this.txtVCOFreqCalPtsa.LabelWidthFactor = 0.65;
            this.txtVCOFreqCalPtsa.Name = "txtVCOFreqCalPtsa";
            this.txtVCOFreqCalPtsa.NavigatorStream = 0;
            this.txtVCOFreqCalPtsa.ReadOnly = false;
            // 
            // txtVCOFreqCalPtsb
            // 
            this.txtVCOFreqCalPtsb.Caption = "VCO Freq Cal Pts b";
            resources.ApplyResources(this.txtVCOFreqCalPtsb, "txtVCOFreqCalPtsb");
            this.txtVCOFreqCalPtsb.ID = "DB_VCO_FREQ_CAL_PTS_1";
            this.txtVCOFreqCalPtsb.LabelWidthFactor = 0.65;
            this.txtVCOFreqCalPtsb.Name = "txtVCOFreqCalPtsb";
            this.txtVCOFreqCalPtsb.NavigatorStream = 0;
            this.txtVCOFreqCalPtsb.ReadOnly = false;
            // 
            // DB_VCO_FREQ_CAL_PTS_2
            // 
            this.DB_VCO_FREQ_CAL_PTS_2.Caption = "VCO Freq Cal Pts c";
            resources.ApplyResources(this.DB_VCO_FREQ_CAL_PTS_2, "DB_VCO_FREQ_CAL_PTS_2");
            this.DB_VCO_FREQ_CAL_PTS_2.ID = "DB_VCO_FREQ_CAL_PTS_2";
            this.DB_VCO_FREQ_CAL_PTS_2.LabelWidthFactor = 0.65;
            this.DB_VCO_FREQ_CAL_PTS_2.Name = "DB_VCO_FREQ_CAL_PTS_2";
            this.DB_VCO_FREQ_CAL_PTS_2.NavigatorStream = 0;
            this.DB_VCO_FREQ_CAL_PTS_2.ReadOnly = false;
            // 
            // txtVCOFreqCalPtsd
            // 
            this.txtVCOFreqCalPtsd.Caption = "VCO Freq Cal Pts d";
            resources.ApplyResources(this.txtVCOFreqCalPtsd, "txtVCOFreqCalPtsd");
            this.txtVCOFreqCalPtsd.ID = "DB_VCO_FREQ_CAL_PTS_3";
            this.txtVCOFreqCalPtsd.LabelWidthFactor = 0.65;
            this.txtVCOFreqCalPtsd.Name = "txtVCOFreqCalPtsd";
            this.txtVCOFreqCalPtsd.NavigatorStream = 0;
            this.txtVCOFreqCalPtsd.ReadOnly = false;
            // 
            // txtVCOFreqCalPtse
            // 
            this.txtVCOFreqCalPtse.Caption = "VCO Freq Cal Pts e";
            resources.ApplyResources(this.txtVCOFreqCalPtse, "txtVCOFreqCalPtse");
            this.txtVCOFreqCalPtse.ID = "DB_VCO_FREQ_CAL_PTS_4";
            this.txtVCOFreqCalPtse.LabelWidthFactor = 0.65;
            this.txtVCOFreqCalPtse.Name = "txtVCOFreqCalPtse";
            this.txtVCOFreqCalPtse.NavigatorStream = 0;
            this.txtVCOFreqCalPtse.ReadOnly = false;
            // 
            // txtVCOFreqCalPtsf
            // 
            this.txtVCOFreqCalPtsf.Caption = "VCO Freq Cal Pts f";
            resources.ApplyResources(this.txtVCOFreqCalPtsf, "txtVCOFreqCalPtsf");
            this.txtVCOFreqCalPtsf.ID = "DB_VCO_FREQ_CAL_PTS_5";
            this.txtVCOFreqCalPtsf.LabelWidthFactor = 0.65;
            this.txtVCOFreqCalPtsf.Name = "txtVCOFreqCalPtsf";
            this.txtVCOFreqCalPtsf.NavigatorStream = 0;
            this.txtVCOFreqCalPtsf.ReadOnly = false;
            // 
            // txtVCOFreqCalPtsg
            // 
            this.txtVCOFreqCalPtsg.Caption = "VCO Freq Cal Pts g";
            resources.ApplyResources(this.txtVCOFreqCalPtsg, "txtVCOFreqCalPtsg");
            this.txtVCOFreqCalPtsg.ID = "DB_VCO_FREQ_CAL_PTS_6";
            this.txtVCOFreqCalPtsg.LabelWidthFactor = 0.65;
            this.txtVCOFreqCalPtsg.Name = "txtVCOFreqCalPtsg";
            this.txtVCOFreqCalPtsg.NavigatorStream = 0;
            this.txtVCOFreqCalPtsg.ReadOnly = false;
            // 
            // txtVCOFreqCalPtsh
            // 
            this.txtVCOFreqCalPtsh.Caption = "VCO Freq Cal Pts h";
            resources.ApplyResources(this.txtVCOFreqCalPtsh, "txtVCOFreqCalPtsh");
            this.txtVCOFreqCalPtsh.ID = "DB_VCO_FREQ_CAL_PTS_7";
            this.txtVCOFreqCalPtsh.LabelWidthFactor = 0.65;
            this.txtVCOFreqCalPtsh.Name = "txtVCOFreqCalPtsh";
            this.txtVCOFreqCalPtsh.NavigatorStream = 0;
            this.txtVCOFreqCalPtsh.ReadOnly = false;
            // 
            // txtVCOFreqCalPtsi
            // 
            this.txtVCOFreqCalPtsi.Caption = "VCO Freq Cal Pts i";
            resources.ApplyResources(this.txtVCOFreqCalPtsi, "txtVCOFreqCalPtsi");
            this.txtVCOFreqCalPtsi.ID = "DB_VCO_FREQ_CAL_PTS_8";
            this.txtVCOFreqCalPtsi.LabelWidthFactor = 0.65;
            this.txtVCOFreqCalPtsi.Name = "txtVCOFreqCalPtsi";
            this.txtVCOFreqCalPtsi.NavigatorStream = 0;
            this.txtVCOFreqCalPtsi.ReadOnly = false;
            // 
            // TabPage2
            // 
            this.TabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage2.Controls.Add(this.fraRxr);
            resources.ApplyResources(this.TabPage2, "TabPage2");
            this.TabPage2.Name = "TabPage2";
            // 
            // fraRxr
            // 
            resources.ApplyResources(this.fraRxr, "fraRxr");
            this.fraRxr.BackColor = System.Drawing.SystemColors.Control;
            this.fraRxr.Controls.Add(this.TableLayoutPanel1);
            this.fraRxr.Controls.Add(this.DB_RSSI_PIN_SWITCH_GAIN_FACTOR);
            this.fraRxr.Controls.Add(this.DB_RSSI_RECEIVER_GAIN_FACTOR);
            this.fraRxr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraRxr.Name = "fraRxr";
            this.fraRxr.TabStop = false;
            // 
            // TableLayoutPanel1
            // 
            resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
            this.TableLayoutPanel1.Controls.Add(this.FldGridField3, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this.fldGridField6, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.fldGridField7, 1, 0);
            this.TableLayoutPanel1.Controls.Add(this.fldGridField8, 1, 1);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            // 
            // FldGridField3
            // 
            this.FldGridField3.AllowUserToDeleteRows = false;
            this.FldGridField3.ButtonAdd = false;
            this.FldGridField3.ButtonDelete = false;
            this.FldGridField3.ButtonRepeat = false;
            resources.ApplyResources(this.FldGridField3, "FldGridField3");
            this.FldGridField3.Fields = "|CAL_AGC_VOLTAGE_CAL_PTS|0|Text|0|";
            this.FldGridField3.ID = "AGC_VOLTAGE_CAL_PTS";
            this.FldGridField3.Name = "FldGridField3";
            this.FldGridField3.Sortable = false;
            // 
            // fldGridField6
            // 
            this.fldGridField6.AllowUserToDeleteRows = false;
            this.fldGridField6.ButtonAdd = false;
            this.fldGridField6.ButtonDelete = false;
            this.fldGridField6.ButtonRepeat = false;
            resources.ApplyResources(this.fldGridField6, "fldGridField6");
            this.fldGridField6.Fields = "|CAL_RX_FE_TUNE_BPFSETTINGS|0|Text|0|";
            this.fldGridField6.ID = "RX_FE_TUNE_BPFSETTINGS";
            this.fldGridField6.Name = "fldGridField6";
            this.fldGridField6.Sortable = false;
            // 
            // fldGridField7
            // 
            this.fldGridField7.AllowUserToDeleteRows = false;
            this.fldGridField7.ButtonAdd = false;
            this.fldGridField7.ButtonDelete = false;
            this.fldGridField7.ButtonRepeat = false;
            resources.ApplyResources(this.fldGridField7, "fldGridField7");
            this.fldGridField7.Fields = "|CAL_RSSI_DELTA_GAIN_VALUES|0|Text|0|";
            this.fldGridField7.ID = "RSSI_DELTA_GAIN_VALUES";
            this.fldGridField7.Name = "fldGridField7";
            this.fldGridField7.Sortable = false;
            // 
            // fldGridField8
            // 
            this.fldGridField8.AllowUserToDeleteRows = false;
            this.fldGridField8.ButtonAdd = false;
            this.fldGridField8.ButtonDelete = false;
            this.fldGridField8.ButtonRepeat = false;
            resources.ApplyResources(this.fldGridField8, "fldGridField8");
            this.fldGridField8.Fields = "|CAL_AGC_DELTA_GAIN_VALUES|0|Text|0|";
            this.fldGridField8.ID = "AGC_DELTA_GAIN_VALUES";
            this.fldGridField8.Name = "fldGridField8";
            this.fldGridField8.Sortable = false;
            // 
            // DB_RSSI_PIN_SWITCH_GAIN_FACTOR
            // 
            this.DB_RSSI_PIN_SWITCH_GAIN_FACTOR.Caption = "DB_RSSI_PIN_SWITCH_GAIN_FACTOR";
            resources.ApplyResources(this.DB_RSSI_PIN_SWITCH_GAIN_FACTOR, "DB_RSSI_PIN_SWITCH_GAIN_FACTOR");
            this.DB_RSSI_PIN_SWITCH_GAIN_FACTOR.ID = "DB_RSSI_PIN_SWITCH_GAIN_FACTOR";
            this.DB_RSSI_PIN_SWITCH_GAIN_FACTOR.LabelWidthFactor = 0.7;
            this.DB_RSSI_PIN_SWITCH_GAIN_FACTOR.Name = "DB_RSSI_PIN_SWITCH_GAIN_FACTOR";
            this.DB_RSSI_PIN_SWITCH_GAIN_FACTOR.NavigatorStream = 0;
            this.DB_RSSI_PIN_SWITCH_GAIN_FACTOR.ReadOnly = false;
            // 
            // DB_RSSI_RECEIVER_GAIN_FACTOR
            // 
            this.DB_RSSI_RECEIVER_GAIN_FACTOR.Caption = "DB_RSSI_RECEIVER_GAIN_FACTOR";
            resources.ApplyResources(this.DB_RSSI_RECEIVER_GAIN_FACTOR, "DB_RSSI_RECEIVER_GAIN_FACTOR");
            this.DB_RSSI_RECEIVER_GAIN_FACTOR.ID = "DB_RSSI_RECEIVER_GAIN_FACTOR";
            this.DB_RSSI_RECEIVER_GAIN_FACTOR.LabelWidthFactor = 0.7;
            this.DB_RSSI_RECEIVER_GAIN_FACTOR.Name = "DB_RSSI_RECEIVER_GAIN_FACTOR";
            this.DB_RSSI_RECEIVER_GAIN_FACTOR.NavigatorStream = 0;
            this.DB_RSSI_RECEIVER_GAIN_FACTOR.ReadOnly = false;
            // 
            // TabPage3
            // 
            this.TabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage3.Controls.Add(this.fraMute);
            resources.ApplyResources(this.TabPage3, "TabPage3");
            this.TabPage3.Name = "TabPage3";
            // 
            // fraMute
            // 
            resources.ApplyResources(this.fraMute, "fraMute");
            this.fraMute.BackColor = System.Drawing.SystemColors.Control;
            this.fraMute.Controls.Add(this.txtMuteNoiseCalPtsa);
            this.fraMute.Controls.Add(this.txtMuteNoiseCalPtsb);
            this.fraMute.Controls.Add(this.txtMuteNoiseCalPtsc);
            this.fraMute.Controls.Add(this.txtMuteNoiseCalPtsd);
            this.fraMute.Controls.Add(this.txtMuteNoiseCalPtse);
            this.fraMute.Controls.Add(this.txtMuteNoiseCalPtsf);
            this.fraMute.Controls.Add(this.fldGridField9);
            this.fraMute.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraMute.Name = "fraMute";
            this.fraMute.TabStop = false;
            // 
            // txtMuteNoiseCalPtsa
            // 
            this.txtMuteNoiseCalPtsa.Caption = "Mute Noise Pts a";
            resources.ApplyResources(this.txtMuteNoiseCalPtsa, "txtMuteNoiseCalPtsa");
            this.txtMuteNoiseCalPtsa.ID = "DB_MUTE_NOISE_CAL_PTS_a";
            this.txtMuteNoiseCalPtsa.LabelWidthFactor = 0.7;
            this.txtMuteNoiseCalPtsa.Name = "txtMuteNoiseCalPtsa";
            this.txtMuteNoiseCalPtsa.NavigatorStream = 0;
            this.txtMuteNoiseCalPtsa.ReadOnly = false;
            // 
            // txtMuteNoiseCalPtsb
            // 
            this.txtMuteNoiseCalPtsb.Caption = "Mute Noise Pts b";
            resources.ApplyResources(this.txtMuteNoiseCalPtsb, "txtMuteNoiseCalPtsb");
            this.txtMuteNoiseCalPtsb.ID = "DB_MUTE_NOISE_CAL_PTS_b";
            this.txtMuteNoiseCalPtsb.LabelWidthFactor = 0.7;
            this.txtMuteNoiseCalPtsb.Name = "txtMuteNoiseCalPtsb";
            this.txtMuteNoiseCalPtsb.NavigatorStream = 0;
            this.txtMuteNoiseCalPtsb.ReadOnly = false;
            // 
            // txtMuteNoiseCalPtsc
            // 
            this.txtMuteNoiseCalPtsc.Caption = "Mute Noise Pts c";
            resources.ApplyResources(this.txtMuteNoiseCalPtsc, "txtMuteNoiseCalPtsc");
            this.txtMuteNoiseCalPtsc.ID = "DB_MUTE_NOISE_CAL_PTS_c";
            this.txtMuteNoiseCalPtsc.LabelWidthFactor = 0.7;
            this.txtMuteNoiseCalPtsc.Name = "txtMuteNoiseCalPtsc";
            this.txtMuteNoiseCalPtsc.NavigatorStream = 0;
            this.txtMuteNoiseCalPtsc.ReadOnly = false;
            // 
            // txtMuteNoiseCalPtsd
            // 
            this.txtMuteNoiseCalPtsd.Caption = "Mute Noise Pts d";
            resources.ApplyResources(this.txtMuteNoiseCalPtsd, "txtMuteNoiseCalPtsd");
            this.txtMuteNoiseCalPtsd.ID = "DB_MUTE_NOISE_CAL_PTS_d";
            this.txtMuteNoiseCalPtsd.LabelWidthFactor = 0.7;
            this.txtMuteNoiseCalPtsd.Name = "txtMuteNoiseCalPtsd";
            this.txtMuteNoiseCalPtsd.NavigatorStream = 0;
            this.txtMuteNoiseCalPtsd.ReadOnly = false;
            // 
            // txtMuteNoiseCalPtse
            // 
            this.txtMuteNoiseCalPtse.Caption = "Mute Noise Pts e";
            resources.ApplyResources(this.txtMuteNoiseCalPtse, "txtMuteNoiseCalPtse");
            this.txtMuteNoiseCalPtse.ID = "DB_MUTE_NOISE_CAL_PTS_e";
            this.txtMuteNoiseCalPtse.LabelWidthFactor = 0.7;
            this.txtMuteNoiseCalPtse.Name = "txtMuteNoiseCalPtse";
            this.txtMuteNoiseCalPtse.NavigatorStream = 0;
            this.txtMuteNoiseCalPtse.ReadOnly = false;
            // 
            // txtMuteNoiseCalPtsf
            // 
            this.txtMuteNoiseCalPtsf.Caption = "Mute Noise Pts f";
            resources.ApplyResources(this.txtMuteNoiseCalPtsf, "txtMuteNoiseCalPtsf");
            this.txtMuteNoiseCalPtsf.ID = "DB_MUTE_NOISE_CAL_PTS_f";
            this.txtMuteNoiseCalPtsf.LabelWidthFactor = 0.7;
            this.txtMuteNoiseCalPtsf.Name = "txtMuteNoiseCalPtsf";
            this.txtMuteNoiseCalPtsf.NavigatorStream = 0;
            this.txtMuteNoiseCalPtsf.ReadOnly = false;
            // 
            // fldGridField9
            // 
            this.fldGridField9.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.fldGridField9, "fldGridField9");
            this.fldGridField9.ButtonAdd = false;
            this.fldGridField9.ButtonDelete = false;
            this.fldGridField9.ButtonRepeat = false;
            this.fldGridField9.Fields = "|CAL_MUTE_NOISE_READINGS|0|Text|0|";
            this.fldGridField9.ID = "MUTE_NOISE_READINGS";
            this.fldGridField9.Name = "fldGridField9";
            this.fldGridField9.Sortable = false;
            // 
            // TabPage4
            // 
            this.TabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage4.Controls.Add(this.fraFinalGate2);
            this.TabPage4.Controls.Add(this.fraFinalGate1);
            this.TabPage4.Controls.Add(this.fraDriverLimit);
            resources.ApplyResources(this.TabPage4, "TabPage4");
            this.TabPage4.Name = "TabPage4";
            // 
            // fraFinalGate2
            // 
            this.fraFinalGate2.BackColor = System.Drawing.SystemColors.Control;
            this.fraFinalGate2.Controls.Add(this.DB_FINAL_BIAS2a);
            this.fraFinalGate2.Controls.Add(this.DB_FINAL_BIAS2b);
            this.fraFinalGate2.Controls.Add(this.DB_FINAL_BIAS2c);
            this.fraFinalGate2.Controls.Add(this.DB_FINAL_BIAS2d);
            resources.ApplyResources(this.fraFinalGate2, "fraFinalGate2");
            this.fraFinalGate2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraFinalGate2.Name = "fraFinalGate2";
            this.fraFinalGate2.TabStop = false;
            // 
            // DB_FINAL_BIAS2a
            // 
            this.DB_FINAL_BIAS2a.Caption = "DB_FINAL_BIAS2a";
            resources.ApplyResources(this.DB_FINAL_BIAS2a, "DB_FINAL_BIAS2a");
            this.DB_FINAL_BIAS2a.ID = "DB_FINAL_BIAS2a";
            this.DB_FINAL_BIAS2a.LabelWidthFactor = 0.5;
            this.DB_FINAL_BIAS2a.Name = "DB_FINAL_BIAS2a";
            this.DB_FINAL_BIAS2a.NavigatorStream = 0;
            this.DB_FINAL_BIAS2a.ReadOnly = false;
            // 
            // DB_FINAL_BIAS2b
            // 
            this.DB_FINAL_BIAS2b.Caption = "DB_FINAL_BIAS2b";
            resources.ApplyResources(this.DB_FINAL_BIAS2b, "DB_FINAL_BIAS2b");
            this.DB_FINAL_BIAS2b.ID = "DB_FINAL_BIAS2b";
            this.DB_FINAL_BIAS2b.LabelWidthFactor = 0.5;
            this.DB_FINAL_BIAS2b.Name = "DB_FINAL_BIAS2b";
            this.DB_FINAL_BIAS2b.NavigatorStream = 0;
            this.DB_FINAL_BIAS2b.ReadOnly = false;
            // 
            // DB_FINAL_BIAS2c
            // 
            this.DB_FINAL_BIAS2c.Caption = "DB_FINAL_BIAS2c";
            resources.ApplyResources(this.DB_FINAL_BIAS2c, "DB_FINAL_BIAS2c");
            this.DB_FINAL_BIAS2c.ID = "DB_FINAL_BIAS2c";
            this.DB_FINAL_BIAS2c.LabelWidthFactor = 0.5;
            this.DB_FINAL_BIAS2c.Name = "DB_FINAL_BIAS2c";
            this.DB_FINAL_BIAS2c.NavigatorStream = 0;
            this.DB_FINAL_BIAS2c.ReadOnly = false;
            // 
            // DB_FINAL_BIAS2d
            // 
            this.DB_FINAL_BIAS2d.Caption = "DB_FINAL_BIAS2d";
            resources.ApplyResources(this.DB_FINAL_BIAS2d, "DB_FINAL_BIAS2d");
            this.DB_FINAL_BIAS2d.ID = "DB_FINAL_BIAS2d";
            this.DB_FINAL_BIAS2d.LabelWidthFactor = 0.5;
            this.DB_FINAL_BIAS2d.Name = "DB_FINAL_BIAS2d";
            this.DB_FINAL_BIAS2d.NavigatorStream = 0;
            this.DB_FINAL_BIAS2d.ReadOnly = false;
            // 
            // fraFinalGate1
            // 
            this.fraFinalGate1.BackColor = System.Drawing.SystemColors.Control;
            this.fraFinalGate1.Controls.Add(this.DB_FINAL_BIAS1a);
            this.fraFinalGate1.Controls.Add(this.DB_FINAL_BIAS1b);
            this.fraFinalGate1.Controls.Add(this.DB_FINAL_BIAS1c);
            this.fraFinalGate1.Controls.Add(this.DB_FINAL_BIAS1d);
            resources.ApplyResources(this.fraFinalGate1, "fraFinalGate1");
            this.fraFinalGate1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraFinalGate1.Name = "fraFinalGate1";
            this.fraFinalGate1.TabStop = false;
            // 
            // DB_FINAL_BIAS1a
            // 
            this.DB_FINAL_BIAS1a.Caption = "DB_FINAL_BIAS1a";
            resources.ApplyResources(this.DB_FINAL_BIAS1a, "DB_FINAL_BIAS1a");
            this.DB_FINAL_BIAS1a.ID = "DB_FINAL_BIAS1a";
            this.DB_FINAL_BIAS1a.LabelWidthFactor = 0.5;
            this.DB_FINAL_BIAS1a.Name = "DB_FINAL_BIAS1a";
            this.DB_FINAL_BIAS1a.NavigatorStream = 0;
            this.DB_FINAL_BIAS1a.ReadOnly = false;
            // 
            // DB_FINAL_BIAS1b
            // 
            this.DB_FINAL_BIAS1b.Caption = "DB_FINAL_BIAS1b";
            resources.ApplyResources(this.DB_FINAL_BIAS1b, "DB_FINAL_BIAS1b");
            this.DB_FINAL_BIAS1b.ID = "DB_FINAL_BIAS1b";
            this.DB_FINAL_BIAS1b.LabelWidthFactor = 0.5;
            this.DB_FINAL_BIAS1b.Name = "DB_FINAL_BIAS1b";
            this.DB_FINAL_BIAS1b.NavigatorStream = 0;
            this.DB_FINAL_BIAS1b.ReadOnly = false;
            // 
            // DB_FINAL_BIAS1c
            // 
            this.DB_FINAL_BIAS1c.Caption = "DB_FINAL_BIAS1c";
            resources.ApplyResources(this.DB_FINAL_BIAS1c, "DB_FINAL_BIAS1c");
            this.DB_FINAL_BIAS1c.ID = "DB_FINAL_BIAS1c";
            this.DB_FINAL_BIAS1c.LabelWidthFactor = 0.5;
            this.DB_FINAL_BIAS1c.Name = "DB_FINAL_BIAS1c";
            this.DB_FINAL_BIAS1c.NavigatorStream = 0;
            this.DB_FINAL_BIAS1c.ReadOnly = false;
            // 
            // DB_FINAL_BIAS1d
            // 
            this.DB_FINAL_BIAS1d.Caption = "DB_FINAL_BIAS1d";
            resources.ApplyResources(this.DB_FINAL_BIAS1d, "DB_FINAL_BIAS1d");
            this.DB_FINAL_BIAS1d.ID = "DB_FINAL_BIAS1d";
            this.DB_FINAL_BIAS1d.LabelWidthFactor = 0.5;
            this.DB_FINAL_BIAS1d.Name = "DB_FINAL_BIAS1d";
            this.DB_FINAL_BIAS1d.NavigatorStream = 0;
            this.DB_FINAL_BIAS1d.ReadOnly = false;
            // 
            // fraDriverLimit
            // 
            this.fraDriverLimit.BackColor = System.Drawing.SystemColors.Control;
            this.fraDriverLimit.Controls.Add(this.DB_TX_DRIVER_BIAS_LIMIT_F0);
            this.fraDriverLimit.Controls.Add(this.DB_TX_DRIVER_BIAS_LIMIT_F4);
            this.fraDriverLimit.Controls.Add(this.DB_TX_DRIVER_BIAS_LIMIT_F3);
            this.fraDriverLimit.Controls.Add(this.DB_TX_DRIVER_BIAS_LIMIT_F2);
            this.fraDriverLimit.Controls.Add(this.DB_TX_DRIVER_BIAS_LIMIT_F1);
            resources.ApplyResources(this.fraDriverLimit, "fraDriverLimit");
            this.fraDriverLimit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraDriverLimit.Name = "fraDriverLimit";
            this.fraDriverLimit.TabStop = false;
            // 
            // DB_TX_DRIVER_BIAS_LIMIT_F0
            // 
            this.DB_TX_DRIVER_BIAS_LIMIT_F0.Caption = "DB_TX_DRIVER_BIAS_LIMIT_F0";
            resources.ApplyResources(this.DB_TX_DRIVER_BIAS_LIMIT_F0, "DB_TX_DRIVER_BIAS_LIMIT_F0");
            this.DB_TX_DRIVER_BIAS_LIMIT_F0.ID = "DB_TX_DRIVER_BIAS_LIMIT_F0";
            this.DB_TX_DRIVER_BIAS_LIMIT_F0.LabelWidthFactor = 0.015;
            this.DB_TX_DRIVER_BIAS_LIMIT_F0.Name = "DB_TX_DRIVER_BIAS_LIMIT_F0";
            this.DB_TX_DRIVER_BIAS_LIMIT_F0.NavigatorStream = 0;
            this.DB_TX_DRIVER_BIAS_LIMIT_F0.ReadOnly = false;
            // 
            // DB_TX_DRIVER_BIAS_LIMIT_F4
            // 
            this.DB_TX_DRIVER_BIAS_LIMIT_F4.Caption = "DB_TX_DRIVER_BIAS_LIMIT_F4";
            resources.ApplyResources(this.DB_TX_DRIVER_BIAS_LIMIT_F4, "DB_TX_DRIVER_BIAS_LIMIT_F4");
            this.DB_TX_DRIVER_BIAS_LIMIT_F4.ID = "DB_TX_DRIVER_BIAS_LIMIT_F4";
            this.DB_TX_DRIVER_BIAS_LIMIT_F4.LabelWidthFactor = 0.015;
            this.DB_TX_DRIVER_BIAS_LIMIT_F4.Name = "DB_TX_DRIVER_BIAS_LIMIT_F4";
            this.DB_TX_DRIVER_BIAS_LIMIT_F4.NavigatorStream = 0;
            this.DB_TX_DRIVER_BIAS_LIMIT_F4.ReadOnly = false;
            // 
            // DB_TX_DRIVER_BIAS_LIMIT_F3
            // 
            this.DB_TX_DRIVER_BIAS_LIMIT_F3.Caption = "DB_TX_DRIVER_BIAS_LIMIT_F3";
            resources.ApplyResources(this.DB_TX_DRIVER_BIAS_LIMIT_F3, "DB_TX_DRIVER_BIAS_LIMIT_F3");
            this.DB_TX_DRIVER_BIAS_LIMIT_F3.ID = "DB_TX_DRIVER_BIAS_LIMIT_F3";
            this.DB_TX_DRIVER_BIAS_LIMIT_F3.LabelWidthFactor = 0.015;
            this.DB_TX_DRIVER_BIAS_LIMIT_F3.Name = "DB_TX_DRIVER_BIAS_LIMIT_F3";
            this.DB_TX_DRIVER_BIAS_LIMIT_F3.NavigatorStream = 0;
            this.DB_TX_DRIVER_BIAS_LIMIT_F3.ReadOnly = false;
            // 
            // DB_TX_DRIVER_BIAS_LIMIT_F2
            // 
            this.DB_TX_DRIVER_BIAS_LIMIT_F2.Caption = "DB_TX_DRIVER_BIAS_LIMIT_F2";
            resources.ApplyResources(this.DB_TX_DRIVER_BIAS_LIMIT_F2, "DB_TX_DRIVER_BIAS_LIMIT_F2");
            this.DB_TX_DRIVER_BIAS_LIMIT_F2.ID = "DB_TX_DRIVER_BIAS_LIMIT_F2";
            this.DB_TX_DRIVER_BIAS_LIMIT_F2.LabelWidthFactor = 0.015;
            this.DB_TX_DRIVER_BIAS_LIMIT_F2.Name = "DB_TX_DRIVER_BIAS_LIMIT_F2";
            this.DB_TX_DRIVER_BIAS_LIMIT_F2.NavigatorStream = 0;
            this.DB_TX_DRIVER_BIAS_LIMIT_F2.ReadOnly = false;
            // 
            // DB_TX_DRIVER_BIAS_LIMIT_F1
            // 
            this.DB_TX_DRIVER_BIAS_LIMIT_F1.Caption = "DB_TX_DRIVER_BIAS_LIMIT_F1";
            resources.ApplyResources(this.DB_TX_DRIVER_BIAS_LIMIT_F1, "DB_TX_DRIVER_BIAS_LIMIT_F1");
            this.DB_TX_DRIVER_BIAS_LIMIT_F1.ID = "DB_TX_DRIVER_BIAS_LIMIT_F1";
            this.DB_TX_DRIVER_BIAS_LIMIT_F1.LabelWidthFactor = 0.015;
            this.DB_TX_DRIVER_BIAS_LIMIT_F1.Name = "DB_TX_DRIVER_BIAS_LIMIT_F1";
            this.DB_TX_DRIVER_BIAS_LIMIT_F1.NavigatorStream = 0;
            this.DB_TX_DRIVER_BIAS_LIMIT_F1.ReadOnly = false;
            // 
            // TabPage5
            // 
            this.TabPage5.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage5.Controls.Add(this.fraTxPwrCntrl);
            this.TabPage5.Controls.Add(this.fraFwdRevPwr);
            resources.ApplyResources(this.TabPage5, "TabPage5");
            this.TabPage5.Name = "TabPage5";
            // 
            // fraTxPwrCntrl
            // 
            resources.ApplyResources(this.fraTxPwrCntrl, "fraTxPwrCntrl");
            this.fraTxPwrCntrl.BackColor = System.Drawing.SystemColors.Control;
            this.fraTxPwrCntrl.Controls.Add(this.fldGridField2);
            this.fraTxPwrCntrl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraTxPwrCntrl.Name = "fraTxPwrCntrl";
            this.fraTxPwrCntrl.TabStop = false;
            // 
            // fldGridField2
            // 
            this.fldGridField2.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.fldGridField2, "fldGridField2");
            this.fldGridField2.ButtonAdd = false;
            this.fldGridField2.ButtonDelete = false;
            this.fldGridField2.ButtonRepeat = false;
            this.fldGridField2.Fields = resources.GetString("fldGridField2.Fields");
            this.fldGridField2.ID = "TxPowerControlGrid";
            this.fldGridField2.Name = "fldGridField2";
            this.fldGridField2.Sortable = false;
            // 
            // fraFwdRevPwr
            // 
            resources.ApplyResources(this.fraFwdRevPwr, "fraFwdRevPwr");
            this.fraFwdRevPwr.BackColor = System.Drawing.SystemColors.Control;
            this.fraFwdRevPwr.Controls.Add(this.txtFwdPowerCalPts0);
            this.fraFwdRevPwr.Controls.Add(this.txtFwdPowerCalPts1);
            this.fraFwdRevPwr.Controls.Add(this.txtFwdPowerCalPts2);
            this.fraFwdRevPwr.Controls.Add(this.txtFwdPowerCalPts3);
            this.fraFwdRevPwr.Controls.Add(this.txtRevPwrVSWR);
            this.fraFwdRevPwr.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraFwdRevPwr.Name = "fraFwdRevPwr";
            this.fraFwdRevPwr.TabStop = false;
            // 
            // txtFwdPowerCalPts0
            // 
            this.txtFwdPowerCalPts0.Caption = "Fwd Power Cal Pts 0";
            resources.ApplyResources(this.txtFwdPowerCalPts0, "txtFwdPowerCalPts0");
            this.txtFwdPowerCalPts0.ID = "DB_FORWARD_POWER_CAL_PTS_0";
            this.txtFwdPowerCalPts0.LabelWidthFactor = 0.65;
            this.txtFwdPowerCalPts0.Name = "txtFwdPowerCalPts0";
            this.txtFwdPowerCalPts0.NavigatorStream = 0;
            this.txtFwdPowerCalPts0.ReadOnly = false;
            // 
            // txtFwdPowerCalPts1
            // 
            this.txtFwdPowerCalPts1.Caption = "Fwd Power Cal Pts 1";
            resources.ApplyResources(this.txtFwdPowerCalPts1, "txtFwdPowerCalPts1");
            this.txtFwdPowerCalPts1.ID = "DB_FORWARD_POWER_CAL_PTS_1";
            this.txtFwdPowerCalPts1.LabelWidthFactor = 0.65;
            this.txtFwdPowerCalPts1.Name = "txtFwdPowerCalPts1";
            this.txtFwdPowerCalPts1.NavigatorStream = 0;
            this.txtFwdPowerCalPts1.ReadOnly = false;
            // 
            // txtFwdPowerCalPts2
            // 
            this.txtFwdPowerCalPts2.Caption = "Fwd Power Cal Pts 2";
            resources.ApplyResources(this.txtFwdPowerCalPts2, "txtFwdPowerCalPts2");
            this.txtFwdPowerCalPts2.ID = "DB_FORWARD_POWER_CAL_PTS_2";
            this.txtFwdPowerCalPts2.LabelWidthFactor = 0.65;
            this.txtFwdPowerCalPts2.Name = "txtFwdPowerCalPts2";
            this.txtFwdPowerCalPts2.NavigatorStream = 0;
            this.txtFwdPowerCalPts2.ReadOnly = false;
            // 
            // txtFwdPowerCalPts3
            // 
            this.txtFwdPowerCalPts3.Caption = "Fwd Power Cal Pts 3";
            resources.ApplyResources(this.txtFwdPowerCalPts3, "txtFwdPowerCalPts3");
            this.txtFwdPowerCalPts3.ID = "DB_FORWARD_POWER_CAL_PTS_3";
            this.txtFwdPowerCalPts3.LabelWidthFactor = 0.65;
            this.txtFwdPowerCalPts3.Name = "txtFwdPowerCalPts3";
            this.txtFwdPowerCalPts3.NavigatorStream = 0;
            this.txtFwdPowerCalPts3.ReadOnly = false;
            // 
            // txtRevPwrVSWR
            // 
            this.txtRevPwrVSWR.Caption = "Rev Pwr VSWR";
            resources.ApplyResources(this.txtRevPwrVSWR, "txtRevPwrVSWR");
            this.txtRevPwrVSWR.ID = "DB_REVERSE_POWER_VSWR";
            this.txtRevPwrVSWR.LabelWidthFactor = 0.65;
            this.txtRevPwrVSWR.Name = "txtRevPwrVSWR";
            this.txtRevPwrVSWR.NavigatorStream = 0;
            this.txtRevPwrVSWR.ReadOnly = false;
            // 
            // TabPage6
            // 
            this.TabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage6.Controls.Add(this.fldFrame3);
            this.TabPage6.Controls.Add(this.fldFrame4);
            this.TabPage6.Controls.Add(this.fraFreqCalPts);
            resources.ApplyResources(this.TabPage6, "TabPage6");
            this.TabPage6.Name = "TabPage6";
            // 
            // fldFrame3
            // 
            resources.ApplyResources(this.fldFrame3, "fldFrame3");
            this.fldFrame3.Controls.Add(this.DB_TX_TEMP_THRESHOLDS_0);
            this.fldFrame3.Controls.Add(this.DB_TX_TEMP_THRESHOLDS_1);
            this.fldFrame3.Controls.Add(this.DB_TX_TEMP_THRESHOLDS_2);
            this.fldFrame3.Controls.Add(this.DB_TX_TEMP_THRESHOLDS_3);
            this.fldFrame3.Name = "fldFrame3";
            this.fldFrame3.TabStop = false;
            // 
            // DB_TX_TEMP_THRESHOLDS_0
            // 
            this.DB_TX_TEMP_THRESHOLDS_0.Caption = "DB_TX_TEMP_THRESHOLDS_0";
            resources.ApplyResources(this.DB_TX_TEMP_THRESHOLDS_0, "DB_TX_TEMP_THRESHOLDS_0");
            this.DB_TX_TEMP_THRESHOLDS_0.ID = "DB_TX_TEMP_THRESHOLDS_0";
            this.DB_TX_TEMP_THRESHOLDS_0.LabelWidthFactor = 0.7;
            this.DB_TX_TEMP_THRESHOLDS_0.Name = "DB_TX_TEMP_THRESHOLDS_0";
            this.DB_TX_TEMP_THRESHOLDS_0.NavigatorStream = 0;
            this.DB_TX_TEMP_THRESHOLDS_0.ReadOnly = false;
            // 
            // DB_TX_TEMP_THRESHOLDS_1
            // 
            this.DB_TX_TEMP_THRESHOLDS_1.Caption = "DB_TX_TEMP_THRESHOLDS_1";
            resources.ApplyResources(this.DB_TX_TEMP_THRESHOLDS_1, "DB_TX_TEMP_THRESHOLDS_1");
            this.DB_TX_TEMP_THRESHOLDS_1.ID = "DB_TX_TEMP_THRESHOLDS_1";
            this.DB_TX_TEMP_THRESHOLDS_1.LabelWidthFactor = 0.7;
            this.DB_TX_TEMP_THRESHOLDS_1.Name = "DB_TX_TEMP_THRESHOLDS_1";
            this.DB_TX_TEMP_THRESHOLDS_1.NavigatorStream = 0;
            this.DB_TX_TEMP_THRESHOLDS_1.ReadOnly = false;
            // 
            // DB_TX_TEMP_THRESHOLDS_2
            // 
            this.DB_TX_TEMP_THRESHOLDS_2.Caption = "DB_TX_TEMP_THRESHOLDS_2";
            resources.ApplyResources(this.DB_TX_TEMP_THRESHOLDS_2, "DB_TX_TEMP_THRESHOLDS_2");
            this.DB_TX_TEMP_THRESHOLDS_2.ID = "DB_TX_TEMP_THRESHOLDS_2";
            this.DB_TX_TEMP_THRESHOLDS_2.LabelWidthFactor = 0.7;
            this.DB_TX_TEMP_THRESHOLDS_2.Name = "DB_TX_TEMP_THRESHOLDS_2";
            this.DB_TX_TEMP_THRESHOLDS_2.NavigatorStream = 0;
            this.DB_TX_TEMP_THRESHOLDS_2.ReadOnly = false;
            // 
            // DB_TX_TEMP_THRESHOLDS_3
            // 
            this.DB_TX_TEMP_THRESHOLDS_3.Caption = "DB_TX_TEMP_THRESHOLDS_3";
            resources.ApplyResources(this.DB_TX_TEMP_THRESHOLDS_3, "DB_TX_TEMP_THRESHOLDS_3");
            this.DB_TX_TEMP_THRESHOLDS_3.ID = "DB_TX_TEMP_THRESHOLDS_3";
            this.DB_TX_TEMP_THRESHOLDS_3.LabelWidthFactor = 0.7;
            this.DB_TX_TEMP_THRESHOLDS_3.Name = "DB_TX_TEMP_THRESHOLDS_3";
            this.DB_TX_TEMP_THRESHOLDS_3.NavigatorStream = 0;
            this.DB_TX_TEMP_THRESHOLDS_3.ReadOnly = false;
            // 
            // fldFrame4
            // 
            resources.ApplyResources(this.fldFrame4, "fldFrame4");
            this.fldFrame4.Controls.Add(this.DB_BIRDIE_CHANNEL_DACVALUE);
            this.fldFrame4.Controls.Add(this.DB_NON_BIRDIE_CHANNEL_DACVALUE);
            this.fldFrame4.Name = "fldFrame4";
            this.fldFrame4.TabStop = false;
            // 
            // DB_BIRDIE_CHANNEL_DACVALUE
            // 
            this.DB_BIRDIE_CHANNEL_DACVALUE.Caption = "DB_BIRDIE_CHANNEL_DACVALUE";
            resources.ApplyResources(this.DB_BIRDIE_CHANNEL_DACVALUE, "DB_BIRDIE_CHANNEL_DACVALUE");
            this.DB_BIRDIE_CHANNEL_DACVALUE.ID = "DB_BIRDIE_CHANNEL_DACVALUE";
            this.DB_BIRDIE_CHANNEL_DACVALUE.LabelWidthFactor = 0.5;
            this.DB_BIRDIE_CHANNEL_DACVALUE.Name = "DB_BIRDIE_CHANNEL_DACVALUE";
            this.DB_BIRDIE_CHANNEL_DACVALUE.NavigatorStream = 0;
            this.DB_BIRDIE_CHANNEL_DACVALUE.ReadOnly = false;
            // 
            // DB_NON_BIRDIE_CHANNEL_DACVALUE
            // 
            this.DB_NON_BIRDIE_CHANNEL_DACVALUE.Caption = "DB_NON_BIRDIE_CHANNEL_DACVALUE";
            resources.ApplyResources(this.DB_NON_BIRDIE_CHANNEL_DACVALUE, "DB_NON_BIRDIE_CHANNEL_DACVALUE");
            this.DB_NON_BIRDIE_CHANNEL_DACVALUE.ID = "DB_NON_BIRDIE_CHANNEL_DACVALUE";
            this.DB_NON_BIRDIE_CHANNEL_DACVALUE.LabelWidthFactor = 0.5;
            this.DB_NON_BIRDIE_CHANNEL_DACVALUE.Name = "DB_NON_BIRDIE_CHANNEL_DACVALUE";
            this.DB_NON_BIRDIE_CHANNEL_DACVALUE.NavigatorStream = 0;
            this.DB_NON_BIRDIE_CHANNEL_DACVALUE.ReadOnly = false;
            // 
            // fraFreqCalPts
            // 
            resources.ApplyResources(this.fraFreqCalPts, "fraFreqCalPts");
            this.fraFreqCalPts.BackColor = System.Drawing.SystemColors.Control;
            this.fraFreqCalPts.Controls.Add(this.fldGridField1);
            this.fraFreqCalPts.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraFreqCalPts.Name = "fraFreqCalPts";
            this.fraFreqCalPts.TabStop = false;
            // 
            // fldGridField1
            // 
            this.fldGridField1.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.fldGridField1, "fldGridField1");
            this.fldGridField1.ButtonAdd = false;
            this.fldGridField1.ButtonDelete = false;
            this.fldGridField1.ButtonRepeat = false;
            this.fldGridField1.Fields = "|CAL_RX_FE_TUNE_CAL_FREQ_PTS|0|Text|0|";
            this.fldGridField1.ID = "RX_FE_TUNE_CAL_FREQ_PTS";
            this.fldGridField1.Name = "fldGridField1";
            this.fldGridField1.Sortable = false;
            // 
            // usrctlCalData
            // 
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlCalData";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabPage0.ResumeLayout(false);
            this.fldFrame1.ResumeLayout(false);
            this.fraSelcallFFSK.ResumeLayout(false);
            this.fraVCXO.ResumeLayout(false);
            this.Frame1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.Frame2.ResumeLayout(false);
            this.TabPage2.ResumeLayout(false);
            this.fraRxr.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TabPage3.ResumeLayout(false);
            this.fraMute.ResumeLayout(false);
            this.TabPage4.ResumeLayout(false);
            this.fraFinalGate2.ResumeLayout(false);
            this.fraFinalGate1.ResumeLayout(false);
            this.fraDriverLimit.ResumeLayout(false);
            this.TabPage5.ResumeLayout(false);
            this.fraTxPwrCntrl.ResumeLayout(false);
            this.fraFwdRevPwr.ResumeLayout(false);
            this.TabPage6.ResumeLayout(false);
            this.fldFrame3.ResumeLayout(false);
            this.fldFrame4.ResumeLayout(false);
            this.fraFreqCalPts.ResumeLayout(false);
            this.ResumeLayout(false);
        } 
		#endregion
	}
}
