/*
 * Builds a paging settings page: a navigator bound to the "Network" grid above a tab control with
 * decode and encode tabs. The decode tab holds four sub-tabs, each pairing a definition grid with
 * a frame of four tone ID tracker fields, plus shared min/max duration fields. The encode tab
 * holds a sequence grid with add and delete buttons, timing text fields and a sidetone checkbox.
 * The constructor builds the controls first and then assigns context help IDs, recursing through
 * the tone frames. Dispose releases the component container before the base control.
 */
#define CODE_ANALYSIS

using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace UI
{
	internal class usrctlP25Paging : XPAUserControlBase
	{
		private IContainer components;

		private fldPageNavigator _networkNavigator;

		internal TabControl TabControl1;

		internal TabPage _decodeTab;

		private fldFrame _toneSet1;

		private fldFrame fldFrame4;

		private fldIdTrackerField T99ToneA_t9k;

		private fldFrame fldFrame8;

		private fldIdTrackerField fldIdTrackerField1;

		private fldFrame fldFrame9;

		private fldIdTrackerField fldIdTrackerField2;

		private fldFrame fldFrame10;

		private fldIdTrackerField fldIdTrackerField3;

		private fldFrame _toneSet2;

		private fldFrame fldFrame23;

		private fldIdTrackerField T99ToneA2_t9k;

		private fldFrame fldFrame24;

		private fldIdTrackerField T99ToneB2_t9k;

		private fldFrame fldFrame25;

		private fldIdTrackerField T99ToneC2_t9k;

		private fldFrame fldFrame26;

		private fldIdTrackerField T99ToneD2_t9k;

		private fldFrame _toneSet3;

		private fldFrame fldFrame33;

		private fldIdTrackerField T99ToneA3_t9k;

		private fldFrame fldFrame34;

		private fldIdTrackerField T99ToneB3_t9k;

		private fldFrame fldFrame35;

		private fldIdTrackerField fldIdTrackerField10;

		private fldFrame fldFrame36;

		private fldIdTrackerField T99ToneD3_t9k;

		private fldFrame _toneSet4;

		private fldFrame fldFrame43;

		private fldIdTrackerField T99ToneA4_t9k;

		private fldFrame fldFrame44;

		private fldIdTrackerField T99ToneB4_t9k;

		private fldFrame fldFrame45;

		private fldIdTrackerField T99ToneC4_t9k;

		private fldFrame fldFrame46;

		private fldIdTrackerField T99ToneD4_t9k;

		private fldFrame _decodeToneDurationsFrame;

		private fldFrame fldFrame20;

		private fldTextField T99MaxAllCallTonePeriod_t9k;

		private fldTextField T99MinAllCallTonePeriod_t9k;

		private fldFrame fldFrame19;

		private fldTextField T99MaxSecondTonePeriod_t9k;

		private fldTextField T99MinSecondTonePeriod_t9k;

		private fldFrame fldFrame18;

		private fldTextField T99MaxGapPeriod_t9k;

		private fldTextField T99MinGapPeriod_t9k;

		private fldFrame fldFrame17;

		private fldTextField T99MaxFirstTonePeriod_t9k;

		private fldTextField T99MinFirstTonePeriod_t9k;

		internal TabControl TabControl2;

		internal TabPage TabPage6;

		internal TabPage TabPage7;

		internal TabPage TabPage8;

		internal TabPage TabPage9;

		private TabPage _encodeTab;

		private fldFrame _encodeGeneralFrame;

		private fldTextField DSDBM_T99_ENCODE_GAP_DURATION;

		private fldTextField DSDBM_T99_ENCODE_SINGLE_TONE_DURATION;

		private fldTextField DSDBM_T99_ENCODE_SECOND_TONE_DURATION;

		private fldTextField DSDBM_T99_ENCODE_FIRST_TONE_DURATION;

		private fldTextField DSDBM_T99_ENCODE_LEAD_IN_DELAY;

		private fldTextField DSDBM_T99_ENCODE_LEAD_OUT_DELAY;

		private fldFrame _encodeSequencesFrame;

		private fldGridField _encodeSequencesGrid;

		private fldFrame _decodeDef1;

		private fldGridField _decodeDefGrid1;

		private fldFrame _decodeDef2;

		private fldGridField _decodeDefGrid2;

		private fldFrame _decodeDef3;

		private fldGridField _decodeDefGrid3;

		private fldFrame _decodeDef4;

		private fldGridField _decodeDefGrid4;

		private fldCheckboxField DSDBM_NETWORK_AUDIBLE_SIDETONES;

		public usrctlP25Paging()
		{
			// This call must run first, because the help ID assignments below dereference fields
			// that it creates and would otherwise hit null references.
			InitializeComponent();
			
			// Each tone set nests four frames that each hold one tracker field, so the recursion
			// is needed to reach all sixteen fields and give them help ID 6267.
			foreach (var toneSet in new[] { _toneSet1, _toneSet2, _toneSet3, _toneSet4 })
			{
				SetAllCustomHelpIds(toneSet, 6267);
			}

			// The minimum and maximum fields of each duration share one help ID, for example both
			// first-tone fields get 6268.
			T99MinFirstTonePeriod_t9k.SetCustomHelpId(6268);
			T99MaxFirstTonePeriod_t9k.SetCustomHelpId(6268);
			T99MinGapPeriod_t9k.SetCustomHelpId(6269);
			T99MaxGapPeriod_t9k.SetCustomHelpId(6269);
			T99MinSecondTonePeriod_t9k.SetCustomHelpId(6270);
			T99MaxSecondTonePeriod_t9k.SetCustomHelpId(6270);
			T99MinAllCallTonePeriod_t9k.SetCustomHelpId(6271);
			T99MaxAllCallTonePeriod_t9k.SetCustomHelpId(6271);
			DSDBM_NETWORK_AUDIBLE_SIDETONES.SetCustomHelpId(6281);
		}

		/// <summary>
		/// Walks frame.Controls depth first. Nested frames are recursed before the IField test, so
		/// a frame never receives the ID itself, and controls that are neither type are skipped.
		/// </summary>
		private void SetAllCustomHelpIds(fldFrame frame, int helpId)
		{
			foreach (var control in frame.Controls)
			{
				if (control is fldFrame)
				{
					SetAllCustomHelpIds(control as fldFrame, helpId);
				}
				else if (control is IField)
				{
					IField field = control as IField;

					field.SetCustomHelpId(helpId);
				}
			}
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// With disposing false, the managed container is left alone; the finally block
				// still runs base.Dispose even if components.Dispose throws.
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

		/// <summary>
		/// SuppressMessageAttribute is conditional on the CODE_ANALYSIS symbol, so the #define at
		/// the top is what keeps this attribute in the compiled metadata.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlP25Paging));
            this._networkNavigator = new fldPageNavigator();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this._decodeTab = new System.Windows.Forms.TabPage();
            this.TabControl2 = new System.Windows.Forms.TabControl();
            this.TabPage6 = new System.Windows.Forms.TabPage();
            this._decodeDef1 = new fldFrame();
            this._decodeDefGrid1 = new fldGridField();
            this._toneSet1 = new fldFrame();
            this.fldFrame4 = new fldFrame();
            this.T99ToneA_t9k = new fldIdTrackerField();
            this.fldFrame8 = new fldFrame();
            this.fldIdTrackerField1 = new fldIdTrackerField();
            this.fldFrame9 = new fldFrame();
            this.fldIdTrackerField2 = new fldIdTrackerField();
            this.fldFrame10 = new fldFrame();
            this.fldIdTrackerField3 = new fldIdTrackerField();
            this.TabPage7 = new System.Windows.Forms.TabPage();
            this._decodeDef2 = new fldFrame();
            this._decodeDefGrid2 = new fldGridField();
            this._toneSet2 = new fldFrame();
            this.fldFrame23 = new fldFrame();
            this.T99ToneA2_t9k = new fldIdTrackerField();
            this.fldFrame24 = new fldFrame();
            this.T99ToneB2_t9k = new fldIdTrackerField();
            this.fldFrame25 = new fldFrame();
            this.T99ToneC2_t9k = new fldIdTrackerField();
            this.fldFrame26 = new fldFrame();
            this.T99ToneD2_t9k = new fldIdTrackerField();
            this.TabPage8 = new System.Windows.Forms.TabPage();
            this._decodeDef3 = new fldFrame();
            this._decodeDefGrid3 = new fldGridField();
            this._toneSet3 = new fldFrame();
            this.fldFrame33 = new fldFrame();
            this.T99ToneA3_t9k = new fldIdTrackerField();
            this.fldFrame34 = new fldFrame();
            this.T99ToneB3_t9k = new fldIdTrackerField();
            this.fldFrame35 = new fldFrame();
            this.fldIdTrackerField10 = new fldIdTrackerField();
            this.fldFrame36 = new fldFrame();
            this.T99ToneD3_t9k = new fldIdTrackerField();
            this.TabPage9 = new System.Windows.Forms.TabPage();
            this._decodeDef4 = new fldFrame();
            this._decodeDefGrid4 = new fldGridField();
            this._toneSet4 = new fldFrame();
            this.fldFrame43 = new fldFrame();
            this.T99ToneA4_t9k = new fldIdTrackerField();
            this.fldFrame44 = new fldFrame();
            this.T99ToneB4_t9k = new fldIdTrackerField();
            this.fldFrame45 = new fldFrame();
            this.T99ToneC4_t9k = new fldIdTrackerField();
            this.fldFrame46 = new fldFrame();
            this.T99ToneD4_t9k = new fldIdTrackerField();
            this._decodeToneDurationsFrame = new fldFrame();
            this.fldFrame20 = new fldFrame();
            this.T99MaxAllCallTonePeriod_t9k = new fldTextField();
            this.T99MinAllCallTonePeriod_t9k = new fldTextField();
            this.fldFrame19 = new fldFrame();
            this.T99MaxSecondTonePeriod_t9k = new fldTextField();
            this.T99MinSecondTonePeriod_t9k = new fldTextField();
            this.fldFrame18 = new fldFrame();
            this.T99MaxGapPeriod_t9k = new fldTextField();
            this.T99MinGapPeriod_t9k = new fldTextField();
            this.fldFrame17 = new fldFrame();
            this.T99MaxFirstTonePeriod_t9k = new fldTextField();
            this.T99MinFirstTonePeriod_t9k = new fldTextField();
            this._encodeTab = new System.Windows.Forms.TabPage();
            this._encodeSequencesFrame = new fldFrame();
            this._encodeSequencesGrid = new fldGridField();
            this._encodeGeneralFrame = new fldFrame();
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES = new fldCheckboxField();
            this.DSDBM_T99_ENCODE_LEAD_OUT_DELAY = new fldTextField();
            this.DSDBM_T99_ENCODE_LEAD_IN_DELAY = new fldTextField();
            this.DSDBM_T99_ENCODE_GAP_DURATION = new fldTextField();
            this.DSDBM_T99_ENCODE_SINGLE_TONE_DURATION = new fldTextField();
            this.DSDBM_T99_ENCODE_SECOND_TONE_DURATION = new fldTextField();
            this.DSDBM_T99_ENCODE_FIRST_TONE_DURATION = new fldTextField();
            this.TabControl1.SuspendLayout();
            this._decodeTab.SuspendLayout();
            this.TabControl2.SuspendLayout();
            this.TabPage6.SuspendLayout();
            this._decodeDef1.SuspendLayout();
            this._toneSet1.SuspendLayout();
            this.fldFrame4.SuspendLayout();
            this.fldFrame8.SuspendLayout();
            this.fldFrame9.SuspendLayout();
            this.fldFrame10.SuspendLayout();
            this.TabPage7.SuspendLayout();
            this._decodeDef2.SuspendLayout();
            this._toneSet2.SuspendLayout();
            this.fldFrame23.SuspendLayout();
            this.fldFrame24.SuspendLayout();
            this.fldFrame25.SuspendLayout();
            this.fldFrame26.SuspendLayout();
            this.TabPage8.SuspendLayout();
            this._decodeDef3.SuspendLayout();
            this._toneSet3.SuspendLayout();
            this.fldFrame33.SuspendLayout();
            this.fldFrame34.SuspendLayout();
            this.fldFrame35.SuspendLayout();
            this.fldFrame36.SuspendLayout();
            this.TabPage9.SuspendLayout();
            this._decodeDef4.SuspendLayout();
            this._toneSet4.SuspendLayout();
            this.fldFrame43.SuspendLayout();
            this.fldFrame44.SuspendLayout();
            this.fldFrame45.SuspendLayout();
            this.fldFrame46.SuspendLayout();
            this._decodeToneDurationsFrame.SuspendLayout();
            this.fldFrame20.SuspendLayout();
            this.fldFrame19.SuspendLayout();
            this.fldFrame18.SuspendLayout();
            this.fldFrame17.SuspendLayout();
            this._encodeTab.SuspendLayout();
            this._encodeSequencesFrame.SuspendLayout();
            this._encodeGeneralFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // _networkNavigator
            // 
            resources.ApplyResources(this._networkNavigator, "_networkNavigator");
            this._networkNavigator.BackColor = System.Drawing.SystemColors.Control;
            this._networkNavigator.ButtonAdd = false;
            this._networkNavigator.ButtonDelete = false;
            this._networkNavigator.ButtonRepeat = false;
            this._networkNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this._networkNavigator.GridID = "Network";
            this._networkNavigator.GuideUIID = "DSDBM_NETWORK_NAME_FOR_SERVICE_KIT";
            this._networkNavigator.Name = "_networkNavigator";
            this._networkNavigator.NavigatorStream = ((short)(1));
            this._networkNavigator.PositionStorageUIID = "CurrentNetworkNr";
            // 
            // TabControl1
            // 
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Controls.Add(this._decodeTab);
            this.TabControl1.Controls.Add(this._encodeTab);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            // 
            // _decodeTab
            // 
            this._decodeTab.BackColor = System.Drawing.SystemColors.Control;
            this._decodeTab.Controls.Add(this.TabControl2);
            this._decodeTab.Controls.Add(this._decodeToneDurationsFrame);
            resources.ApplyResources(this._decodeTab, "_decodeTab");
            this._decodeTab.Name = "_decodeTab";
            // 
            // TabControl2
            // 
            resources.ApplyResources(this.TabControl2, "TabControl2");
            this.TabControl2.Controls.Add(this.TabPage6);
            this.TabControl2.Controls.Add(this.TabPage7);
            this.TabControl2.Controls.Add(this.TabPage8);
            this.TabControl2.Controls.Add(this.TabPage9);
            this.TabControl2.Name = "TabControl2";
            this.TabControl2.SelectedIndex = 0;
            // 
            // TabPage6
            // 
            this.TabPage6.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage6.Controls.Add(this._decodeDef1);
            this.TabPage6.Controls.Add(this._toneSet1);
            resources.ApplyResources(this.TabPage6, "TabPage6");
            this.TabPage6.Name = "TabPage6";
            // 
            // _decodeDef1
            // 
            resources.ApplyResources(this._decodeDef1, "_decodeDef1");
            this._decodeDef1.Controls.Add(this._decodeDefGrid1);
            this._decodeDef1.Name = "_decodeDef1";
            this._decodeDef1.TabStop = false;
            // 
            // _decodeDefGrid1
            // 
            this._decodeDefGrid1.AllowUserToDeleteRows = true;
            this._decodeDefGrid1.ButtonAdd = false;
            this._decodeDefGrid1.ButtonDelete = false;
            this._decodeDefGrid1.ButtonRepeat = false;
            resources.ApplyResources(this._decodeDefGrid1, "_decodeDefGrid1");
            this._decodeDefGrid1.Fields = "|DSDBM_T99_DECODE_DEFINITION_1|3000|ID Tracker|0|1||0|0\r\n|DSDBM_T99_DECODE_CALL_T" +
    "YPE_1|3000|Combo|0|1||0|0";
            this._decodeDefGrid1.ID = "T99DecodeDef1";
            this._decodeDefGrid1.Name = "_decodeDefGrid1";
            // 
            // _toneSet1
            // 
            this._toneSet1.Controls.Add(this.fldFrame4);
            this._toneSet1.Controls.Add(this.fldFrame8);
            this._toneSet1.Controls.Add(this.fldFrame9);
            this._toneSet1.Controls.Add(this.fldFrame10);
            resources.ApplyResources(this._toneSet1, "_toneSet1");
            this._toneSet1.Name = "_toneSet1";
            this._toneSet1.TabStop = false;
            // 
            // fldFrame4
            // 
            this.fldFrame4.Controls.Add(this.T99ToneA_t9k);
            resources.ApplyResources(this.fldFrame4, "fldFrame4");
            this.fldFrame4.Name = "fldFrame4";
            this.fldFrame4.TabStop = false;
            // 
            // T99ToneA_t9k
            // 
            this.T99ToneA_t9k.AllowDrop = true;
            this.T99ToneA_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneA_t9k, "T99ToneA_t9k");
            this.T99ToneA_t9k.ID = "T99ToneA_t9k";
            this.T99ToneA_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneA_t9k.Name = "T99ToneA_t9k";
            this.T99ToneA_t9k.NavigatorStream = ((short)(1));
            // 
            // fldFrame8
            // 
            this.fldFrame8.Controls.Add(this.fldIdTrackerField1);
            resources.ApplyResources(this.fldFrame8, "fldFrame8");
            this.fldFrame8.Name = "fldFrame8";
            this.fldFrame8.TabStop = false;
            // 
            // fldIdTrackerField1
            // 
            this.fldIdTrackerField1.AllowDrop = true;
            this.fldIdTrackerField1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField1, "fldIdTrackerField1");
            this.fldIdTrackerField1.ID = "T99ToneB_t9k";
            this.fldIdTrackerField1.LabelWidthFactor = 0.01D;
            this.fldIdTrackerField1.Name = "fldIdTrackerField1";
            this.fldIdTrackerField1.NavigatorStream = ((short)(1));
            // 
            // fldFrame9
            // 
            this.fldFrame9.Controls.Add(this.fldIdTrackerField2);
            resources.ApplyResources(this.fldFrame9, "fldFrame9");
            this.fldFrame9.Name = "fldFrame9";
            this.fldFrame9.TabStop = false;
            // 
            // fldIdTrackerField2
            // 
            this.fldIdTrackerField2.AllowDrop = true;
            this.fldIdTrackerField2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField2, "fldIdTrackerField2");
            this.fldIdTrackerField2.ID = "T99ToneC_t9k";
            this.fldIdTrackerField2.LabelWidthFactor = 0.01D;
            this.fldIdTrackerField2.Name = "fldIdTrackerField2";
            this.fldIdTrackerField2.NavigatorStream = ((short)(1));
            // 
            // fldFrame10
            // 
            this.fldFrame10.Controls.Add(this.fldIdTrackerField3);
            resources.ApplyResources(this.fldFrame10, "fldFrame10");
            this.fldFrame10.Name = "fldFrame10";
            this.fldFrame10.TabStop = false;
            // 
            // fldIdTrackerField3
            // 
            this.fldIdTrackerField3.AllowDrop = true;
            this.fldIdTrackerField3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField3, "fldIdTrackerField3");
            this.fldIdTrackerField3.ID = "T99ToneD_t9k";
            this.fldIdTrackerField3.LabelWidthFactor = 0.01D;
            this.fldIdTrackerField3.Name = "fldIdTrackerField3";
            this.fldIdTrackerField3.NavigatorStream = ((short)(1));
            // 
            // TabPage7
            // 
            this.TabPage7.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage7.Controls.Add(this._decodeDef2);
            this.TabPage7.Controls.Add(this._toneSet2);
            resources.ApplyResources(this.TabPage7, "TabPage7");
            this.TabPage7.Name = "TabPage7";
            // 
            // _decodeDef2
            // 
            resources.ApplyResources(this._decodeDef2, "_decodeDef2");
            this._decodeDef2.Controls.Add(this._decodeDefGrid2);
            this._decodeDef2.Name = "_decodeDef2";
            this._decodeDef2.TabStop = false;
            // 
            // _decodeDefGrid2
            // 
            this._decodeDefGrid2.AllowUserToDeleteRows = true;
            this._decodeDefGrid2.ButtonAdd = false;
            this._decodeDefGrid2.ButtonDelete = false;
            this._decodeDefGrid2.ButtonRepeat = false;
            resources.ApplyResources(this._decodeDefGrid2, "_decodeDefGrid2");
            this._decodeDefGrid2.Fields = "|DSDBM_T99_DECODE_DEFINITION_2|3000|ID Tracker|0|1||0|0\r\n|DSDBM_T99_DECODE_CALL_T" +
    "YPE_2|3000|Combo|0|1||0|0";
            this._decodeDefGrid2.ID = "T99DecodeDef2";
            this._decodeDefGrid2.Name = "_decodeDefGrid2";
            // 
            // _toneSet2
            // 
            this._toneSet2.Controls.Add(this.fldFrame23);
            this._toneSet2.Controls.Add(this.fldFrame24);
            this._toneSet2.Controls.Add(this.fldFrame25);
            this._toneSet2.Controls.Add(this.fldFrame26);
            resources.ApplyResources(this._toneSet2, "_toneSet2");
            this._toneSet2.Name = "_toneSet2";
            this._toneSet2.TabStop = false;
            // 
            // fldFrame23
            // 
            this.fldFrame23.Controls.Add(this.T99ToneA2_t9k);
            resources.ApplyResources(this.fldFrame23, "fldFrame23");
            this.fldFrame23.Name = "fldFrame23";
            this.fldFrame23.TabStop = false;
            // 
            // T99ToneA2_t9k
            // 
            this.T99ToneA2_t9k.AllowDrop = true;
            this.T99ToneA2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneA2_t9k, "T99ToneA2_t9k");
            this.T99ToneA2_t9k.ID = "T99ToneA2_t9k";
            this.T99ToneA2_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneA2_t9k.Name = "T99ToneA2_t9k";
            this.T99ToneA2_t9k.NavigatorStream = ((short)(1));
            // 
            // fldFrame24
            // 
            this.fldFrame24.Controls.Add(this.T99ToneB2_t9k);
            resources.ApplyResources(this.fldFrame24, "fldFrame24");
            this.fldFrame24.Name = "fldFrame24";
            this.fldFrame24.TabStop = false;
            // 
            // T99ToneB2_t9k
            // 
            this.T99ToneB2_t9k.AllowDrop = true;
            this.T99ToneB2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneB2_t9k, "T99ToneB2_t9k");
            this.T99ToneB2_t9k.ID = "T99ToneB2_t9k";
            this.T99ToneB2_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneB2_t9k.Name = "T99ToneB2_t9k";
            this.T99ToneB2_t9k.NavigatorStream = ((short)(1));
            // 
            // fldFrame25
            // 
            this.fldFrame25.Controls.Add(this.T99ToneC2_t9k);
            resources.ApplyResources(this.fldFrame25, "fldFrame25");
            this.fldFrame25.Name = "fldFrame25";
            this.fldFrame25.TabStop = false;
            // 
            // T99ToneC2_t9k
            // 
            this.T99ToneC2_t9k.AllowDrop = true;
            this.T99ToneC2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneC2_t9k, "T99ToneC2_t9k");
            this.T99ToneC2_t9k.ID = "T99ToneC2_t9k";
            this.T99ToneC2_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneC2_t9k.Name = "T99ToneC2_t9k";
            this.T99ToneC2_t9k.NavigatorStream = ((short)(1));
            // 
            // fldFrame26
            // 
            this.fldFrame26.Controls.Add(this.T99ToneD2_t9k);
            resources.ApplyResources(this.fldFrame26, "fldFrame26");
            this.fldFrame26.Name = "fldFrame26";
            this.fldFrame26.TabStop = false;
            // 
            // T99ToneD2_t9k
            // 
            this.T99ToneD2_t9k.AllowDrop = true;
            this.T99ToneD2_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneD2_t9k, "T99ToneD2_t9k");
            this.T99ToneD2_t9k.ID = "T99ToneD2_t9k";
            this.T99ToneD2_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneD2_t9k.Name = "T99ToneD2_t9k";
            this.T99ToneD2_t9k.NavigatorStream = ((short)(1));
            // 
            // TabPage8
            // 
            this.TabPage8.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage8.Controls.Add(this._decodeDef3);
            this.TabPage8.Controls.Add(this._toneSet3);
            resources.ApplyResources(this.TabPage8, "TabPage8");
            this.TabPage8.Name = "TabPage8";
            // 
            // _decodeDef3
            // 
            resources.ApplyResources(this._decodeDef3, "_decodeDef3");
            this._decodeDef3.Controls.Add(this._decodeDefGrid3);
            this._decodeDef3.Name = "_decodeDef3";
            this._decodeDef3.TabStop = false;
            // 
            // _decodeDefGrid3
            // 
            this._decodeDefGrid3.AllowUserToDeleteRows = true;
            this._decodeDefGrid3.ButtonAdd = false;
            this._decodeDefGrid3.ButtonDelete = false;
            this._decodeDefGrid3.ButtonRepeat = false;
            resources.ApplyResources(this._decodeDefGrid3, "_decodeDefGrid3");
            this._decodeDefGrid3.Fields = "|DSDBM_T99_DECODE_DEFINITION_3|3000|ID Tracker|0|1||0|0\r\n|DSDBM_T99_DECODE_CALL_T" +
    "YPE_3|3000|Combo|0|1||0|0";
            this._decodeDefGrid3.ID = "T99DecodeDef3";
            this._decodeDefGrid3.Name = "_decodeDefGrid3";
            // 
            // _toneSet3
            // 
            this._toneSet3.Controls.Add(this.fldFrame33);
            this._toneSet3.Controls.Add(this.fldFrame34);
            this._toneSet3.Controls.Add(this.fldFrame35);
            this._toneSet3.Controls.Add(this.fldFrame36);
            resources.ApplyResources(this._toneSet3, "_toneSet3");
            this._toneSet3.Name = "_toneSet3";
            this._toneSet3.TabStop = false;
            // 
            // fldFrame33
            // 
            this.fldFrame33.Controls.Add(this.T99ToneA3_t9k);
            resources.ApplyResources(this.fldFrame33, "fldFrame33");
            this.fldFrame33.Name = "fldFrame33";
            this.fldFrame33.TabStop = false;
            // 
            // T99ToneA3_t9k
            // 
            this.T99ToneA3_t9k.AllowDrop = true;
            this.T99ToneA3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneA3_t9k, "T99ToneA3_t9k");
            this.T99ToneA3_t9k.ID = "T99ToneA3_t9k";
            this.T99ToneA3_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneA3_t9k.Name = "T99ToneA3_t9k";
            this.T99ToneA3_t9k.NavigatorStream = ((short)(1));
            // 
            // fldFrame34
            // 
            this.fldFrame34.Controls.Add(this.T99ToneB3_t9k);
            resources.ApplyResources(this.fldFrame34, "fldFrame34");
            this.fldFrame34.Name = "fldFrame34";
            this.fldFrame34.TabStop = false;
            // 
            // T99ToneB3_t9k
            // 
            this.T99ToneB3_t9k.AllowDrop = true;
            this.T99ToneB3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneB3_t9k, "T99ToneB3_t9k");
            this.T99ToneB3_t9k.ID = "T99ToneB3_t9k";
            this.T99ToneB3_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneB3_t9k.Name = "T99ToneB3_t9k";
            this.T99ToneB3_t9k.NavigatorStream = ((short)(1));
            // 
            // fldFrame35
            // 
            this.fldFrame35.Controls.Add(this.fldIdTrackerField10);
            resources.ApplyResources(this.fldFrame35, "fldFrame35");
            this.fldFrame35.Name = "fldFrame35";
            this.fldFrame35.TabStop = false;
            // 
            // fldIdTrackerField10
            // 
            this.fldIdTrackerField10.AllowDrop = true;
            this.fldIdTrackerField10.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.fldIdTrackerField10, "fldIdTrackerField10");
            this.fldIdTrackerField10.ID = "T99ToneC3_t9k";
            this.fldIdTrackerField10.LabelWidthFactor = 0.01D;
            this.fldIdTrackerField10.Name = "fldIdTrackerField10";
            this.fldIdTrackerField10.NavigatorStream = ((short)(1));
            // 
            // fldFrame36
            // 
            this.fldFrame36.Controls.Add(this.T99ToneD3_t9k);
            resources.ApplyResources(this.fldFrame36, "fldFrame36");
            this.fldFrame36.Name = "fldFrame36";
            this.fldFrame36.TabStop = false;
            // 
            // T99ToneD3_t9k
            // 
            this.T99ToneD3_t9k.AllowDrop = true;
            this.T99ToneD3_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneD3_t9k, "T99ToneD3_t9k");
            this.T99ToneD3_t9k.ID = "T99ToneD3_t9k";
            this.T99ToneD3_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneD3_t9k.Name = "T99ToneD3_t9k";
            this.T99ToneD3_t9k.NavigatorStream = ((short)(1));
            // 
            // TabPage9
            // 
            this.TabPage9.BackColor = System.Drawing.SystemColors.Control;
            this.TabPage9.Controls.Add(this._decodeDef4);
            this.TabPage9.Controls.Add(this._toneSet4);
            resources.ApplyResources(this.TabPage9, "TabPage9");
            this.TabPage9.Name = "TabPage9";
            // 
            // _decodeDef4
            // 
            resources.ApplyResources(this._decodeDef4, "_decodeDef4");
            this._decodeDef4.Controls.Add(this._decodeDefGrid4);
            this._decodeDef4.Name = "_decodeDef4";
            this._decodeDef4.TabStop = false;
            // 
            // _decodeDefGrid4
            // 
            this._decodeDefGrid4.AllowUserToDeleteRows = true;
            this._decodeDefGrid4.ButtonAdd = false;
            this._decodeDefGrid4.ButtonDelete = false;
            this._decodeDefGrid4.ButtonRepeat = false;
            resources.ApplyResources(this._decodeDefGrid4, "_decodeDefGrid4");
            this._decodeDefGrid4.Fields = "|DSDBM_T99_DECODE_DEFINITION_4|3000|ID Tracker|0|1||0|0\r\n|DSDBM_T99_DECODE_CALL_T" +
    "YPE_4|3000|Combo|0|1||0|0";
            this._decodeDefGrid4.ID = "T99DecodeDef4";
            this._decodeDefGrid4.Name = "_decodeDefGrid4";
            // 
            // _toneSet4
            // 
            this._toneSet4.Controls.Add(this.fldFrame43);
            this._toneSet4.Controls.Add(this.fldFrame44);
            this._toneSet4.Controls.Add(this.fldFrame45);
            this._toneSet4.Controls.Add(this.fldFrame46);
            resources.ApplyResources(this._toneSet4, "_toneSet4");
            this._toneSet4.Name = "_toneSet4";
            this._toneSet4.TabStop = false;
            // 
            // fldFrame43
            // 
            this.fldFrame43.Controls.Add(this.T99ToneA4_t9k);
            resources.ApplyResources(this.fldFrame43, "fldFrame43");
            this.fldFrame43.Name = "fldFrame43";
            this.fldFrame43.TabStop = false;
            // 
            // T99ToneA4_t9k
            // 
            this.T99ToneA4_t9k.AllowDrop = true;
            this.T99ToneA4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneA4_t9k, "T99ToneA4_t9k");
            this.T99ToneA4_t9k.ID = "T99ToneA4_t9k";
            this.T99ToneA4_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneA4_t9k.Name = "T99ToneA4_t9k";
            this.T99ToneA4_t9k.NavigatorStream = ((short)(1));
            // 
            // fldFrame44
            // 
            this.fldFrame44.Controls.Add(this.T99ToneB4_t9k);
            resources.ApplyResources(this.fldFrame44, "fldFrame44");
            this.fldFrame44.Name = "fldFrame44";
            this.fldFrame44.TabStop = false;
            // 
            // T99ToneB4_t9k
            // 
            this.T99ToneB4_t9k.AllowDrop = true;
            this.T99ToneB4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneB4_t9k, "T99ToneB4_t9k");
            this.T99ToneB4_t9k.ID = "T99ToneB4_t9k";
            this.T99ToneB4_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneB4_t9k.Name = "T99ToneB4_t9k";
            this.T99ToneB4_t9k.NavigatorStream = ((short)(1));
            // 
            // fldFrame45
            // 
            this.fldFrame45.Controls.Add(this.T99ToneC4_t9k);
            resources.ApplyResources(this.fldFrame45, "fldFrame45");
            this.fldFrame45.Name = "fldFrame45";
            this.fldFrame45.TabStop = false;
            // 
            // T99ToneC4_t9k
            // 
            this.T99ToneC4_t9k.AllowDrop = true;
            this.T99ToneC4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneC4_t9k, "T99ToneC4_t9k");
            this.T99ToneC4_t9k.ID = "T99ToneC4_t9k";
            this.T99ToneC4_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneC4_t9k.Name = "T99ToneC4_t9k";
            this.T99ToneC4_t9k.NavigatorStream = ((short)(1));
            // 
            // fldFrame46
            // 
            this.fldFrame46.Controls.Add(this.T99ToneD4_t9k);
            resources.ApplyResources(this.fldFrame46, "fldFrame46");
            this.fldFrame46.Name = "fldFrame46";
            this.fldFrame46.TabStop = false;
            // 
            // T99ToneD4_t9k
            // 
            this.T99ToneD4_t9k.AllowDrop = true;
            this.T99ToneD4_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99ToneD4_t9k, "T99ToneD4_t9k");
            this.T99ToneD4_t9k.ID = "T99ToneD4_t9k";
            this.T99ToneD4_t9k.LabelWidthFactor = 0.01D;
            this.T99ToneD4_t9k.Name = "T99ToneD4_t9k";
            this.T99ToneD4_t9k.NavigatorStream = ((short)(1));
            // 
            // _decodeToneDurationsFrame
            // 
            resources.ApplyResources(this._decodeToneDurationsFrame, "_decodeToneDurationsFrame");
            this._decodeToneDurationsFrame.Controls.Add(this.fldFrame20);
            this._decodeToneDurationsFrame.Controls.Add(this.fldFrame19);
            this._decodeToneDurationsFrame.Controls.Add(this.fldFrame18);
            this._decodeToneDurationsFrame.Controls.Add(this.fldFrame17);
            this._decodeToneDurationsFrame.Name = "_decodeToneDurationsFrame";
            this._decodeToneDurationsFrame.TabStop = false;
            // 
            // fldFrame20
            // 
            this.fldFrame20.Controls.Add(this.T99MaxAllCallTonePeriod_t9k);
            this.fldFrame20.Controls.Add(this.T99MinAllCallTonePeriod_t9k);
            resources.ApplyResources(this.fldFrame20, "fldFrame20");
            this.fldFrame20.Name = "fldFrame20";
            this.fldFrame20.TabStop = false;
            // 
            // T99MaxAllCallTonePeriod_t9k
            // 
            this.T99MaxAllCallTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99MaxAllCallTonePeriod_t9k, "T99MaxAllCallTonePeriod_t9k");
            this.T99MaxAllCallTonePeriod_t9k.ID = "T99MaxAllCallTonePeriod_t9k";
            this.T99MaxAllCallTonePeriod_t9k.LabelWidthFactor = 0.01D;
            this.T99MaxAllCallTonePeriod_t9k.Name = "T99MaxAllCallTonePeriod_t9k";
            this.T99MaxAllCallTonePeriod_t9k.NavigatorStream = ((short)(1));
            this.T99MaxAllCallTonePeriod_t9k.ReadOnly = false;
            // 
            // T99MinAllCallTonePeriod_t9k
            // 
            this.T99MinAllCallTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99MinAllCallTonePeriod_t9k, "T99MinAllCallTonePeriod_t9k");
            this.T99MinAllCallTonePeriod_t9k.ID = "T99MinAllCallTonePeriod_t9k";
            this.T99MinAllCallTonePeriod_t9k.LabelWidthFactor = 0.01D;
            this.T99MinAllCallTonePeriod_t9k.Name = "T99MinAllCallTonePeriod_t9k";
            this.T99MinAllCallTonePeriod_t9k.NavigatorStream = ((short)(1));
            this.T99MinAllCallTonePeriod_t9k.ReadOnly = false;
            // 
            // fldFrame19
            // 
            this.fldFrame19.Controls.Add(this.T99MaxSecondTonePeriod_t9k);
            this.fldFrame19.Controls.Add(this.T99MinSecondTonePeriod_t9k);
            resources.ApplyResources(this.fldFrame19, "fldFrame19");
            this.fldFrame19.Name = "fldFrame19";
            this.fldFrame19.TabStop = false;
            // 
            // T99MaxSecondTonePeriod_t9k
            // 
            this.T99MaxSecondTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99MaxSecondTonePeriod_t9k, "T99MaxSecondTonePeriod_t9k");
            this.T99MaxSecondTonePeriod_t9k.ID = "T99MaxSecondTonePeriod_t9k";
            this.T99MaxSecondTonePeriod_t9k.LabelWidthFactor = 0.01D;
            this.T99MaxSecondTonePeriod_t9k.Name = "T99MaxSecondTonePeriod_t9k";
            this.T99MaxSecondTonePeriod_t9k.NavigatorStream = ((short)(1));
            this.T99MaxSecondTonePeriod_t9k.ReadOnly = false;
            // 
            // T99MinSecondTonePeriod_t9k
            // 
            this.T99MinSecondTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99MinSecondTonePeriod_t9k, "T99MinSecondTonePeriod_t9k");
            this.T99MinSecondTonePeriod_t9k.ID = "T99MinSecondTonePeriod_t9k";
            this.T99MinSecondTonePeriod_t9k.LabelWidthFactor = 0.01D;
            this.T99MinSecondTonePeriod_t9k.Name = "T99MinSecondTonePeriod_t9k";
            this.T99MinSecondTonePeriod_t9k.NavigatorStream = ((short)(1));
            this.T99MinSecondTonePeriod_t9k.ReadOnly = false;
            // 
            // fldFrame18
            // 
            this.fldFrame18.Controls.Add(this.T99MaxGapPeriod_t9k);
            this.fldFrame18.Controls.Add(this.T99MinGapPeriod_t9k);
            resources.ApplyResources(this.fldFrame18, "fldFrame18");
            this.fldFrame18.Name = "fldFrame18";
            this.fldFrame18.TabStop = false;
            // 
            // T99MaxGapPeriod_t9k
            // 
            this.T99MaxGapPeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99MaxGapPeriod_t9k, "T99MaxGapPeriod_t9k");
            this.T99MaxGapPeriod_t9k.ID = "T99MaxGapPeriod_t9k";
            this.T99MaxGapPeriod_t9k.LabelWidthFactor = 0.01D;
            this.T99MaxGapPeriod_t9k.Name = "T99MaxGapPeriod_t9k";
            this.T99MaxGapPeriod_t9k.NavigatorStream = ((short)(1));
            this.T99MaxGapPeriod_t9k.ReadOnly = false;
            // 
            // T99MinGapPeriod_t9k
            // 
            this.T99MinGapPeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99MinGapPeriod_t9k, "T99MinGapPeriod_t9k");
            this.T99MinGapPeriod_t9k.ID = "T99MinGapPeriod_t9k";
            this.T99MinGapPeriod_t9k.LabelWidthFactor = 0.01D;
            this.T99MinGapPeriod_t9k.Name = "T99MinGapPeriod_t9k";
            this.T99MinGapPeriod_t9k.NavigatorStream = ((short)(1));
            this.T99MinGapPeriod_t9k.ReadOnly = false;
            // 
            // fldFrame17
            // 
            this.fldFrame17.Controls.Add(this.T99MaxFirstTonePeriod_t9k);
            this.fldFrame17.Controls.Add(this.T99MinFirstTonePeriod_t9k);
            resources.ApplyResources(this.fldFrame17, "fldFrame17");
            this.fldFrame17.Name = "fldFrame17";
            this.fldFrame17.TabStop = false;
            // 
            // T99MaxFirstTonePeriod_t9k
            // 
            this.T99MaxFirstTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99MaxFirstTonePeriod_t9k, "T99MaxFirstTonePeriod_t9k");
            this.T99MaxFirstTonePeriod_t9k.ID = "T99MaxFirstTonePeriod_t9k";
            this.T99MaxFirstTonePeriod_t9k.LabelWidthFactor = 0.48D;
            this.T99MaxFirstTonePeriod_t9k.Name = "T99MaxFirstTonePeriod_t9k";
            this.T99MaxFirstTonePeriod_t9k.NavigatorStream = ((short)(1));
            this.T99MaxFirstTonePeriod_t9k.ReadOnly = false;
            // 
            // T99MinFirstTonePeriod_t9k
            // 
            this.T99MinFirstTonePeriod_t9k.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.T99MinFirstTonePeriod_t9k, "T99MinFirstTonePeriod_t9k");
            this.T99MinFirstTonePeriod_t9k.ID = "T99MinFirstTonePeriod_t9k";
            this.T99MinFirstTonePeriod_t9k.LabelWidthFactor = 0.48D;
            this.T99MinFirstTonePeriod_t9k.Name = "T99MinFirstTonePeriod_t9k";
            this.T99MinFirstTonePeriod_t9k.NavigatorStream = ((short)(1));
            this.T99MinFirstTonePeriod_t9k.ReadOnly = false;
            // 
            // _encodeTab
            // 
            this._encodeTab.BackColor = System.Drawing.SystemColors.Control;
            this._encodeTab.Controls.Add(this._encodeSequencesFrame);
            this._encodeTab.Controls.Add(this._encodeGeneralFrame);
            resources.ApplyResources(this._encodeTab, "_encodeTab");
            this._encodeTab.Name = "_encodeTab";
            // 
            // _encodeSequencesFrame
            // 
            resources.ApplyResources(this._encodeSequencesFrame, "_encodeSequencesFrame");
            this._encodeSequencesFrame.Controls.Add(this._encodeSequencesGrid);
            this._encodeSequencesFrame.Name = "_encodeSequencesFrame";
            this._encodeSequencesFrame.TabStop = false;
            // 
            // _encodeSequencesGrid
            // 
            this._encodeSequencesGrid.AllowUserToDeleteRows = true;
            this._encodeSequencesGrid.ButtonAdd = true;
            this._encodeSequencesGrid.ButtonDelete = true;
            this._encodeSequencesGrid.ButtonRepeat = false;
            resources.ApplyResources(this._encodeSequencesGrid, "_encodeSequencesGrid");
            this._encodeSequencesGrid.Fields = "|DSDBM_T99_ENCODE_LABEL|0|Text|0|1||0|0\r\n|DSDBM_T99_ENCODE_TONE_TYPE|0|Combo|0|1||0|0\r\n" +
    "|DSDBM_T99_ENCODE_FIRST_TONE|0|Combo|0|1||0|0\r\n|DSDBM_T99_ENCODE_SECOND_TONE|0|Combo|0|1||0|0";
            this._encodeSequencesGrid.ID = "T99EncodeSequences";
            this._encodeSequencesGrid.Name = "_encodeSequencesGrid";
            // 
            // _encodeGeneralFrame
            // 
            this._encodeGeneralFrame.Controls.Add(this.DSDBM_NETWORK_AUDIBLE_SIDETONES);
            this._encodeGeneralFrame.Controls.Add(this.DSDBM_T99_ENCODE_LEAD_OUT_DELAY);
            this._encodeGeneralFrame.Controls.Add(this.DSDBM_T99_ENCODE_LEAD_IN_DELAY);
            this._encodeGeneralFrame.Controls.Add(this.DSDBM_T99_ENCODE_GAP_DURATION);
            this._encodeGeneralFrame.Controls.Add(this.DSDBM_T99_ENCODE_SINGLE_TONE_DURATION);
            this._encodeGeneralFrame.Controls.Add(this.DSDBM_T99_ENCODE_SECOND_TONE_DURATION);
            this._encodeGeneralFrame.Controls.Add(this.DSDBM_T99_ENCODE_FIRST_TONE_DURATION);
            resources.ApplyResources(this._encodeGeneralFrame, "_encodeGeneralFrame");
            this._encodeGeneralFrame.Name = "_encodeGeneralFrame";
            this._encodeGeneralFrame.TabStop = false;
            // 
            // DSDBM_NETWORK_AUDIBLE_SIDETONES
            // 
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.AllowDrop = true;
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_NETWORK_AUDIBLE_SIDETONES, "DSDBM_NETWORK_AUDIBLE_SIDETONES");
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.ID = "DSDBM_NETWORK_AUDIBLE_SIDETONES";
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.LabelWidthFactor = 0.6D;
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.Name = "DSDBM_NETWORK_AUDIBLE_SIDETONES";
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.NavigatorStream = ((short)(1));
            this.DSDBM_NETWORK_AUDIBLE_SIDETONES.Value = 0;
            // 
            // DSDBM_T99_ENCODE_LEAD_OUT_DELAY
            // 
            this.DSDBM_T99_ENCODE_LEAD_OUT_DELAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_T99_ENCODE_LEAD_OUT_DELAY, "DSDBM_T99_ENCODE_LEAD_OUT_DELAY");
            this.DSDBM_T99_ENCODE_LEAD_OUT_DELAY.ID = "DSDBM_T99_ENCODE_LEAD_OUT_DELAY";
            this.DSDBM_T99_ENCODE_LEAD_OUT_DELAY.LabelWidthFactor = 0.6D;
            this.DSDBM_T99_ENCODE_LEAD_OUT_DELAY.Name = "DSDBM_T99_ENCODE_LEAD_OUT_DELAY";
            this.DSDBM_T99_ENCODE_LEAD_OUT_DELAY.NavigatorStream = ((short)(1));
            this.DSDBM_T99_ENCODE_LEAD_OUT_DELAY.ReadOnly = false;
            // 
            // DSDBM_T99_ENCODE_LEAD_IN_DELAY
            // 
            this.DSDBM_T99_ENCODE_LEAD_IN_DELAY.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_T99_ENCODE_LEAD_IN_DELAY, "DSDBM_T99_ENCODE_LEAD_IN_DELAY");
            this.DSDBM_T99_ENCODE_LEAD_IN_DELAY.ID = "DSDBM_T99_ENCODE_LEAD_IN_DELAY";
            this.DSDBM_T99_ENCODE_LEAD_IN_DELAY.LabelWidthFactor = 0.6D;
            this.DSDBM_T99_ENCODE_LEAD_IN_DELAY.Name = "DSDBM_T99_ENCODE_LEAD_IN_DELAY";
            this.DSDBM_T99_ENCODE_LEAD_IN_DELAY.NavigatorStream = ((short)(1));
            this.DSDBM_T99_ENCODE_LEAD_IN_DELAY.ReadOnly = false;
            // 
            // DSDBM_T99_ENCODE_GAP_DURATION
            // 
            this.DSDBM_T99_ENCODE_GAP_DURATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_T99_ENCODE_GAP_DURATION, "DSDBM_T99_ENCODE_GAP_DURATION");
            this.DSDBM_T99_ENCODE_GAP_DURATION.ID = "DSDBM_T99_ENCODE_GAP_DURATION";
            this.DSDBM_T99_ENCODE_GAP_DURATION.LabelWidthFactor = 0.6D;
            this.DSDBM_T99_ENCODE_GAP_DURATION.Name = "DSDBM_T99_ENCODE_GAP_DURATION";
            this.DSDBM_T99_ENCODE_GAP_DURATION.NavigatorStream = ((short)(1));
            this.DSDBM_T99_ENCODE_GAP_DURATION.ReadOnly = false;
            // 
            // DSDBM_T99_ENCODE_SINGLE_TONE_DURATION
            // 
            this.DSDBM_T99_ENCODE_SINGLE_TONE_DURATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_T99_ENCODE_SINGLE_TONE_DURATION, "DSDBM_T99_ENCODE_SINGLE_TONE_DURATION");
            this.DSDBM_T99_ENCODE_SINGLE_TONE_DURATION.ID = "DSDBM_T99_ENCODE_SINGLE_TONE_DURATION";
            this.DSDBM_T99_ENCODE_SINGLE_TONE_DURATION.LabelWidthFactor = 0.6D;
            this.DSDBM_T99_ENCODE_SINGLE_TONE_DURATION.Name = "DSDBM_T99_ENCODE_SINGLE_TONE_DURATION";
            this.DSDBM_T99_ENCODE_SINGLE_TONE_DURATION.NavigatorStream = ((short)(1));
            this.DSDBM_T99_ENCODE_SINGLE_TONE_DURATION.ReadOnly = false;
            // 
            // DSDBM_T99_ENCODE_SECOND_TONE_DURATION
            // 
            this.DSDBM_T99_ENCODE_SECOND_TONE_DURATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_T99_ENCODE_SECOND_TONE_DURATION, "DSDBM_T99_ENCODE_SECOND_TONE_DURATION");
            this.DSDBM_T99_ENCODE_SECOND_TONE_DURATION.ID = "DSDBM_T99_ENCODE_SECOND_TONE_DURATION";
            this.DSDBM_T99_ENCODE_SECOND_TONE_DURATION.LabelWidthFactor = 0.6D;
            this.DSDBM_T99_ENCODE_SECOND_TONE_DURATION.Name = "DSDBM_T99_ENCODE_SECOND_TONE_DURATION";
            this.DSDBM_T99_ENCODE_SECOND_TONE_DURATION.NavigatorStream = ((short)(1));
            this.DSDBM_T99_ENCODE_SECOND_TONE_DURATION.ReadOnly = false;
            // 
            // DSDBM_T99_ENCODE_FIRST_TONE_DURATION
            // 
            this.DSDBM_T99_ENCODE_FIRST_TONE_DURATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_T99_ENCODE_FIRST_TONE_DURATION, "DSDBM_T99_ENCODE_FIRST_TONE_DURATION");
            this.DSDBM_T99_ENCODE_FIRST_TONE_DURATION.ID = "DSDBM_T99_ENCODE_FIRST_TONE_DURATION";
            this.DSDBM_T99_ENCODE_FIRST_TONE_DURATION.LabelWidthFactor = 0.6D;
            this.DSDBM_T99_ENCODE_FIRST_TONE_DURATION.Name = "DSDBM_T99_ENCODE_FIRST_TONE_DURATION";
            this.DSDBM_T99_ENCODE_FIRST_TONE_DURATION.NavigatorStream = ((short)(1));
            this.DSDBM_T99_ENCODE_FIRST_TONE_DURATION.ReadOnly = false;
            // 
            // usrctlP25Paging
            // 
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this._networkNavigator);
            this.Name = "usrctlP25Paging";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._networkNavigator, 0);
            this.Controls.SetChildIndex(this.TabControl1, 0);
            this.TabControl1.ResumeLayout(false);
            this._decodeTab.ResumeLayout(false);
            this.TabControl2.ResumeLayout(false);
            this.TabPage6.ResumeLayout(false);
            this._decodeDef1.ResumeLayout(false);
            this._toneSet1.ResumeLayout(false);
            this.fldFrame4.ResumeLayout(false);
            this.fldFrame8.ResumeLayout(false);
            this.fldFrame9.ResumeLayout(false);
            this.fldFrame10.ResumeLayout(false);
            this.TabPage7.ResumeLayout(false);
            this._decodeDef2.ResumeLayout(false);
            this._toneSet2.ResumeLayout(false);
            this.fldFrame23.ResumeLayout(false);
            this.fldFrame24.ResumeLayout(false);
            this.fldFrame25.ResumeLayout(false);
            this.fldFrame26.ResumeLayout(false);
            this.TabPage8.ResumeLayout(false);
            this._decodeDef3.ResumeLayout(false);
            this._toneSet3.ResumeLayout(false);
            this.fldFrame33.ResumeLayout(false);
            this.fldFrame34.ResumeLayout(false);
            this.fldFrame35.ResumeLayout(false);
            this.fldFrame36.ResumeLayout(false);
            this.TabPage9.ResumeLayout(false);
            this._decodeDef4.ResumeLayout(false);
            this._toneSet4.ResumeLayout(false);
            this.fldFrame43.ResumeLayout(false);
            this.fldFrame44.ResumeLayout(false);
            this.fldFrame45.ResumeLayout(false);
            this.fldFrame46.ResumeLayout(false);
            this._decodeToneDurationsFrame.ResumeLayout(false);
            this.fldFrame20.ResumeLayout(false);
            this.fldFrame19.ResumeLayout(false);
            this.fldFrame18.ResumeLayout(false);
            this.fldFrame17.ResumeLayout(false);
            this._encodeTab.ResumeLayout(false);
            this._encodeSequencesFrame.ResumeLayout(false);
            this._encodeGeneralFrame.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
