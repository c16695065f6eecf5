/*
 * Builds a Windows Forms user control for the lone worker settings. Each field is tied by its ID
 * to a DSDBM setting name and placed in a flow layout panel, with the delay, checking and reset
 * time fields grouped inside a frame. The constructor builds every control first. Then, unless it
 * is running in the designer, it reads the tier type from the global transformer interface and
 * removes the startup mode combo and the ignore hookswitch checkbox from the panel on 8200 and
 * 9100 tiers. Dispose releases the component container before the base class.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using Garteno.Utilities;
using Types;
using XpaCore;
using Garteno.Utilities.Full;

namespace UI
{
  #region Non-interface Class

  /// <summary>Class used to configure the Loneworker</summary>
  internal class usrctlLoneWorker : XPAUserControlBase
  {
    #region Controls

    /// <summary>Variable for control checking</summary>
    private IContainer components ;

    /// <summary>Layout panel for the controls</summary>
    private FlowLayoutPanel _layout ;

    /// <summary>Group box for Loneworker controls</summary>
    private fldFrame frmUserKeyPress ;

    /// <summary>Text field for the loneworker delay time</summary>
    private fldTextField fldtxtLoneWorkerCheckTime ;

    /// <summary>Text field for the loneworker reset time</summary>
    private fldTextField fldtxtLoneWorkerResetTime ;

    /// <summary>Combo box field for the loneworker powerup type</summary>
    private fldComboField cboLoneWorkerPowerUpType ;

    /// <summary>Check box for the loneworker display checking</summary>
    private fldCheckboxField chkLoneWorkerDisplayEnabled ;

    /// <summary>Check box to enable ignoring the hookswitch</summary>
    private fldCheckboxField chkLoneWorkerIgnoreHookswitchEnabled ;

    /// <summary>Text field for the lone worker display delay time</summary>
    private fldTextField fldtxtLoneWorkerDelayTime ;

    /// <summary>Combobox for the lone worker emergency/progressive mode</summary>
    private fldComboField DSDBM_LONEWORKER_STARTUP_MODE ;

    /// <summary>Combobox for the lone worker emergency type</summary>
    protected fldComboField DSDBM_LONEWORKER_EMERGENCY_TYPE;

    #endregion Controls

    #region Constructor

    /// <summary>Constructor</summary>
    public usrctlLoneWorker() : base()
    {
      // This must run before the tier check, because the removals below act on the layout panel
      // and fields that it creates; without it those references would still be null.
      this.InitializeComponent() ;

      // In the designer there is no running transformer interface to query, so construction stops
      // here and every control stays in the layout.
      if( ControlExtensions.IsInDesignMode( this ) )
      {
        return ;
      }

      // The global transformer interface is cast to IMessenger to read its tier type; if the
      // object does not implement IMessenger, the cast throws InvalidCastException.
      var tierType = ( (IMessenger) ProjectGlobals.TransformerInterface ).TierType ;

      // Removing a control from the flow layout panel takes it out of the visible flow, and the
      // panel reflows the remaining controls to close the gap. The field objects themselves remain
      // assigned to their members.
      if( XpaCore.TierTypeProperties.Is8200( tierType ) || XpaCore.TierTypeProperties.Is9100( tierType ) )
      {
        // Remove these controls for 8200 and 9100, because the PC4200 doesn't have any hang up keys. See Redmine #31399.
        this._layout.Controls.Remove( this.DSDBM_LONEWORKER_STARTUP_MODE ) ;

        // 8200 and 9100 don't have the DSDBM_SYSTEM_PREFERENCES.LONEWORKER_IGNORE_HOOKSWITCH uiid, though they do have
        // the DSDBM_LONEWORKER_IGNORE_HOOKSWITCH. This causes crashes when using the XpaDevice functionality, because a
        // control will be crated with the DSDBM_SYSTEM_PREFERENCES.LONEWORKER_IGNORE_HOOKSWITCH uiid but it will return
        // a null field. See Redmine #31399.
        this._layout.Controls.Remove( this.chkLoneWorkerIgnoreHookswitchEnabled ) ;
      }
    }
    #endregion Constructor

    #region Methods

    /// <summary>Dispose of any resources</summary>
    /// <param name="disposing"></param>
    [DebuggerNonUserCode]
    protected override void Dispose( bool disposing )
    {
      try
      {
        // The container is released only on an explicit dispose (disposing true), not when called
        // from a finalizer, and only if it was ever assigned.
        if( disposing && ( this.components != null ) )
        {
          this.components.Dispose() ;
        }
      }
      finally
      {
        // Placed in finally so the base control is disposed even if releasing the container
        // throws.
        base.Dispose( disposing ) ;
      }
    }

    /// <summary>Initialize the controls</summary>
    [DebuggerStepThrough]
    [SuppressMessage("Microsoft.Performance","CA1811:AvoidUncalledPrivateCode")]
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( usrctlLoneWorker ) ) ;
      this.frmUserKeyPress = new UI.fldFrame() ;
      this.fldtxtLoneWorkerDelayTime = new UI.fldTextField() ;
      this.fldtxtLoneWorkerCheckTime = new UI.fldTextField() ;
      this.fldtxtLoneWorkerResetTime = new UI.fldTextField() ;
      this.cboLoneWorkerPowerUpType = new UI.fldComboField() ;
      this.DSDBM_LONEWORKER_EMERGENCY_TYPE = new UI.fldComboField() ;
      this.chkLoneWorkerDisplayEnabled = new UI.fldCheckboxField() ;
      this.chkLoneWorkerIgnoreHookswitchEnabled = new UI.fldCheckboxField() ;
      this.DSDBM_LONEWORKER_STARTUP_MODE = new UI.fldComboField() ;
      this._layout = new System.Windows.Forms.FlowLayoutPanel() ;
      this.frmUserKeyPress.SuspendLayout() ;
      this._layout.SuspendLayout() ;
      this.SuspendLayout() ;

      // frmUserKeyPress
      this.frmUserKeyPress.BackColor = System.Drawing.SystemColors.Control ;
      this.frmUserKeyPress.Controls.Add( this.fldtxtLoneWorkerDelayTime ) ;
      this.frmUserKeyPress.Controls.Add( this.fldtxtLoneWorkerCheckTime ) ;
      this.frmUserKeyPress.Controls.Add( this.fldtxtLoneWorkerResetTime ) ;
      resources.ApplyResources( this.frmUserKeyPress, "frmUserKeyPress" ) ;
      this.frmUserKeyPress.Name = "frmUserKeyPress" ;
      this.frmUserKeyPress.TabStop = false ;

      // fldtxtLoneWorkerDelayTime
      this.fldtxtLoneWorkerDelayTime.BackColor = System.Drawing.SystemColors.Control ;
      resources.ApplyResources( this.fldtxtLoneWorkerDelayTime, "fldtxtLoneWorkerDelayTime" ) ;
      this.fldtxtLoneWorkerDelayTime.ID = "DSDBM_LONEWORKER_DELAY_TIME" ;
      this.fldtxtLoneWorkerDelayTime.LabelWidthFactor = 0.65D ;
      this.fldtxtLoneWorkerDelayTime.Name = "fldtxtLoneWorkerDelayTime" ;
      this.fldtxtLoneWorkerDelayTime.NavigatorStream = 0 ;
      this.fldtxtLoneWorkerDelayTime.ReadOnly = false ;

      // fldtxtLoneWorkerCheckTime
      this.fldtxtLoneWorkerCheckTime.BackColor = System.Drawing.SystemColors.Control ;
      resources.ApplyResources( this.fldtxtLoneWorkerCheckTime, "fldtxtLoneWorkerCheckTime" ) ;
      this.fldtxtLoneWorkerCheckTime.ID = "DSDBM_LONEWORKER_CHECKING_TIME" ;
      this.fldtxtLoneWorkerCheckTime.LabelWidthFactor = 0.65D ;
      this.fldtxtLoneWorkerCheckTime.Name = "fldtxtLoneWorkerCheckTime" ;
      this.fldtxtLoneWorkerCheckTime.NavigatorStream = 0 ;
      this.fldtxtLoneWorkerCheckTime.ReadOnly = false ;

      // fldtxtLoneWorkerResetTime
      this.fldtxtLoneWorkerResetTime.BackColor = System.Drawing.SystemColors.Control ;
      resources.ApplyResources( this.fldtxtLoneWorkerResetTime, "fldtxtLoneWorkerResetTime" ) ;
      this.fldtxtLoneWorkerResetTime.ID = "DSDBM_LONEWORKER_RESET_TIME" ;
      this.fldtxtLoneWorkerResetTime.LabelWidthFactor = 0.65D ;
      this.fldtxtLoneWorkerResetTime.Name = "fldtxtLoneWorkerResetTime" ;
      this.fldtxtLoneWorkerResetTime.NavigatorStream = 0 ;
      this.fldtxtLoneWorkerResetTime.ReadOnly = false ;

      // cboLoneWorkerPowerUpType
      this.cboLoneWorkerPowerUpType.AllowDrop = true ;
      this.cboLoneWorkerPowerUpType.BackColor = System.Drawing.SystemColors.Control ;
      resources.ApplyResources( this.cboLoneWorkerPowerUpType, "cboLoneWorkerPowerUpType" ) ;
      this.cboLoneWorkerPowerUpType.ID = "DSDBM_LONEWORKER_STARTUP" ;
      this.cboLoneWorkerPowerUpType.LabelWidthFactor = 0.65D ;
      this.cboLoneWorkerPowerUpType.Name = "cboLoneWorkerPowerUpType" ;
      this.cboLoneWorkerPowerUpType.NavigatorStream = 0 ;

      // DSDBM_LONEWORKER_EMERGENCY_TYPE
      this.DSDBM_LONEWORKER_EMERGENCY_TYPE.AllowDrop = true ;
      this.DSDBM_LONEWORKER_EMERGENCY_TYPE.BackColor = System.Drawing.SystemColors.Control ;
      resources.ApplyResources( this.DSDBM_LONEWORKER_EMERGENCY_TYPE, "DSDBM_LONEWORKER_EMERGENCY_TYPE" ) ;
      this.DSDBM_LONEWORKER_EMERGENCY_TYPE.ID = "DSDBM_LONEWORKER_EMERGENCY_TYPE" ;
      this.DSDBM_LONEWORKER_EMERGENCY_TYPE.LabelWidthFactor = 0.65D ;
      this.DSDBM_LONEWORKER_EMERGENCY_TYPE.Name = "DSDBM_LONEWORKER_EMERGENCY_TYPE" ;
      this.DSDBM_LONEWORKER_EMERGENCY_TYPE.NavigatorStream = 0 ;

      // chkLoneWorkerDisplayEnabled
      this.chkLoneWorkerDisplayEnabled.AllowDrop = true ;
      this.chkLoneWorkerDisplayEnabled.BackColor = System.Drawing.SystemColors.Control ;
      resources.ApplyResources( this.chkLoneWorkerDisplayEnabled, "chkLoneWorkerDisplayEnabled" ) ;
      this.chkLoneWorkerDisplayEnabled.ID = "DSDBM_LONEWORKER_ENABLE_DISPLAY" ;
      this.chkLoneWorkerDisplayEnabled.LabelWidthFactor = 0.65D ;
      this.chkLoneWorkerDisplayEnabled.Name = "chkLoneWorkerDisplayEnabled" ;
      this.chkLoneWorkerDisplayEnabled.NavigatorStream = 0 ;
      this.chkLoneWorkerDisplayEnabled.Value = 0 ;

      // chkLoneWorkerIgnoreHookswitchEnabled
      this.chkLoneWorkerIgnoreHookswitchEnabled.AllowDrop = true ;
      this.chkLoneWorkerIgnoreHookswitchEnabled.BackColor = System.Drawing.SystemColors.Control ;
      resources.ApplyResources( this.chkLoneWorkerIgnoreHookswitchEnabled, "chkLoneWorkerIgnoreHookswitchEnabled" ) ;
      this.chkLoneWorkerIgnoreHookswitchEnabled.ID = "DSDBM_LONEWORKER_IGNORE_HOOKSWITCH" ;
      this.chkLoneWorkerIgnoreHookswitchEnabled.LabelWidthFactor = 0.65D ;
      this.chkLoneWorkerIgnoreHookswitchEnabled.Name = "chkLoneWorkerIgnoreHookswitchEnabled" ;
      this.chkLoneWorkerIgnoreHookswitchEnabled.NavigatorStream = 0 ;
      this.chkLoneWorkerIgnoreHookswitchEnabled.Value = 0 ;

      // DSDBM_LONEWORKER_STARTUP_MODE
      this.DSDBM_LONEWORKER_STARTUP_MODE.AllowDrop = true ;
      this.DSDBM_LONEWORKER_STARTUP_MODE.BackColor = System.Drawing.SystemColors.Control ;
      resources.ApplyResources( this.DSDBM_LONEWORKER_STARTUP_MODE, "DSDBM_LONEWORKER_STARTUP_MODE" ) ;
      this.DSDBM_LONEWORKER_STARTUP_MODE.ID = "DSDBM_LONEWORKER_STARTUP_MODE" ;
      this.DSDBM_LONEWORKER_STARTUP_MODE.LabelWidthFactor = 0.65D ;
      this.DSDBM_LONEWORKER_STARTUP_MODE.Name = "DSDBM_LONEWORKER_STARTUP_MODE" ;
      this.DSDBM_LONEWORKER_STARTUP_MODE.NavigatorStream = 0 ;

      // _layout
      this._layout.Controls.Add( this.cboLoneWorkerPowerUpType ) ;
      this._layout.Controls.Add( this.DSDBM_LONEWORKER_STARTUP_MODE ) ;
      this._layout.Controls.Add( this.DSDBM_LONEWORKER_EMERGENCY_TYPE ) ;
      this._layout.Controls.Add( this.chkLoneWorkerDisplayEnabled ) ;
      this._layout.Controls.Add( this.chkLoneWorkerIgnoreHookswitchEnabled ) ;
      this._layout.Controls.Add( this.frmUserKeyPress ) ;
      resources.ApplyResources( this._layout, "_layout" ) ;
      this._layout.Name = "_layout" ;

      // usrctlLoneWorker
      this.Controls.Add( this._layout ) ;
      this.Name = "usrctlLoneWorker" ;
      resources.ApplyResources( this, "$this" ) ;
      this.Controls.SetChildIndex( this._layout, 0 ) ;
      this.frmUserKeyPress.ResumeLayout( false ) ;
      this._layout.ResumeLayout( false ) ;
      this.ResumeLayout( false ) ;
    }
    #endregion Methods
  }
  #endregion Non-interface Class
}
