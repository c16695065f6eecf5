/*
 * Builds a settings page with five checkboxes and one ID tracker field, grouped in a frame below a
 * page navigator. The navigator has its add, delete and repeat buttons turned off and no grid. Its
 * position is kept under the DSDBM_CURRENT_MPT_NETWORK_ID storage UIID. Each field's ID and Name
 * match its own field name, and every field uses NavigatorStream 1. All checkboxes start at value
 * zero. Resource entries under each control's name supply the layout.
 */
namespace UI
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// User control for the DMR encryption settings
    /// </summary>
    internal class usrctlDmrEncryption : XPAUserControlBase
    {
        /// <summary>
        /// Container for designer components. Dispose checks it for null before disposing it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// navigator
        /// </summary>
        fldPageNavigator _mptNetworkNavigator;

        /// <summary>
        /// DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING
        /// </summary>
        fldCheckboxField DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING;

        /// <summary>
        /// DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING
        /// </summary>
        fldCheckboxField DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING;

        /// <summary>
        /// DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN
        /// </summary>
        fldCheckboxField DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN;

        /// <summary>
        /// DSDBM_DMR_CRYPTO_ENABLE
        /// </summary>
        fldCheckboxField DSDBM_DMR_CRYPTO_ENABLE;

        /// <summary>
        /// DSDBM_DMR_CRYPTO_NETWORK_KEY_ID
        /// </summary>
        fldIdTrackerField DSDBM_DMR_CRYPTO_NETWORK_KEY_ID;

        /// <summary>
        /// DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE
        /// </summary>
        fldCheckboxField DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE;

        /// <summary>
        /// Initializes a new instance of the <see cref="usrctlDmrEncryption"/> class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlDmrEncryption()
        {
            // Creates, configures and adds every child control. The field references stay null
            // until this runs.
            this.InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The try/finally makes base cleanup run even if disposing the components throws.
            try
            {
                // When disposing is false the call comes from finalization, where other managed
                // objects must not be touched.
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                // Runs in every case so the base control releases its own resources.
                base.Dispose(disposing);
            }
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDmrEncryption));
            this._mptNetworkNavigator = new fldPageNavigator();
            this._settingsFrame = new fldFrame();
            this.DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE = new fldCheckboxField();
            this.DSDBM_DMR_CRYPTO_NETWORK_KEY_ID = new fldIdTrackerField();
            this.DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING = new fldCheckboxField();
            this.DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING = new fldCheckboxField();
            this.DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN = new fldCheckboxField();
            this.DSDBM_DMR_CRYPTO_ENABLE = new fldCheckboxField();
            this._settingsFrame.SuspendLayout();
            this.SuspendLayout();

            resources.ApplyResources(this._mptNetworkNavigator, "_mptNetworkNavigator");
            this._mptNetworkNavigator.BackColor = System.Drawing.SystemColors.Control;
            this._mptNetworkNavigator.ButtonAdd = false;
            this._mptNetworkNavigator.ButtonDelete = false;
            this._mptNetworkNavigator.ButtonRepeat = false;
            this._mptNetworkNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this._mptNetworkNavigator.GridControl = null;
            this._mptNetworkNavigator.GridID = "";
            this._mptNetworkNavigator.GuideUIID = "DSDBM_MPT_NETWORK_LABEL";
            this._mptNetworkNavigator.NumberRecords = 0;
            this._mptNetworkNavigator.Name = "_mptNetworkNavigator";
            this._mptNetworkNavigator.NavigatorStream = ((ushort)(1));
            this._mptNetworkNavigator.Position = 0;
            this._mptNetworkNavigator.PositionStorageUIID = "DSDBM_CURRENT_MPT_NETWORK_ID";
            this._mptNetworkNavigator.SubNavigator = "";

            // Apply Control members to group
            this._settingsFrame.Controls.Add(this.DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE);
            this._settingsFrame.Controls.Add(this.DSDBM_DMR_CRYPTO_NETWORK_KEY_ID);
            this._settingsFrame.Controls.Add(this.DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING);
            this._settingsFrame.Controls.Add(this.DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING);
            this._settingsFrame.Controls.Add(this.DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN);
            this._settingsFrame.Controls.Add(this.DSDBM_DMR_CRYPTO_ENABLE);
            resources.ApplyResources(this._settingsFrame, "_settingsFrame");
            this._settingsFrame.Name = "_settingsFrame";
            this._settingsFrame.TabStop = false;

            this.DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE.AllowDrop = true;
            this.DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE.Caption = "DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE";
            resources.ApplyResources(this.DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE, "DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE");
            this.DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE.ID = "DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE";
            this.DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE.LabelWidthFactor = 0.63D;
            this.DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE.Name = "DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE";
            this.DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE.NavigatorStream = ((ushort)(1));
            this.DSDBM_DMR_CRYPTO_LATE_ENTRY_FAST_UNMUTE.Value = System.Convert.ToInt16(0);

            this.DSDBM_DMR_CRYPTO_NETWORK_KEY_ID.Caption = "DSDBM_DMR_CRYPTO_NETWORK_KEY_ID";
            this.DSDBM_DMR_CRYPTO_NETWORK_KEY_ID.ID = "DSDBM_DMR_CRYPTO_NETWORK_KEY_ID";
            this.DSDBM_DMR_CRYPTO_NETWORK_KEY_ID.LabelWidthFactor = 0.63D;
            resources.ApplyResources(this.DSDBM_DMR_CRYPTO_NETWORK_KEY_ID, "DSDBM_DMR_CRYPTO_NETWORK_KEY_ID");
            this.DSDBM_DMR_CRYPTO_NETWORK_KEY_ID.Name = "DSDBM_DMR_CRYPTO_NETWORK_KEY_ID";
            this.DSDBM_DMR_CRYPTO_NETWORK_KEY_ID.NavigatorStream = ((ushort)(1));

            this.DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING.AllowDrop = true;
            this.DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING.Caption = "DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING";
            resources.ApplyResources(this.DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING, "DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING");
            this.DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING.ID = "DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING";
            this.DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING.LabelWidthFactor = 0.63D;
            this.DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING.Name = "DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING";
            this.DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING.NavigatorStream = ((ushort)(1));
            this.DSDBM_DMR_CRYPTO_TX_CLEARTEXT_WARNING.Value = System.Convert.ToInt16(0);

            this.DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING.AllowDrop = true;
            this.DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING.Caption = "DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING";
            resources.ApplyResources(this.DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING, "DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING");
            this.DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING.ID = "DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING";
            this.DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING.LabelWidthFactor = 0.63D;
            this.DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING.Name = "DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING";
            this.DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING.NavigatorStream = ((ushort)(1));
            this.DSDBM_DMR_CRYPTO_RX_CLEARTEXT_WARNING.Value = System.Convert.ToInt16(0);

            this.DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN.AllowDrop = true;
            this.DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN.Caption = "DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN";
            resources.ApplyResources(this.DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN, "DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN");
            this.DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN.ID = "DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN";
            this.DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN.LabelWidthFactor = 0.63D;
            this.DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN.Name = "DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN";
            this.DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN.NavigatorStream = ((ushort)(1));
            this.DSDBM_DMR_CRYPTO_KEY_ZEROIZE_ON_STUN.Value = System.Convert.ToInt16(0);

            this.DSDBM_DMR_CRYPTO_ENABLE.AllowDrop = true;
            this.DSDBM_DMR_CRYPTO_ENABLE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_CRYPTO_ENABLE.Caption = "DSDBM_DMR_CRYPTO_ENABLE";
            resources.ApplyResources(this.DSDBM_DMR_CRYPTO_ENABLE, "DSDBM_DMR_CRYPTO_ENABLE");
            this.DSDBM_DMR_CRYPTO_ENABLE.ID = "DSDBM_DMR_CRYPTO_ENABLE";
            this.DSDBM_DMR_CRYPTO_ENABLE.LabelWidthFactor = 0.63D;
            this.DSDBM_DMR_CRYPTO_ENABLE.Name = "DSDBM_DMR_CRYPTO_ENABLE";
            this.DSDBM_DMR_CRYPTO_ENABLE.NavigatorStream = ((ushort)(1));
            this.DSDBM_DMR_CRYPTO_ENABLE.Value = System.Convert.ToInt16(0);

            // Apply controls
            this.Controls.Add(this._settingsFrame);
            this.Controls.Add(this._mptNetworkNavigator);

            // Apply Members to UserControl
            this.Name = "usrctlDmrEncryption";
            resources.ApplyResources(this, "$this");

            this.Controls.SetChildIndex(this._mptNetworkNavigator, 0);
            this.Controls.SetChildIndex(this._settingsFrame, 0);
            this._settingsFrame.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// _settingsFrame
        /// </summary>
        internal fldFrame _settingsFrame;
    }
}
