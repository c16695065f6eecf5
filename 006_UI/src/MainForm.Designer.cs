namespace UI {
	partial class MainForm : System.Windows.Forms.Form {

		//NOTE: The following procedure is required by the Windows Form Designer.
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UI.MainForm));
            this.SplitContainerInner = new System.Windows.Forms.SplitContainer();
            this._buttonReset = new System.Windows.Forms.Button();
            this._buttonRevert = new System.Windows.Forms.Button();
            this._buttonValidate = new System.Windows.Forms.Button();
            this.Frame1 = new System.Windows.Forms.GroupBox();
            this.SplitContainerOuter = new System.Windows.Forms.SplitContainer();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabTreeFilterName = new System.Windows.Forms.Label();
            this.tabTreeFilter = new System.Windows.Forms.TabControl();
            this.tabTreeFilter_TabPage1 = new System.Windows.Forms.TabPage();
            this.imlTabstrip = new System.Windows.Forms.ImageList(this.components);
            this.FormTree = new System.Windows.Forms.TreeView();
            this.imlTreeView2 = new System.Windows.Forms.ImageList(this.components);
            this.fraStandard = new System.Windows.Forms.GroupBox();
            this.tbrStandard = new System.Windows.Forms.ToolStrip();
            this.tbrStandard_ButtonNew = new System.Windows.Forms.ToolStripButton();
            this.tbrStandard_ButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.tbrStandard_ButtonSave = new System.Windows.Forms.ToolStripButton();
            this.tbrStandard_Button4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrStandard_ButtonPrint = new System.Windows.Forms.ToolStripButton();
            this.tbrStandard_Button6 = new System.Windows.Forms.ToolStripSeparator();
            this.tbrStandard_ButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.fraRadio = new System.Windows.Forms.GroupBox();
            this.tbrRadioOperations = new System.Windows.Forms.ToolStrip();
            this.buttonRadioRead = new System.Windows.Forms.ToolStripButton();
            this.buttonRadioInterrogate = new System.Windows.Forms.ToolStripButton();
            this.buttonRadioProgram = new System.Windows.Forms.ToolStripButton();
            this.Label1 = new System.Windows.Forms.Label();
            this.StatusBar1 = new System.Windows.Forms.StatusStrip();
            this.StatusBar_DbVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.ParametersVersionStatusPanel = new System.Windows.Forms.ToolStripStatusLabel();
            this.ComPortDropDown = new System.Windows.Forms.ToolStripDropDownButton();
            this.StatusBar_Range = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBar_Step = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBar_Unit = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBar_LastAction = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBar_LastOperatedSerialNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.fraTiers = new System.Windows.Forms.GroupBox();
            this.tbrTiers = new System.Windows.Forms.ToolStrip();
            this.Label3 = new System.Windows.Forms.Label();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNew = new System.Windows.Forms.ToolStripMenuItem();
            this.FN0 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRevertToSaved = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportFrom = new System.Windows.Forms.ToolStripMenuItem();
            this.tm8200ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tx9100ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tp9700ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FN3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAsWithPassword = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAsDBVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveAtLatest = new System.Windows.Forms.ToolStripMenuItem();
            this.FN1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.FN6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRecentFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemsRecent_001 = new System.Windows.Forms.ToolStripMenuItem();
            this.FN2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.EN1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuValidateForm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRevertForm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRadio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReadRadio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuProgramRadio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInterrogateRadio = new System.Windows.Forms.ToolStripMenuItem();
            this.RN5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuModel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemsModel_001 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemsTransfer_001 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUpgradeTool = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptionalFeatures = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuErrorLog = new System.Windows.Forms.ToolStripMenuItem();
            this.TN4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQuickRefCard = new System.Windows.Forms.ToolStripMenuItem();
            this.localLCHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.remoteLCHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDisplayConnectedTrunkingKeys = new System.Windows.Forms.ToolStripMenuItem();
            this.fleetProSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFleetConfiguration = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddSpreadsheet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRemoveSpreadsheet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGenerateDataFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfigureFleet = new System.Windows.Forms.ToolStripMenuItem();
            this.TN5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAutoAddTerminal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContents = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShowHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.HN1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerInner)).BeginInit();
            this.SplitContainerInner.Panel1.SuspendLayout();
            this.SplitContainerInner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerOuter)).BeginInit();
            this.SplitContainerOuter.Panel1.SuspendLayout();
            this.SplitContainerOuter.Panel2.SuspendLayout();
            this.SplitContainerOuter.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.tabTreeFilter.SuspendLayout();
            this.fraStandard.SuspendLayout();
            this.tbrStandard.SuspendLayout();
            this.fraRadio.SuspendLayout();
            this.tbrRadioOperations.SuspendLayout();
            this.StatusBar1.SuspendLayout();
            this.fraTiers.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // SplitContainerInner
            // 
            resources.ApplyResources(this.SplitContainerInner, "SplitContainerInner");
            this.SplitContainerInner.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContainerInner.Name = "SplitContainerInner";
            // 
            // SplitContainerInner.Panel1
            // 
            this.SplitContainerInner.Panel1.Controls.Add(this._buttonReset);
            this.SplitContainerInner.Panel1.Controls.Add(this._buttonRevert);
            this.SplitContainerInner.Panel1.Controls.Add(this._buttonValidate);
            this.SplitContainerInner.Panel1.Controls.Add(this.Frame1);
            resources.ApplyResources(this.SplitContainerInner.Panel1, "SplitContainerInner.Panel1");
            this.SplitContainerInner.Panel2Collapsed = true;
            // 
            // _buttonReset
            // 
            resources.ApplyResources(this._buttonReset, "_buttonReset");
            this._buttonReset.Image = global::UI.Properties.Resources.ResetField;
            this._buttonReset.Name = "_buttonReset";
            this._buttonReset.UseVisualStyleBackColor = true;
            this._buttonReset.Click += new System.EventHandler(this.ButtonReset_Click);
            // 
            // _buttonRevert
            // 
            resources.ApplyResources(this._buttonRevert, "_buttonRevert");
            this._buttonRevert.Image = global::UI.Properties.Resources.Revert;
            this._buttonRevert.Name = "_buttonRevert";
            this._buttonRevert.UseVisualStyleBackColor = true;
            this._buttonRevert.Click += new System.EventHandler(this.mnuRevertForm_Click);
            // 
            // _buttonValidate
            // 
            resources.ApplyResources(this._buttonValidate, "_buttonValidate");
            this._buttonValidate.Image = global::UI.Properties.Resources.Validate;
            this._buttonValidate.Name = "_buttonValidate";
            this._buttonValidate.UseVisualStyleBackColor = true;
            this._buttonValidate.Click += new System.EventHandler(this.mnuValidateForm_Click);
            //
            // Frame1
            // 
            this.Frame1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Frame1, "Frame1");
            this.Frame1.Name = "Frame1";
            this.Frame1.TabStop = false;
            // 
            // SplitContainerOuter
            // 
            resources.ApplyResources(this.SplitContainerOuter, "SplitContainerOuter");
            this.SplitContainerOuter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitContainerOuter.Name = "SplitContainerOuter";
            // 
            // SplitContainerOuter.Panel1
            // 
            this.SplitContainerOuter.Panel1.Controls.Add(this.pnlLeft);
            // 
            // SplitContainerOuter.Panel2
            // 
            this.SplitContainerOuter.Panel2.Controls.Add(this.SplitContainerInner);
            this.SplitContainerOuter.TabStop = false;
            // 
            // pnlLeft
            // 
            resources.ApplyResources(this.pnlLeft, "pnlLeft");
            this.pnlLeft.Controls.Add(this.TableLayoutPanel1);
            this.pnlLeft.Name = "pnlLeft";
            // 
            // TableLayoutPanel1
            // 
            resources.ApplyResources(this.TableLayoutPanel1, "TableLayoutPanel1");
            this.TableLayoutPanel1.Controls.Add(this.tabTreeFilterName, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this.tabTreeFilter, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.FormTree, 0, 2);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            // 
            // tabTreeFilterName
            // 
            resources.ApplyResources(this.tabTreeFilterName, "tabTreeFilterName");
            this.tabTreeFilterName.BackColor = System.Drawing.SystemColors.Window;
            this.tabTreeFilterName.Name = "tabTreeFilterName";
            this.tabTreeFilterName.Paint += new System.Windows.Forms.PaintEventHandler(this.tabTreeFilterName_Paint);
            // 
            // tabTreeFilter
            // 
            resources.ApplyResources(this.tabTreeFilter, "tabTreeFilter");
            this.tabTreeFilter.Controls.Add(this.tabTreeFilter_TabPage1);
            this.tabTreeFilter.HotTrack = true;
            this.tabTreeFilter.ImageList = this.imlTabstrip;
            this.tabTreeFilter.Name = "tabTreeFilter";
            this.tabTreeFilter.SelectedIndex = 0;
            this.tabTreeFilter.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabTreeFilter_Selected);
            this.tabTreeFilter.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabTreeFilter_Deselecting);
            // 
            // tabTreeFilter_TabPage1
            // 
            resources.ApplyResources(this.tabTreeFilter_TabPage1, "tabTreeFilter_TabPage1");
            this.tabTreeFilter_TabPage1.Name = "tabTreeFilter_TabPage1";
            // 
            // imlTabstrip
            // 
            this.imlTabstrip.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlTabstrip.ImageStream")));
            this.imlTabstrip.TransparentColor = System.Drawing.Color.Transparent;
            this.imlTabstrip.Images.SetKeyName(0, "conventional");
            this.imlTabstrip.Images.SetKeyName(1, "global");
            this.imlTabstrip.Images.SetKeyName(2, "trunked");
            this.imlTabstrip.Images.SetKeyName(3, "p25");
            // 
            // FormTree
            // 
            resources.ApplyResources(this.FormTree, "FormTree");
            this.FormTree.HideSelection = false;
            this.FormTree.HotTracking = true;
            this.FormTree.ImageList = this.imlTreeView2;
            this.FormTree.Name = "FormTree";
            this.FormTree.ShowLines = false;
            this.FormTree.ShowPlusMinus = false;
            this.FormTree.ShowRootLines = false;
            this.FormTree.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.FormTree_BeforeCollapse);
            this.FormTree.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.FormTree_BeforeSelect);
            this.FormTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.FormTree_AfterSelect);
            // 
            // imlTreeView2
            // 
            this.imlTreeView2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlTreeView2.ImageStream")));
            this.imlTreeView2.Tag = "";
            this.imlTreeView2.TransparentColor = System.Drawing.Color.Transparent;
            this.imlTreeView2.Images.SetKeyName(0, "Selected");
            this.imlTreeView2.Images.SetKeyName(1, "White");
            this.imlTreeView2.Images.SetKeyName(2, "Link2");
            this.imlTreeView2.Images.SetKeyName(3, "Link");
            // 
            // fraStandard
            // 
            this.fraStandard.BackColor = System.Drawing.SystemColors.Control;
            this.fraStandard.Controls.Add(this.tbrStandard);
            resources.ApplyResources(this.fraStandard, "fraStandard");
            this.fraStandard.Name = "fraStandard";
            this.fraStandard.TabStop = false;
            // 
            // tbrStandard
            // 
            this.tbrStandard.CanOverflow = false;
            resources.ApplyResources(this.tbrStandard, "tbrStandard");
            this.tbrStandard.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbrStandard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbrStandard_ButtonNew,
            this.tbrStandard_ButtonOpen,
            this.tbrStandard_ButtonSave,
            this.tbrStandard_Button4,
            this.tbrStandard_ButtonPrint,
            this.tbrStandard_Button6,
            this.tbrStandard_ButtonHelp});
            this.tbrStandard.Name = "tbrStandard";
            // 
            // tbrStandard_ButtonNew
            // 
            resources.ApplyResources(this.tbrStandard_ButtonNew, "tbrStandard_ButtonNew");
            this.tbrStandard_ButtonNew.Image = global::UI.Properties.Resources.NewFile;
            this.tbrStandard_ButtonNew.Name = "tbrStandard_ButtonNew";
            this.tbrStandard_ButtonNew.Tag = "New";
            this.tbrStandard_ButtonNew.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // tbrStandard_ButtonOpen
            // 
            resources.ApplyResources(this.tbrStandard_ButtonOpen, "tbrStandard_ButtonOpen");
            this.tbrStandard_ButtonOpen.Image = global::UI.Properties.Resources.Open;
            this.tbrStandard_ButtonOpen.Name = "tbrStandard_ButtonOpen";
            this.tbrStandard_ButtonOpen.Tag = "Open";
            this.tbrStandard_ButtonOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // tbrStandard_ButtonSave
            // 
            resources.ApplyResources(this.tbrStandard_ButtonSave, "tbrStandard_ButtonSave");
            this.tbrStandard_ButtonSave.Image = global::UI.Properties.Resources.Save;
            this.tbrStandard_ButtonSave.Name = "tbrStandard_ButtonSave";
            this.tbrStandard_ButtonSave.Tag = "Save";
            this.tbrStandard_ButtonSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // tbrStandard_Button4
            // 
            resources.ApplyResources(this.tbrStandard_Button4, "tbrStandard_Button4");
            this.tbrStandard_Button4.Name = "tbrStandard_Button4";
            this.tbrStandard_Button4.Tag = "Style=3;";
            // 
            // tbrStandard_ButtonPrint
            // 
            resources.ApplyResources(this.tbrStandard_ButtonPrint, "tbrStandard_ButtonPrint");
            this.tbrStandard_ButtonPrint.Image = global::UI.Properties.Resources.Print;
            this.tbrStandard_ButtonPrint.Name = "tbrStandard_ButtonPrint";
            this.tbrStandard_ButtonPrint.Tag = "Print";
            this.tbrStandard_ButtonPrint.Click += new System.EventHandler(this.mnuPrint_Click);
            // 
            // tbrStandard_Button6
            // 
            resources.ApplyResources(this.tbrStandard_Button6, "tbrStandard_Button6");
            this.tbrStandard_Button6.Name = "tbrStandard_Button6";
            this.tbrStandard_Button6.Tag = "Style=3;";
            // 
            // tbrStandard_ButtonHelp
            // 
            resources.ApplyResources(this.tbrStandard_ButtonHelp, "tbrStandard_ButtonHelp");
            this.tbrStandard_ButtonHelp.Image = global::UI.Properties.Resources.Help;
            this.tbrStandard_ButtonHelp.Name = "tbrStandard_ButtonHelp";
            this.tbrStandard_ButtonHelp.Tag = "Help";
            this.tbrStandard_ButtonHelp.Click += new System.EventHandler(this.mnuShowHelp_Click);
            // 
            // fraRadio
            // 
            resources.ApplyResources(this.fraRadio, "fraRadio");
            this.fraRadio.BackColor = System.Drawing.SystemColors.Control;
            this.fraRadio.Controls.Add(this.tbrRadioOperations);
            this.fraRadio.Controls.Add(this.Label1);
            this.fraRadio.Name = "fraRadio";
            this.fraRadio.TabStop = false;
            // 
            // tbrRadioOperations
            // 
            this.tbrRadioOperations.CanOverflow = false;
            resources.ApplyResources(this.tbrRadioOperations, "tbrRadioOperations");
            this.tbrRadioOperations.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbrRadioOperations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonRadioRead,
            this.buttonRadioInterrogate,
            this.buttonRadioProgram});
            this.tbrRadioOperations.Name = "tbrRadioOperations";
            // 
            // buttonRadioRead
            // 
            resources.ApplyResources(this.buttonRadioRead, "buttonRadioRead");
            this.buttonRadioRead.Image = global::UI.Properties.Resources.read;
            this.buttonRadioRead.Name = "buttonRadioRead";
            this.buttonRadioRead.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.buttonRadioRead.Tag = "Key=Read;";
            this.buttonRadioRead.Click += new System.EventHandler(this.mnuReadRadio_Click);
            // 
            // buttonRadioInterrogate
            // 
            resources.ApplyResources(this.buttonRadioInterrogate, "buttonRadioInterrogate");
            this.buttonRadioInterrogate.Image = global::UI.Properties.Resources.interrogate;
            this.buttonRadioInterrogate.Name = "buttonRadioInterrogate";
            this.buttonRadioInterrogate.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.buttonRadioInterrogate.Tag = "Key=Interrogate;";
            this.buttonRadioInterrogate.Click += new System.EventHandler(this.mnuInterrogateRadio_Click);
            // 
            // buttonRadioProgram
            // 
            resources.ApplyResources(this.buttonRadioProgram, "buttonRadioProgram");
            this.buttonRadioProgram.Image = global::UI.Properties.Resources.program;
            this.buttonRadioProgram.Name = "buttonRadioProgram";
            this.buttonRadioProgram.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.buttonRadioProgram.Tag = "Key=Program;";
            this.buttonRadioProgram.Click += new System.EventHandler(this.mnuProgramRadio_Click);
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // StatusBar1
            // 
			this.StatusBar1.BackColor = System.Drawing.SystemColors.Control;
            this.StatusBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusBar_DbVersion,
            this.ParametersVersionStatusPanel,
            this.ComPortDropDown,
            this.StatusBar_Range,
            this.StatusBar_Step,
            this.StatusBar_Unit,
            this.StatusBar_LastAction,
            this.StatusBar_LastOperatedSerialNumber});
            resources.ApplyResources(this.StatusBar1, "StatusBar1");
            this.StatusBar1.Name = "StatusBar1";
            this.StatusBar1.ShowItemToolTips = true;
            // 
            // StatusBar_DbVersion
            // 
            resources.ApplyResources(this.StatusBar_DbVersion, "StatusBar_DbVersion");
            this.StatusBar_DbVersion.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.StatusBar_DbVersion.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.StatusBar_DbVersion.DoubleClickEnabled = true;
            this.StatusBar_DbVersion.Name = "StatusBar_DbVersion";
            this.StatusBar_DbVersion.Tag = "";
            // 
            // ParametersVersionStatusPanel
            // 
            resources.ApplyResources(this.ParametersVersionStatusPanel, "ParametersVersionStatusPanel");
            this.ParametersVersionStatusPanel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.ParametersVersionStatusPanel.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.ParametersVersionStatusPanel.DoubleClickEnabled = true;
            this.ParametersVersionStatusPanel.Name = "ParametersVersionStatusPanel";
            this.ParametersVersionStatusPanel.Tag = "";
            // 
            // ComPortDropDown
            // 
            this.ComPortDropDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.ComPortDropDown, "ComPortDropDown");
            this.ComPortDropDown.Name = "ComPortDropDown";
            this.ComPortDropDown.DropDownOpening += new System.EventHandler(this.ComPortDropDown_DropDownOpening);
            this.ComPortDropDown.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.ComPortDropDown_DropDownItemClicked);
            // 
            // StatusBar_Range
            // 
            resources.ApplyResources(this.StatusBar_Range, "StatusBar_Range");
            this.StatusBar_Range.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusBar_Range.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.StatusBar_Range.DoubleClickEnabled = true;
            this.StatusBar_Range.Name = "StatusBar_Range";
            this.StatusBar_Range.Tag = "";
            // 
            // StatusBar_Step
            // 
            resources.ApplyResources(this.StatusBar_Step, "StatusBar_Step");
            this.StatusBar_Step.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusBar_Step.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.StatusBar_Step.DoubleClickEnabled = true;
            this.StatusBar_Step.Name = "StatusBar_Step";
            this.StatusBar_Step.Tag = "";
            // 
            // StatusBar_Unit
            // 
            resources.ApplyResources(this.StatusBar_Unit, "StatusBar_Unit");
            this.StatusBar_Unit.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusBar_Unit.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.StatusBar_Unit.DoubleClickEnabled = true;
            this.StatusBar_Unit.Name = "StatusBar_Unit";
            this.StatusBar_Unit.Tag = "";
            // 
            // StatusBar_LastAction
            // 
            this.StatusBar_LastAction.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusBar_LastAction.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.StatusBar_LastAction.DoubleClickEnabled = true;
            resources.ApplyResources(this.StatusBar_LastAction, "StatusBar_LastAction");
            this.StatusBar_LastAction.Name = "StatusBar_LastAction";
            this.StatusBar_LastAction.Tag = "";
            // 
            // StatusBar_LastOperatedSerialNumber
            // 
            this.StatusBar_LastOperatedSerialNumber.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.StatusBar_LastOperatedSerialNumber.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.StatusBar_LastOperatedSerialNumber.DoubleClickEnabled = true;
            resources.ApplyResources(this.StatusBar_LastOperatedSerialNumber, "StatusBar_LastOperatedSerialNumber");
            this.StatusBar_LastOperatedSerialNumber.Name = "StatusBar_LastOperatedSerialNumber";
            this.StatusBar_LastOperatedSerialNumber.Tag = "";
            this.StatusBar_LastOperatedSerialNumber.Click += new System.EventHandler(this.StatusBar_LastOperatedSerialNumber_Click);
            this.StatusBar_LastOperatedSerialNumber.MouseEnter += new System.EventHandler(this.StatusBar_LastOperatedSerialNumber_MouseEnter);
            this.StatusBar_LastOperatedSerialNumber.MouseLeave += new System.EventHandler(this.StatusBar_LastOperatedSerialNumber_MouseLeave);
            // 
            // fraTiers
            // 
            resources.ApplyResources(this.fraTiers, "fraTiers");
            this.fraTiers.BackColor = System.Drawing.SystemColors.Control;
            this.fraTiers.Controls.Add(this.tbrTiers);
            this.fraTiers.Controls.Add(this.Label3);
            this.fraTiers.Name = "fraTiers";
            this.fraTiers.TabStop = false;
            // 
            // tbrTiers
            // 
            resources.ApplyResources(this.tbrTiers, "tbrTiers");
            this.tbrTiers.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tbrTiers.Name = "tbrTiers";
            this.tbrTiers.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbrTiers_ItemClicked);
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            // 
            // MenuStrip1
            // 
            resources.ApplyResources(this.MenuStrip1, "MenuStrip1");
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuEdit,
            this.mnuRadio,
            this.mnuTools,
            this.mnuHelp});
            this.MenuStrip1.Name = "MenuStrip1";
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNew,
            this.FN0,
            this.mnuOpen,
            this.mnuRevertToSaved,
            this.mnuImportFrom,
            this.FN3,
            this.mnuSave,
            this.mnuSaveAs,
            this.mnuSaveAsWithPassword,
            this.mnuSaveAsDBVersion,
            this.mnuSaveAtLatest,
            this.FN1,
            this.mnuPrint,
            this.FN6,
            this.mnuRecentFiles,
            this.FN2,
            this.mnuExit});
            this.mnuFile.Name = "mnuFile";
            resources.ApplyResources(this.mnuFile, "mnuFile");
            // 
            // mnuNew
            // 
            resources.ApplyResources(this.mnuNew, "mnuNew");
            this.mnuNew.Image = global::UI.Properties.Resources.NewFile;
            this.mnuNew.Name = "mnuNew";
            this.mnuNew.Click += new System.EventHandler(this.mnuNew_Click);
            // 
            // FN0
            // 
            this.FN0.Name = "FN0";
            resources.ApplyResources(this.FN0, "FN0");
            // 
            // mnuOpen
            // 
            resources.ApplyResources(this.mnuOpen, "mnuOpen");
            this.mnuOpen.Image = global::UI.Properties.Resources.Open;
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // mnuRevertToSaved
            // 
            resources.ApplyResources(this.mnuRevertToSaved, "mnuRevertToSaved");
            this.mnuRevertToSaved.Name = "mnuRevertToSaved";
            this.mnuRevertToSaved.Click += new System.EventHandler(this.mnuRevertToSaved_Click);
            // 
            // mnuImportFrom
            // 
            this.mnuImportFrom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tm8200ToolStripMenuItem,
            this.tx9100ToolStripMenuItem,
            this.tp9700ToolStripMenuItem});
            this.mnuImportFrom.Name = "mnuImportFrom";
            resources.ApplyResources(this.mnuImportFrom, "mnuImportFrom");
            this.mnuImportFrom.MouseHover += new System.EventHandler(this.mnuImportFrom_MouseHover);
            // 
            // tm8200ToolStripMenuItem
            // 
            this.tm8200ToolStripMenuItem.Name = "tm8200ToolStripMenuItem";
            resources.ApplyResources(this.tm8200ToolStripMenuItem, "tm8200ToolStripMenuItem");
            this.tm8200ToolStripMenuItem.Click += new System.EventHandler(this.tm8200ToolStripMenuItem_Click);
            // 
            // tx9100ToolStripMenuItem
            // 
            this.tx9100ToolStripMenuItem.Name = "tx9100ToolStripMenuItem";
            resources.ApplyResources(this.tx9100ToolStripMenuItem, "tx9100ToolStripMenuItem");
            this.tx9100ToolStripMenuItem.Click += new System.EventHandler(this.tx9100ToolStripMenuItem_Click);
            // 
            // tp9700ToolStripMenuItem
            // 
            this.tp9700ToolStripMenuItem.Name = "tP9700ToolStripMenuItem";
            resources.ApplyResources(this.tp9700ToolStripMenuItem, "tP9700ToolStripMenuItem");
            this.tp9700ToolStripMenuItem.Click += new System.EventHandler(this.tP9700ToolStripMenuItem_Click);
            // 
            // FN3
            // 
            this.FN3.Name = "FN3";
            resources.ApplyResources(this.FN3, "FN3");
            // 
            // mnuSave
            // 
            resources.ApplyResources(this.mnuSave, "mnuSave");
            this.mnuSave.Image = global::UI.Properties.Resources.Save;
            this.mnuSave.Name = "mnuSave";
            this.mnuSave.Click += new System.EventHandler(this.mnuSave_Click);
            // 
            // mnuSaveAs
            // 
            resources.ApplyResources(this.mnuSaveAs, "mnuSaveAs");
            this.mnuSaveAs.Name = "mnuSaveAs";
            this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
            // 
            // mnuSaveAsWithPassword
            // 
            resources.ApplyResources(this.mnuSaveAsWithPassword, "mnuSaveAsWithPassword");
            this.mnuSaveAsWithPassword.Name = "mnuSaveAsWithPassword";
            this.mnuSaveAsWithPassword.Click += new System.EventHandler(this.mnuSaveAsWithPassword_Click);
            // 
            // mnuSaveAsDBVersion
            // 
            resources.ApplyResources(this.mnuSaveAsDBVersion, "mnuSaveAsDBVersion");
            this.mnuSaveAsDBVersion.Name = "mnuSaveAsDBVersion";
            this.mnuSaveAsDBVersion.Click += new System.EventHandler(this.mnuSaveAsDBVersion_Click);
            // 
            // mnuSaveAtLatest
            // 
            resources.ApplyResources(this.mnuSaveAtLatest, "mnuSaveAtLatest");
            this.mnuSaveAtLatest.Name = "mnuSaveAtLatest";
            this.mnuSaveAtLatest.Click += new System.EventHandler(this.mnuSaveAtLatest_Click);
            // 
            // FN1
            // 
            this.FN1.Name = "FN1";
            resources.ApplyResources(this.FN1, "FN1");
            // 
            // mnuPrint
            // 
            resources.ApplyResources(this.mnuPrint, "mnuPrint");
            this.mnuPrint.Image = global::UI.Properties.Resources.Print;
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Click += new System.EventHandler(this.mnuPrint_Click);
            // 
            // FN6
            // 
            this.FN6.Name = "FN6";
            resources.ApplyResources(this.FN6, "FN6");
            // 
            // mnuRecentFiles
            // 
            this.mnuRecentFiles.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemsRecent_001});
            resources.ApplyResources(this.mnuRecentFiles, "mnuRecentFiles");
            this.mnuRecentFiles.Name = "mnuRecentFiles";
            // 
            // mnuItemsRecent_001
            // 
            resources.ApplyResources(this.mnuItemsRecent_001, "mnuItemsRecent_001");
            this.mnuItemsRecent_001.Name = "mnuItemsRecent_001";
            // 
            // FN2
            // 
            this.FN2.Name = "FN2";
            resources.ApplyResources(this.FN2, "FN2");
            // 
            // mnuExit
            // 
            resources.ApplyResources(this.mnuExit, "mnuExit");
            this.mnuExit.Image = global::UI.Properties.Resources.ExitApp;
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuEdit
            // 
            this.mnuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUndo,
            this.mnuCut,
            this.mnuCopy,
            this.mnuCopyAll,
            this.mnuPaste,
            this.mnuSelectAll,
            this.EN1,
            this.mnuValidateForm,
            this.mnuRevertForm});
            this.mnuEdit.Name = "mnuEdit";
            resources.ApplyResources(this.mnuEdit, "mnuEdit");
            this.mnuEdit.DropDownOpening += new System.EventHandler(this.mnuEdit_Click);
            // 
            // mnuUndo
            // 
            resources.ApplyResources(this.mnuUndo, "mnuUndo");
            this.mnuUndo.Image = global::UI.Properties.Resources.Undo;
            this.mnuUndo.Name = "mnuUndo";
            this.mnuUndo.Click += new System.EventHandler(this.mnuUndo_Click);
            // 
            // mnuCut
            // 
            resources.ApplyResources(this.mnuCut, "mnuCut");
            this.mnuCut.Image = global::UI.Properties.Resources.Cut;
            this.mnuCut.Name = "mnuCut";
            this.mnuCut.Click += new System.EventHandler(this.mnuCut_Click);
            // 
            // mnuCopy
            // 
            resources.ApplyResources(this.mnuCopy, "mnuCopy");
            this.mnuCopy.Image = global::UI.Properties.Resources.Copy;
            this.mnuCopy.Name = "mnuCopy";
            this.mnuCopy.Click += new System.EventHandler(this.mnuCopy_Click);
            // 
            // mnuCopyAll
            // 
            resources.ApplyResources(this.mnuCopyAll, "mnuCopyAll");
            this.mnuCopyAll.Image = global::UI.Properties.Resources.Copy;
            this.mnuCopyAll.Name = "mnuCopyAll";
            this.mnuCopyAll.Click += new System.EventHandler(this.mnuCopyAll_Click);
            // 
            // mnuPaste
            // 
            resources.ApplyResources(this.mnuPaste, "mnuPaste");
            this.mnuPaste.Image = global::UI.Properties.Resources.Paste;
            this.mnuPaste.Name = "mnuPaste";
            this.mnuPaste.Click += new System.EventHandler(this.mnuPaste_Click);
            // 
            // mnuSelectAll
            // 
            resources.ApplyResources(this.mnuSelectAll, "mnuSelectAll");
            this.mnuSelectAll.Image = global::UI.Properties.Resources.SelectAll;
            this.mnuSelectAll.Name = "mnuSelectAll";
            this.mnuSelectAll.Click += new System.EventHandler(this.mnuSelectAll_Click);
            // 
            // EN1
            // 
            this.EN1.Name = "EN1";
            resources.ApplyResources(this.EN1, "EN1");
            // 
            // mnuValidateForm
            // 
            resources.ApplyResources(this.mnuValidateForm, "mnuValidateForm");
            this.mnuValidateForm.Image = global::UI.Properties.Resources.Validate;
            this.mnuValidateForm.Name = "mnuValidateForm";
            this.mnuValidateForm.Click += new System.EventHandler(this.mnuValidateForm_Click);
            // 
            // mnuRevertForm
            // 
            resources.ApplyResources(this.mnuRevertForm, "mnuRevertForm");
            this.mnuRevertForm.Image = global::UI.Properties.Resources.Revert;
            this.mnuRevertForm.Name = "mnuRevertForm";
            this.mnuRevertForm.Click += new System.EventHandler(this.mnuRevertForm_Click);
            // 
            // mnuRadio
            // 
            this.mnuRadio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReadRadio,
            this.mnuProgramRadio,
            this.mnuInterrogateRadio,
            this.RN5,
            this.mnuModel,
            this.mnuTransfer});
            this.mnuRadio.Name = "mnuRadio";
            resources.ApplyResources(this.mnuRadio, "mnuRadio");
            // 
            // mnuReadRadio
            // 
            resources.ApplyResources(this.mnuReadRadio, "mnuReadRadio");
            this.mnuReadRadio.Image = global::UI.Properties.Resources.read;
            this.mnuReadRadio.Name = "mnuReadRadio";
            this.mnuReadRadio.Click += new System.EventHandler(this.mnuReadRadio_Click);
            // 
            // mnuProgramRadio
            // 
            resources.ApplyResources(this.mnuProgramRadio, "mnuProgramRadio");
            this.mnuProgramRadio.Image = global::UI.Properties.Resources.program;
            this.mnuProgramRadio.Name = "mnuProgramRadio";
            this.mnuProgramRadio.Click += new System.EventHandler(this.mnuProgramRadio_Click);
            // 
            // mnuInterrogateRadio
            // 
            resources.ApplyResources(this.mnuInterrogateRadio, "mnuInterrogateRadio");
            this.mnuInterrogateRadio.Image = global::UI.Properties.Resources.interrogate;
            this.mnuInterrogateRadio.Name = "mnuInterrogateRadio";
            this.mnuInterrogateRadio.Click += new System.EventHandler(this.mnuInterrogateRadio_Click);
            // 
            // RN5
            // 
            this.RN5.Name = "RN5";
            resources.ApplyResources(this.RN5, "RN5");
            // 
            // mnuModel
            // 
            this.mnuModel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemsModel_001});
            resources.ApplyResources(this.mnuModel, "mnuModel");
            this.mnuModel.Name = "mnuModel";
            // 
            // mnuItemsModel_001
            // 
            resources.ApplyResources(this.mnuItemsModel_001, "mnuItemsModel_001");
            this.mnuItemsModel_001.Name = "mnuItemsModel_001";
            // 
            // mnuTransfer
            // 
            this.mnuTransfer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemsTransfer_001});
            resources.ApplyResources(this.mnuTransfer, "mnuTransfer");
            this.mnuTransfer.Name = "mnuTransfer";
            // 
            // mnuItemsTransfer_001
            // 
            resources.ApplyResources(this.mnuItemsTransfer_001, "mnuItemsTransfer_001");
            this.mnuItemsTransfer_001.Name = "mnuItemsTransfer_001";
            // 
            // mnuTools
            // 
            this.mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUpgradeTool,
            this.mnuOptionalFeatures,
            this.mnuErrorLog,
            this.TN4,
            this.mnuOptions,
            this.mnuDatabase,
            this.mnuQuickRefCard,
            this.mnuDisplayConnectedTrunkingKeys,
            this.fleetProSeparator,
            this.mnuFleetConfiguration});
            this.mnuTools.Name = "mnuTools";
            resources.ApplyResources(this.mnuTools, "mnuTools");
            this.mnuTools.DropDownOpening += new System.EventHandler(this.mnuTools_Click);
            // 
            // mnuUpgradeTool
            // 
            resources.ApplyResources(this.mnuUpgradeTool, "mnuUpgradeTool");
            this.mnuUpgradeTool.Name = "mnuUpgradeTool";
            this.mnuUpgradeTool.Click += new System.EventHandler(this.mnuUpgradeTool_Click);
            // 
            // mnuOptionalFeatures
            // 
            resources.ApplyResources(this.mnuOptionalFeatures, "mnuOptionalFeatures");
            this.mnuOptionalFeatures.Name = "mnuOptionalFeatures";
            this.mnuOptionalFeatures.Click += new System.EventHandler(this.mnuOptionalFeatures_Click);
            // 
            // mnuErrorLog
            // 
            resources.ApplyResources(this.mnuErrorLog, "mnuErrorLog");
            this.mnuErrorLog.Name = "mnuErrorLog";
            this.mnuErrorLog.Click += new System.EventHandler(this.RadioErrorLog_Click);
            // 
            // TN4
            // 
            this.TN4.Name = "TN4";
            resources.ApplyResources(this.TN4, "TN4");
            // 
            // mnuOptions
            // 
            resources.ApplyResources(this.mnuOptions, "mnuOptions");
            this.mnuOptions.Image = global::UI.Properties.Resources.Settings;
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Click += new System.EventHandler(this.mnuOptions_Click);
            // 
            // mnuDatabase
            // 
            resources.ApplyResources(this.mnuDatabase, "mnuDatabase");
            this.mnuDatabase.Name = "mnuDatabase";
            this.mnuDatabase.Click += new System.EventHandler(this.mnuDatabase_Click);
            // 
            // mnuQuickRefCard
            // 
            this.mnuQuickRefCard.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.localLCHToolStripMenuItem,
            this.remoteLCHToolStripMenuItem});
            resources.ApplyResources(this.mnuQuickRefCard, "mnuQuickRefCard");
            this.mnuQuickRefCard.Name = "mnuQuickRefCard";
            // 
            // localLCHToolStripMenuItem
            // 
            this.localLCHToolStripMenuItem.Name = "localLCHToolStripMenuItem";
            resources.ApplyResources(this.localLCHToolStripMenuItem, "localLCHToolStripMenuItem");
            // 
            // remoteLCHToolStripMenuItem
            // 
            this.remoteLCHToolStripMenuItem.Name = "remoteLCHToolStripMenuItem";
            resources.ApplyResources(this.remoteLCHToolStripMenuItem, "remoteLCHToolStripMenuItem");
            // 
            // mnuDisplayConnectedTrunkingKeys
            // 
            resources.ApplyResources(this.mnuDisplayConnectedTrunkingKeys, "mnuDisplayConnectedTrunkingKeys");
            this.mnuDisplayConnectedTrunkingKeys.Name = "mnuDisplayConnectedTrunkingKeys";
            this.mnuDisplayConnectedTrunkingKeys.Click += new System.EventHandler(this.mnuDisplayConnectedTrunkingKeys_Click);
            // 
            // fleetProSeparator
            // 
            this.fleetProSeparator.Name = "fleetProSeparator";
            resources.ApplyResources(this.fleetProSeparator, "fleetProSeparator");
            // 
            // mnuFleetConfiguration
            // 
            this.mnuFleetConfiguration.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddSpreadsheet,
            this.mnuRemoveSpreadsheet,
            this.mnuGenerateDataFiles,
            this.mnuConfigureFleet,
            this.TN5,
            this.mnuAutoAddTerminal});
            resources.ApplyResources(this.mnuFleetConfiguration, "mnuFleetConfiguration");
            this.mnuFleetConfiguration.Name = "mnuFleetConfiguration";
            // 
            // mnuAddSpreadsheet
            // 
            resources.ApplyResources(this.mnuAddSpreadsheet, "mnuAddSpreadsheet");
            this.mnuAddSpreadsheet.Name = "mnuAddSpreadsheet";
            this.mnuAddSpreadsheet.Click += new System.EventHandler(this.mnuAddSpreadsheet_Click);
            // 
            // mnuRemoveSpreadsheet
            // 
            resources.ApplyResources(this.mnuRemoveSpreadsheet, "mnuRemoveSpreadsheet");
            this.mnuRemoveSpreadsheet.Name = "mnuRemoveSpreadsheet";
            this.mnuRemoveSpreadsheet.Click += new System.EventHandler(this.mnuRemoveSpreadsheet_Click);
            // 
            // mnuGenerateDataFiles
            // 
            resources.ApplyResources(this.mnuGenerateDataFiles, "mnuGenerateDataFiles");
            this.mnuGenerateDataFiles.Name = "mnuGenerateDataFiles";
            this.mnuGenerateDataFiles.Click += new System.EventHandler(this.mnuGenerateDataFiles_Click);
            // 
            // mnuConfigureFleet
            // 
            this.mnuConfigureFleet.Name = "mnuConfigureFleet";
            resources.ApplyResources(this.mnuConfigureFleet, "mnuConfigureFleet");
            this.mnuConfigureFleet.Click += new System.EventHandler(this.mnuConfigureFleet_Click);
            // 
            // TN5
            // 
            this.TN5.Name = "TN5";
            resources.ApplyResources(this.TN5, "TN5");
            // 
            // mnuAutoAddTerminal
            // 
            resources.ApplyResources(this.mnuAutoAddTerminal, "mnuAutoAddTerminal");
            this.mnuAutoAddTerminal.Name = "mnuAutoAddTerminal";
            this.mnuAutoAddTerminal.Click += new System.EventHandler(this.mnuAutoAddTerminal_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuContents,
            this.mnuShowHelp,
            this.HN1,
            this.mnuAbout});
            this.mnuHelp.Name = "mnuHelp";
            resources.ApplyResources(this.mnuHelp, "mnuHelp");
            // 
            // mnuContents
            // 
            resources.ApplyResources(this.mnuContents, "mnuContents");
            this.mnuContents.Image = global::UI.Properties.Resources.Help;
            this.mnuContents.Name = "mnuContents";
            this.mnuContents.Click += new System.EventHandler(this.mnuContents_Click);
            // 
            // mnuShowHelp
            // 
            resources.ApplyResources(this.mnuShowHelp, "mnuShowHelp");
            this.mnuShowHelp.Name = "mnuShowHelp";
            this.mnuShowHelp.Click += new System.EventHandler(this.mnuShowHelp_Click);
            // 
            // HN1
            // 
            this.HN1.Name = "HN1";
            resources.ApplyResources(this.HN1, "HN1");
            // 
            // mnuAbout
            // 
            resources.ApplyResources(this.mnuAbout, "mnuAbout");
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.MenuStrip1);
            this.Controls.Add(this.fraStandard);
            this.Controls.Add(this.fraRadio);
            this.Controls.Add(this.fraTiers);
            this.Controls.Add(this.StatusBar1);
            this.Controls.Add(this.SplitContainerOuter);
            this.MainMenuStrip = this.MenuStrip1;
            this.Name = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_QueryUnload);
            this.Load += new System.EventHandler(this.Form_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form_DragEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyPress);
            this.SplitContainerInner.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerInner)).EndInit();
            this.SplitContainerInner.ResumeLayout(false);
            this.SplitContainerOuter.Panel1.ResumeLayout(false);
            this.SplitContainerOuter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SplitContainerOuter)).EndInit();
            this.SplitContainerOuter.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel1.PerformLayout();
            this.tabTreeFilter.ResumeLayout(false);
            this.fraStandard.ResumeLayout(false);
            this.fraStandard.PerformLayout();
            this.tbrStandard.ResumeLayout(false);
            this.tbrStandard.PerformLayout();
            this.fraRadio.ResumeLayout(false);
            this.fraRadio.PerformLayout();
            this.tbrRadioOperations.ResumeLayout(false);
            this.tbrRadioOperations.PerformLayout();
            this.StatusBar1.ResumeLayout(false);
            this.StatusBar1.PerformLayout();
            this.fraTiers.ResumeLayout(false);
            this.fraTiers.PerformLayout();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
