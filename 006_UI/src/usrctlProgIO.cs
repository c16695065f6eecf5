/*
 * Builds a three-tab control for programmable IO. The first tab is a Digital IO grid with a page
 * navigator and a ProgIOConfiguration panel, the second an Audio IO grid with a mode combo, and
 * the third a BCD event mapping grid with a front panel lockout checkbox. The navigator and the
 * configuration panel share navigator stream 1 and the DSDBM_CURRENT_PROG_IO_RECORD uiid for the
 * current record, and the navigator is bound to the Digital IO grid. Two Digital IO grid events
 * drive the configuration panel: a value change refilters its fields, and a row selection change
 * refilters them for the newly selected record.
 */
using System.Diagnostics.CodeAnalysis;

using System ;
using System.Windows.Forms ;
using System.ComponentModel ;

namespace UI

{
  #region Non-interface Class

  /// <summary>Class used to configure the Prog IO</summary>
	internal class usrctlProgIO: XPAUserControlBase
	{

    #region Form Controls

    /// <summary>Variable for control checking</summary>
		private IContainer components ;

    /// <summary>Tab Control for the 'Digital IO' tabs</summary>
		internal System.Windows.Forms.TabControl TabControl1;

    /// <summary>Tab Page for the 'Digital IO' tabs</summary>
    internal System.Windows.Forms.TabPage TabPage1;

    /// <summary>Grid for the 'Digital IO' tabs</summary>
    private fldGridField fldDigitalIO;

    /// <summary>Tab Page for the 'Audio IO' tabs</summary>
    internal System.Windows.Forms.TabPage TabPage2;

    /// <summary>Grid for the 'Audio IO' tabs</summary>
    private fldGridField grdAudioIO;

    /// <summary>Combo Box field for the 'Audio IO' tabs</summary>
    private fldComboField fldComboAudioIOMode;

    /// <summary>Tab Page for the 'BCD Event Mapping' tabs</summary>
    internal System.Windows.Forms.TabPage TabPage3;

    /// <summary>Frame for the 'BCD Event Mapping' tabs</summary>
    private fldFrame fldBCD;

    /// <summary>Grid control for the 'BCD Event Mapping' tabs</summary>
    private fldGridField fldGridField1;

    /// <summary>Configuration Control for 'Digital IO' tab</summary>
    private ProgIOConfiguration _progIOConfiguration;

    /// <summary>Navigator for 'Digital IO' tab</summary>
    private UI.fldPageNavigator _progIONavigator;

    /// <summary>Check box for the 'BCD Event Mapping' tab</summary>
    private fldCheckboxField fldFrontPanelChannelSelectionLockout;

    #endregion Form Controls

    #region Constructor

		/// <summary>Constructor</summary>
    public usrctlProgIO()
		{
      // This creates all the controls and attaches both Digital IO grid handlers, so the grid
      // events are live as soon as construction returns.
      InitializeComponent() ;
		}

    #endregion Constructor

    #region Methods
    #region Event Handlers

    #region DigitalIOField

    /// <summary>Handler for the value of one ofthe 'Digital IO' control changing</summary>
    /// <param name="sender"></param>
    /// <param name="e">Event arguments</param>
    private void fldDigitalIO_Change(object sender, System.EventArgs e)
    {
      // Uses the overload with no argument, so the panel refilters against its own current record
      // instead of a row taken from the event.
      _progIOConfiguration.FilterFields() ;
    }

    /// <summary>Handler for the selected row changing</summary>
    /// <param name="sender"></param>
    /// <param name="e">Event arguments</param>
    private void fldDigitalIO_SelectedRowChanged(object sender, RecordEventArgs e)
    {
      // Passes the record number carried by the event so the configuration panel follows the row
      // just selected in the grid.
      _progIOConfiguration.FilterFields( e.RecordNumber ) ;
    }

    #endregion DigitalIOField

    #endregion Event Handlers

    #region DisposeMethod

    /// <summary>Disposal method</summary>
    /// <param name="disposing"></param>
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose( bool disposing )
    {
      try
      {
        // The container is disposed only on an explicit dispose, not from a finalizer, and only if
        // it was assigned.
        if( disposing && this.components != null )
        {
          this.components.Dispose() ;
        }
      }
      finally
      {
        // Placed in finally so base disposal still runs if disposing the container throws.
        base.Dispose( disposing ) ;
      }
    }

    #endregion DisposeMethod

    #region WinFormsDesignerRegion

