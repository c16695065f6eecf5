/*
 * Builds four calibration screens as user controls on XPAUserControlBase, each laid out in
 * InitializeComponent from fld* fields grouped inside fldFrame containers. Each field carries an
 * ID string, and sizes and positions come from the resource manager rather than from code. Most
 * constructors only build the layout. The specifications screen also removes its subband combo
 * unless the messenger reports one of three tier types. Every control disposes its designer
 * container and then always calls the base Dispose.
 */
namespace UI
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	using Garteno.Utilities;

	/// <summary>
	/// Five checkbox and read-only text pairs sit in fldFrame3. A read-only level field and a
	/// trigger sit in fldFrame2. An instruction panel set to step 9 sits beside them.
	/// </summary>
	internal class usrctlCalReceiver : XPAUserControlBase
	{
		private fldFrame fldFrame3;
		private fldCheckboxField chkF0;
		private fldCheckboxField chkF2;
		private fldCheckboxField chkF3;
		private fldCheckboxField chkF4;
		private fldCheckboxField chkF1;
		private fldTextField txtf0;
		private fldTextField txtf1;
		private fldTextField txtf2;
		private fldTextField txtf3;
		private fldTextField txtf4;
		private fldFrame fldFrame2;
		private fldTextField ReceiverSigInputLvl;
		private fldTrigger CalibrateReceiver;
		/// <summary>
		/// This field is internal rather than private, so other code in the assembly can reach the
		/// instruction panel.
		/// </summary>
		internal fldCalInstructions FldCalInstructions1;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		
		// Methods
		[System.Diagnostics.DebuggerNonUserCode()]
		public usrctlCalReceiver()
		{
			this.InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The finally block runs base.Dispose even if disposing the designer container throws.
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
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlCalReceiver));
			this.fldFrame3 = new fldFrame();
			this.chkF0 = new fldCheckboxField();
			this.chkF2 = new fldCheckboxField();
			this.chkF3 = new fldCheckboxField();
			this.chkF4 = new fldCheckboxField();
			this.chkF1 = new fldCheckboxField();
			this.txtf0 = new fldTextField();
			this.txtf1 = new fldTextField();
			this.txtf2 = new fldTextField();
			this.txtf3 = new fldTextField();
			this.txtf4 = new fldTextField();
			this.fldFrame2 = new fldFrame();
			this.ReceiverSigInputLvl = new fldTextField();
			this.CalibrateReceiver = new fldTrigger();
			this.FldCalInstructions1 = new fldCalInstructions();
			this.fldFrame3.SuspendLayout();
			this.fldFrame2.SuspendLayout();
			this.SuspendLayout();
			//
			// fldFrame3
			//
			this.fldFrame3.Controls.Add(this.chkF0);
			this.fldFrame3.Controls.Add(this.chkF2);
			this.fldFrame3.Controls.Add(this.chkF3);
			this.fldFrame3.Controls.Add(this.chkF4);
			this.fldFrame3.Controls.Add(this.chkF1);
			this.fldFrame3.Controls.Add(this.txtf0);
			this.fldFrame3.Controls.Add(this.txtf1);
			this.fldFrame3.Controls.Add(this.txtf2);
			this.fldFrame3.Controls.Add(this.txtf3);
			this.fldFrame3.Controls.Add(this.txtf4);
			resources.ApplyResources(this.fldFrame3, "fldFrame3");
			this.fldFrame3.Name = "fldFrame3";
			this.fldFrame3.TabStop = false;
			//
			// chkF0
			//
			this.chkF0.Caption = "";
			resources.ApplyResources(this.chkF0, "chkF0");
			this.chkF0.ID = "ReceiverTestFreqCheckBoxF0";
			this.chkF0.LabelWidthFactor = 0.02;
			this.chkF0.Name = "chkF0";
			this.chkF0.NavigatorStream = 0;
			this.chkF0.Value = System.Convert.ToInt16(0);
			//
			// chkF2
			//
			this.chkF2.Caption = "";
			resources.ApplyResources(this.chkF2, "chkF2");
			this.chkF2.ID = "ReceiverTestFreqCheckBoxF2";
			this.chkF2.LabelWidthFactor = 0.02;
			this.chkF2.Name = "chkF2";
			this.chkF2.NavigatorStream = 0;
			this.chkF2.Value = System.Convert.ToInt16(0);
			//
			// chkF3
			//
			this.chkF3.Caption = "";
			resources.ApplyResources(this.chkF3, "chkF3");
			this.chkF3.ID = "ReceiverTestFreqCheckBoxF3";
			this.chkF3.LabelWidthFactor = 0.02;
			this.chkF3.Name = "chkF3";
			this.chkF3.NavigatorStream = 0;
			this.chkF3.Value = System.Convert.ToInt16(0);
			//
			// chkF4
			//
			this.chkF4.Caption = "";
			resources.ApplyResources(this.chkF4, "chkF4");
			this.chkF4.ID = "ReceiverTestFreqCheckBoxF4";
			this.chkF4.LabelWidthFactor = 0.02;
			this.chkF4.Name = "chkF4";
			this.chkF4.NavigatorStream = 0;
			this.chkF4.Value = System.Convert.ToInt16(0);
			//
			// chkF1
			//
			this.chkF1.Caption = "";
			resources.ApplyResources(this.chkF1, "chkF1");
			this.chkF1.ID = "ReceiverTestFreqCheckBoxF1";
			this.chkF1.LabelWidthFactor = 0.02;
			this.chkF1.Name = "chkF1";
			this.chkF1.NavigatorStream = 0;
			this.chkF1.Value = System.Convert.ToInt16(0);
			//
			// txtf0
			//
			this.txtf0.Caption = "Field";
			resources.ApplyResources(this.txtf0, "txtf0");
			this.txtf0.ID = "Receiverf0";
			this.txtf0.LabelWidthFactor = 0.02;
			this.txtf0.Name = "txtf0";
			this.txtf0.NavigatorStream = 0;
			this.txtf0.ReadOnly = true;
			//
			// txtf1
			//
			this.txtf1.Caption = "Field";
			resources.ApplyResources(this.txtf1, "txtf1");
			this.txtf1.ID = "Receiverf1";
			this.txtf1.LabelWidthFactor = 0.02;
			this.txtf1.Name = "txtf1";
			this.txtf1.NavigatorStream = 0;
			this.txtf1.ReadOnly = true;
			//
			// txtf2
			//
			this.txtf2.Caption = "Field";
			resources.ApplyResources(this.txtf2, "txtf2");
			this.txtf2.ID = "Receiverf2";
			this.txtf2.LabelWidthFactor = 0.02;
			this.txtf2.Name = "txtf2";
			this.txtf2.NavigatorStream = 0;
			this.txtf2.ReadOnly = true;
			//
			// txtf3
			//
			this.txtf3.Caption = "Field";
			resources.ApplyResources(this.txtf3, "txtf3");
			this.txtf3.ID = "Receiverf3";
			this.txtf3.LabelWidthFactor = 0.02;
			this.txtf3.Name = "txtf3";
			this.txtf3.NavigatorStream = 0;
			this.txtf3.ReadOnly = true;
			//
			// txtf4
			//
			this.txtf4.Caption = "Field";
			resources.ApplyResources(this.txtf4, "txtf4");
			this.txtf4.ID = "Receiverf4";
			this.txtf4.LabelWidthFactor = 0.02;
			this.txtf4.Name = "txtf4";
			this.txtf4.NavigatorStream = 0;
			this.txtf4.ReadOnly = true;
			//
			// fldFrame2
			//
			resources.ApplyResources(this.fldFrame2, "fldFrame2");
			this.fldFrame2.Controls.Add(this.ReceiverSigInputLvl);
			this.fldFrame2.Controls.Add(this.CalibrateReceiver);
			this.fldFrame2.Name = "fldFrame2";
			this.fldFrame2.TabStop = false;
			//
			// ReceiverSigInputLvl
			//
			this.ReceiverSigInputLvl.Caption = "ReceiverSigInputLvl";
			resources.ApplyResources(this.ReceiverSigInputLvl, "ReceiverSigInputLvl");
			this.ReceiverSigInputLvl.ID = "ReceiverSigInputLvl";
			this.ReceiverSigInputLvl.LabelWidthFactor = 0.5;
			this.ReceiverSigInputLvl.Name = "ReceiverSigInputLvl";
			this.ReceiverSigInputLvl.NavigatorStream = 0;
			this.ReceiverSigInputLvl.ReadOnly = true;
			//
			// CalibrateReceiver
			//
			resources.ApplyResources(this.CalibrateReceiver, "CalibrateReceiver");
			this.CalibrateReceiver.ID = "CalibrateReceiver";
			this.CalibrateReceiver.Name = "CalibrateReceiver";
			this.CalibrateReceiver.NavigatorStream = 0;
			//
			// FldCalInstructions1
			//
			resources.ApplyResources(this.FldCalInstructions1, "FldCalInstructions1");
			this.FldCalInstructions1.GoToStepNumber = 9;
			this.FldCalInstructions1.ID = "RECEIVER_INSTRUCTIONS";
			this.FldCalInstructions1.Name = "FldCalInstructions1";
			//
			// usrctlCalReceiver
			//
			this.Controls.Add(FldCalInstructions1);
			this.Controls.Add(fldFrame3);
			this.Controls.Add(fldFrame2);
			this.Name = "usrctlCalReceiver";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.fldFrame2, 0);
			this.Controls.SetChildIndex(this.fldFrame3, 0);
			this.Controls.SetChildIndex(this.FldCalInstructions1, 0);
			fldFrame3.ResumeLayout(false);
			fldFrame2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}

	/// <summary>
	/// Holds a band combo, a read-only tier field and a subband combo, which can be removed at
	/// construction.
	/// </summary>
	internal class usrctlCalSpecifications : XPAUserControlBase
	{
		
		// Fields
		private fldFrame fldFrame1;
		private fldComboField Band_t9k_cal;
		private fldTextField Tier_t9k;
		private fldComboField _subband;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		
		// Methods
		[System.Diagnostics.DebuggerNonUserCode()]
		public usrctlCalSpecifications()
		{
			this.InitializeComponent();

			// The global interface is cast to Types.IMessenger. If it does not implement that
			// interface, the cast throws InvalidCastException from the constructor. If it is null,
			// reading TierType throws NullReferenceException.
			Types.TierType tier = ((Types.IMessenger)ProjectGlobals.TransformerInterface).TierType;
			// This must come after InitializeComponent, because fldFrame1 and _subband are created
			// there.
			switch (tier)
			{
				case Types.TierType.Tier1r2t9000:
				case Types.TierType.Tier1r4t9000:
				case Types.TierType.Tier2r4t9000:
					//Already subband - do nothing
					break;
				default:
					//Otherwise, hide the subband control
					fldFrame1.Controls.Remove(_subband);
					break;
			}
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
		
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlCalSpecifications));
			this.fldFrame1 = new fldFrame();
			this.Band_t9k_cal = new fldComboField();
			this.Tier_t9k = new fldTextField();
			this._subband = new fldComboField();
			this.fldFrame1.SuspendLayout();
			this.SuspendLayout();
			//
			// fldFrame1
			//
			this.fldFrame1.Controls.Add(this._subband);
			this.fldFrame1.Controls.Add(this.Band_t9k_cal);
			this.fldFrame1.Controls.Add(this.Tier_t9k);
			resources.ApplyResources(this.fldFrame1, "fldFrame1");
			this.fldFrame1.Name = "fldFrame1";
			this.fldFrame1.TabStop = false;
			//
			// Band_t9k_cal
			//
			resources.ApplyResources(this.Band_t9k_cal, "Band_t9k_cal");
			this.Band_t9k_cal.ID = "Band_t9k_cal";
			this.Band_t9k_cal.LabelWidthFactor = 0.45;
			this.Band_t9k_cal.Name = "Band_t9k_cal";
			//
			// Tier_t9k
			//
			resources.ApplyResources(this.Tier_t9k, "Tier_t9k");
			this.Tier_t9k.ID = "Tier_t9k";
			this.Tier_t9k.LabelWidthFactor = 0.45;
			this.Tier_t9k.Name = "Tier_t9k";
			this.Tier_t9k.ReadOnly = true;
			//
			// _subband
			//
			resources.ApplyResources(this._subband, "_subband");
			this._subband.HideWhenDisabled = true;
			this._subband.ID = "DSDBM_PCA_FIELD_SUBBAND";
			this._subband.LabelWidthFactor = 0.45;
			this._subband.Name = "_subband";
			//
			// usrctlCalSpecifications
			//
			this.Controls.Add(this.fldFrame1);
			this.Name = "usrctlCalSpecifications";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.fldFrame1, 0);
			this.fldFrame1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}

	/// <summary>
	/// Holds a read-only frequency field and a trigger in one frame, plus an instruction panel.
	/// </summary>
	internal class usrctlCalTCXO : XPAUserControlBase
	{
		private fldFrame fldFrame2;
		private fldTextField TCXOFrequency;
		private fldTrigger CalibrateTCXO;
		internal fldCalInstructions FldCalInstructions1;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		
		// Methods
		[System.Diagnostics.DebuggerNonUserCode()]
		public usrctlCalTCXO()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Uses the same dispose order as the other controls: designer container first, then the
		/// base class.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlCalTCXO));
			this.fldFrame2 = new fldFrame();
			this.TCXOFrequency = new fldTextField();
			this.CalibrateTCXO = new fldTrigger();
			this.FldCalInstructions1 = new fldCalInstructions();
			this.fldFrame2.SuspendLayout();
			this.SuspendLayout();
			//
			// fldFrame2
			//
			resources.ApplyResources(this.fldFrame2, "fldFrame2");
			this.fldFrame2.Controls.Add(this.TCXOFrequency);
			this.fldFrame2.Controls.Add(this.CalibrateTCXO);
			this.fldFrame2.Name = "fldFrame2";
			this.fldFrame2.TabStop = false;
			//
			// TCXOFrequency
			//
			this.TCXOFrequency.Caption = "TCXOFrequency";
			resources.ApplyResources(this.TCXOFrequency, "TCXOFrequency");
			this.TCXOFrequency.ID = "TCXOFrequency";
			this.TCXOFrequency.LabelWidthFactor = 0.5;
			this.TCXOFrequency.Name = "TCXOFrequency";
			this.TCXOFrequency.NavigatorStream = 0;
			this.TCXOFrequency.ReadOnly = true;
			//
			// CalibrateTCXO
			//
			resources.ApplyResources(this.CalibrateTCXO, "CalibrateTCXO");
			this.CalibrateTCXO.ID = "CalibrateTCXO";
			this.CalibrateTCXO.Name = "CalibrateTCXO";
			this.CalibrateTCXO.NavigatorStream = 0;
			//
			// FldCalInstructions1
			//
			resources.ApplyResources(this.FldCalInstructions1, "FldCalInstructions1");
			this.FldCalInstructions1.ID = "TCXO_INSTRUCTIONS";
			this.FldCalInstructions1.Name = "FldCalInstructions1";
			//
			// usrctlCalTCXO
			//
			this.Controls.Add(FldCalInstructions1);
			this.Controls.Add(fldFrame2);
			this.Name = "usrctlCalTCXO";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.fldFrame2, 0);
			this.Controls.SetChildIndex(this.FldCalInstructions1, 0);
			fldFrame2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}

	/// <summary>
	/// Holds three text fields, a slider and a trigger in one frame, next to an instruction panel.
	/// </summary>
	internal class usrctlCalTxDriverBiasLimit : XPAUserControlBase
	{
		private fldFrame fraCalibrationControls;
		private fldTextField fldTextField2;
		private fldTextField fldTextField3;
		private fldTextField fldTextField1;
		/// <summary>
		/// Its SafetyMarginParameter names a second parameter, TxDriverBiasLimit, which is separate
		/// from the slider's own ID.
		/// </summary>
		private fldSliderField fldSliderField1;
		private fldTrigger fldTrigger1;
		internal fldCalInstructions FldCalInstructions1;
		
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;
		
		// Methods
		[System.Diagnostics.DebuggerNonUserCode()]
		public usrctlCalTxDriverBiasLimit()
		{
			this.InitializeComponent();
		}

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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlCalTxDriverBiasLimit));
			this.fraCalibrationControls = new fldFrame();
			this.fldTextField3 = new fldTextField();
			this.fldTextField2 = new fldTextField();
			this.fldTextField1 = new fldTextField();
			this.fldSliderField1 = new fldSliderField();
			this.fldTrigger1 = new fldTrigger();
			this.FldCalInstructions1 = new fldCalInstructions();
			this.fraCalibrationControls.SuspendLayout();
			this.SuspendLayout();
			//
			// fraCalibrationControls
			//
			resources.ApplyResources(this.fraCalibrationControls, "fraCalibrationControls");
			this.fraCalibrationControls.Controls.Add(this.fldTextField3);
			this.fraCalibrationControls.Controls.Add(this.fldTextField2);
			this.fraCalibrationControls.Controls.Add(this.fldTextField1);
			this.fraCalibrationControls.Controls.Add(this.fldSliderField1);
			this.fraCalibrationControls.Controls.Add(this.fldTrigger1);
			this.fraCalibrationControls.Name = "fraCalibrationControls";
			this.fraCalibrationControls.TabStop = false;
			//
			// fldTextField3
			//
			resources.ApplyResources(this.fldTextField3, "fldTextField3");
			this.fldTextField3.Caption = "Current Value";
			this.fldTextField3.ID = "TxDriverBiasCurrentValue";
			this.fldTextField3.LabelWidthFactor = 0.5;
			this.fldTextField3.Name = "fldTextField3";
			this.fldTextField3.NavigatorStream = 0;
			this.fldTextField3.ReadOnly = true;
			//
			// fldTextField2
			//
			this.fldTextField2.Caption = "Target Current";
			resources.ApplyResources(this.fldTextField2, "fldTextField2");
			this.fldTextField2.ID = "TxDriverBiasTargetCurrent";
			this.fldTextField2.LabelWidthFactor = 0.5;
			this.fldTextField2.Name = "fldTextField2";
			this.fldTextField2.NavigatorStream = 0;
			this.fldTextField2.ReadOnly = true;
			//
			// fldTextField1
			//
			this.fldTextField1.Caption = "TxDriverBiasStandbyCurrent";
			resources.ApplyResources(this.fldTextField1, "fldTextField1");
			this.fldTextField1.ID = "TxDriverBiasStandbyCurrent";
			this.fldTextField1.LabelWidthFactor = 0.5;
			this.fldTextField1.Name = "fldTextField1";
			this.fldTextField1.NavigatorStream = 0;
			this.fldTextField1.ReadOnly = false;
			//
			// fldSliderField1
			//
			resources.ApplyResources(this.fldSliderField1, "fldSliderField1");
			this.fldSliderField1.ID = "TxDriverBias";
			this.fldSliderField1.Name = "fldSliderField1";
			this.fldSliderField1.SafetyMarginParameter = "TxDriverBiasLimit";
			//
			// fldTrigger1
			//
			resources.ApplyResources(this.fldTrigger1, "fldTrigger1");
			this.fldTrigger1.ID = "SetTxDriverBiasLimit";
			this.fldTrigger1.Name = "fldTrigger1";
			this.fldTrigger1.NavigatorStream = 0;
			//
			// FldCalInstructions1
			//
			resources.ApplyResources(this.FldCalInstructions1, "FldCalInstructions1");
			this.FldCalInstructions1.ID = "TXDRIVERLIMIT_INSTRUCTIONS";
			this.FldCalInstructions1.Name = "FldCalInstructions1";
			//
			// usrctlCalTxDriverBiasLimit
			//
			this.Controls.Add(FldCalInstructions1);
			this.Controls.Add(fraCalibrationControls);
			this.Name = "usrctlCalTxDriverBiasLimit";
			resources.ApplyResources(this, "$this");
			this.Controls.SetChildIndex(this.fraCalibrationControls, 0);
			this.Controls.SetChildIndex(this.FldCalInstructions1, 0);
			fraCalibrationControls.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