    /// <summary>Initializes the control</summary>
    [System.Diagnostics.DebuggerStepThrough()]
    [SuppressMessage("Microsoft.Performance","CA1811:AvoidUncalledPrivateCode")]
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( usrctlProgIO ) ) ;
      this.fldDigitalIO = new UI.fldGridField() ;
      this.grdAudioIO = new UI.fldGridField() ;
      this.fldComboAudioIOMode = new UI.fldComboField() ;
      this.fldBCD = new UI.fldFrame() ;
      this.fldGridField1 = new UI.fldGridField() ;
      this.fldFrontPanelChannelSelectionLockout = new UI.fldCheckboxField() ;
      this.TabControl1 = new System.Windows.Forms.TabControl() ;
      this.TabPage1 = new System.Windows.Forms.TabPage() ;
      this._progIOConfiguration = new UI.ProgIOConfiguration() ;
      this._progIONavigator = new UI.fldPageNavigator() ;
      this.TabPage2 = new System.Windows.Forms.TabPage() ;
      this.TabPage3 = new System.Windows.Forms.TabPage() ;
      this.fldBCD.SuspendLayout() ;
      this.TabControl1.SuspendLayout() ;
      this.TabPage1.SuspendLayout() ;
      this.TabPage2.SuspendLayout() ;
      this.TabPage3.SuspendLayout() ;
      this.SuspendLayout() ;
      // 
      // fldDigitalIO
      // 
      this.fldDigitalIO.AllowUserToDeleteRows = true ;
      resources.ApplyResources( this.fldDigitalIO, "fldDigitalIO" ) ;
      this.fldDigitalIO.BackColor = System.Drawing.SystemColors.Control ;
      this.fldDigitalIO.ButtonAdd = false ;
      this.fldDigitalIO.ButtonDelete = false ;
      this.fldDigitalIO.ButtonRepeat = false ;
      this.fldDigitalIO.Fields = resources.GetString( "fldDigitalIO.Fields" ) ;
      this.fldDigitalIO.ID = "grdDigitalIO" ;
      this.fldDigitalIO.Name = "fldDigitalIO" ;
      this.fldDigitalIO.Sortable = false ;
      this.fldDigitalIO.SelectedRowChanged += new System.EventHandler<RecordEventArgs>( this.fldDigitalIO_SelectedRowChanged ) ;
      this.fldDigitalIO.Change += new System.EventHandler<System.EventArgs>( this.fldDigitalIO_Change ) ;
      // 
      // grdAudioIO
      // 
      this.grdAudioIO.AllowUserToDeleteRows = false ;
      resources.ApplyResources( this.grdAudioIO, "grdAudioIO" ) ;
      this.grdAudioIO.BackColor = System.Drawing.SystemColors.Control ;
      this.grdAudioIO.ButtonAdd = false ;
      this.grdAudioIO.ButtonDelete = false ;
      this.grdAudioIO.ButtonRepeat = false ;
      this.grdAudioIO.Fields = resources.GetString( "grdAudioIO.Fields" ) ;
      this.grdAudioIO.ID = "AudioIO" ;
      this.grdAudioIO.Name = "grdAudioIO" ;
      this.grdAudioIO.Sortable = false ;
      // 
      // fldComboAudioIOMode
      // 
      this.fldComboAudioIOMode.AllowDrop = true ;
      this.fldComboAudioIOMode.BackColor = System.Drawing.SystemColors.Control ;
      resources.ApplyResources( this.fldComboAudioIOMode, "fldComboAudioIOMode" ) ;
      this.fldComboAudioIOMode.ID = "DSDBM_AUDIO_TAP_MODE" ;
      this.fldComboAudioIOMode.LabelWidthFactor = 0.5D ;
      this.fldComboAudioIOMode.Name = "fldComboAudioIOMode" ;
      // 
      // fldBCD
      // 
      resources.ApplyResources( this.fldBCD, "fldBCD" ) ;
      this.fldBCD.Controls.Add( this.fldGridField1 ) ;
      this.fldBCD.Controls.Add( this.fldFrontPanelChannelSelectionLockout ) ;
      this.fldBCD.Name = "fldBCD" ;
      this.fldBCD.TabStop = false ;
      // 
      // fldGridField1
      // 
      this.fldGridField1.AllowUserToDeleteRows = false ;
      resources.ApplyResources( this.fldGridField1, "fldGridField1" ) ;
      this.fldGridField1.BackColor = System.Drawing.SystemColors.Control ;
      this.fldGridField1.ButtonAdd = false ;
      this.fldGridField1.ButtonDelete = false ;
      this.fldGridField1.ButtonRepeat = false ;
      this.fldGridField1.Fields = "|DSDBM_BCD_INDEX|1000|Text|1|0\r\n|DSDBM_BCD_INDEX_TYPE|1500|Combo|0|0\r\n|DSDBM_BCD_ZONE|" +
          "1500|ID Tracker|0|0\r\n|DSDBM_BCD_CHANNEL|1500|ID Tracker|0|0\r\n|DSDBM_BCD_STATUS" +
          "|1500|ID Tracker|0|0" ;
      this.fldGridField1.ID = "BcdEvents" ;
      this.fldGridField1.Name = "fldGridField1" ;
      this.fldGridField1.Sortable = false ;
      // 
      // fldFrontPanelChannelSelectionLockout
      // 
      this.fldFrontPanelChannelSelectionLockout.AllowDrop = true ;
      this.fldFrontPanelChannelSelectionLockout.BackColor = System.Drawing.SystemColors.Control ;
      resources.ApplyResources( this.fldFrontPanelChannelSelectionLockout, "fldFrontPanelChannelSelectionLockout" ) ;
      this.fldFrontPanelChannelSelectionLockout.ID = "FrontPanelChannelSelectionLockout" ;
      this.fldFrontPanelChannelSelectionLockout.LabelWidthFactor = 0.7D ;
      this.fldFrontPanelChannelSelectionLockout.Name = "fldFrontPanelChannelSelectionLockout" ;
      this.fldFrontPanelChannelSelectionLockout.Value = 0 ;
      // 
      // TabControl1
      // 
      resources.ApplyResources( this.TabControl1, "TabControl1" ) ;
      this.TabControl1.Controls.Add( this.TabPage1 ) ;
      this.TabControl1.Controls.Add( this.TabPage2 ) ;
      this.TabControl1.Controls.Add( this.TabPage3 ) ;
      this.TabControl1.Name = "TabControl1" ;
      this.TabControl1.SelectedIndex = 0 ;
      // 
      // TabPage1
      // 
      this.TabPage1.BackColor = System.Drawing.SystemColors.Control ;
      this.TabPage1.Controls.Add( this._progIOConfiguration ) ;
      this.TabPage1.Controls.Add( this.fldDigitalIO ) ;
      this.TabPage1.Controls.Add( this._progIONavigator ) ;
      resources.ApplyResources( this.TabPage1, "TabPage1" ) ;
      this.TabPage1.Name = "TabPage1" ;
      resources.ApplyResources( this._progIOConfiguration, "_progIOConfiguration" ) ;
      this._progIOConfiguration.Name = "_progIOConfiguration" ;
      this._progIOConfiguration.NavigatorPositionUiid = "DSDBM_CURRENT_PROG_IO_RECORD" ;
      this._progIOConfiguration.NavigatorStream = 1 ;
      this._progIONavigator.ButtonAdd = false ;
      this._progIONavigator.ButtonDelete = true ;
      this._progIONavigator.ButtonRepeat = false ;
      this._progIONavigator.Cursor = System.Windows.Forms.Cursors.Default ;
      this._progIONavigator.GridControl = this.fldDigitalIO ;
      this._progIONavigator.GridID = "grdDigitalIO" ;
      this._progIONavigator.GuideUIID = "DigitalIOPin" ;
      resources.ApplyResources( this._progIONavigator, "_progIONavigator" ) ;
      this._progIONavigator.Name = "_progIONavigator" ;
      this._progIONavigator.NavigatorStream = 1 ;
      this._progIONavigator.PositionStorageUIID = "DSDBM_CURRENT_PROG_IO_RECORD" ;
      // 
      // TabPage2
      // 
      this.TabPage2.BackColor = System.Drawing.SystemColors.Control ;
      this.TabPage2.Controls.Add( this.grdAudioIO ) ;
      this.TabPage2.Controls.Add( this.fldComboAudioIOMode ) ;
      resources.ApplyResources( this.TabPage2, "TabPage2" ) ;
      this.TabPage2.Name = "TabPage2" ;
      // 
      // TabPage3
      // 
      this.TabPage3.BackColor = System.Drawing.SystemColors.Control ;
      this.TabPage3.Controls.Add( this.fldBCD ) ;
      resources.ApplyResources( this.TabPage3, "TabPage3" ) ;
      this.TabPage3.Name = "TabPage3" ;
      // 
      // usrctlProgIO
      // 
      this.Controls.Add( this.TabControl1 ) ;
      this.Name = "usrctlProgIO" ;
      resources.ApplyResources( this, "$this" ) ;
      this.Controls.SetChildIndex( this.TabControl1, 0 ) ;
      this.fldBCD.ResumeLayout( false ) ;
      this.TabControl1.ResumeLayout( false ) ;
      this.TabPage1.ResumeLayout( false ) ;
      this.TabPage2.ResumeLayout( false ) ;
      this.TabPage3.ResumeLayout( false ) ;
      this.ResumeLayout( false ) ;

    }
    #endregion WinFormsDesignerRegion
    #endregion Methods
  }
  #endregion Non-interface Class
}
