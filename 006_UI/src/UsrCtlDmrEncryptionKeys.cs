/*
 * Builds an editing page for records of the DmrEncryptionKeys grid. A navigator with add and
 * delete enabled sits above a frame holding a read-only state field, a key ID text field, a key
 * type combo, a multi-line key data field and a generate button. InitializeComponent wires the
 * button's click to _generateButton_Click, so the constructor must run it first. On click the user
 * is asked for a password. A non-empty reply is passed, with the button's record number, to the
 * GENERATEDMRENCRYPTIONKEY trigger on ProjectGlobals.TransformerInterface.
 */
namespace UI
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Security.Cryptography;
    using System.Windows.Forms;

    using Garteno.Utilities;

    using TerminalSupportSoftwareResources.Properties;

    /// <summary>
    /// Summary description for usrctlDmrEncryptionKeys.
    /// </summary>
    internal class usrctlDmrEncryptionKeys : XPAUserControlBase
    {
        /// <summary>
        /// Container for designer components. Dispose checks it for null before disposing it.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// fldPageNavigator
        /// </summary>
        private fldPageNavigator _encryptionKeyNavigator;

        /// <summary>
        /// _keysFrame
        /// </summary>
        internal fldFrame _keysFrame;
        /// <summary>
        /// Read-only field that shows its value as an enum string rather than a number.
        /// </summary>
        private fldTextField DSDBM_DMR_CRYPTO_STATE;
        /// <summary>
        /// Button whose ButtonClick event starts key generation.
        /// </summary>
        private fldTrigger _generateButton;

        /// <summary>
        /// DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL
        /// </summary>
        private EncryptionKeyField DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL;

        /// <summary>
        /// DSDBM_DMR_CRYPTO_KEY_ID
        /// </summary>
        private fldTextField DSDBM_DMR_CRYPTO_KEY_ID;

        /// <summary>
        /// DSDBM_DMR_CRYPTO_KEY_TYPE
        /// </summary>
        private fldComboField DSDBM_DMR_CRYPTO_KEY_TYPE;

        /// <summary>
        /// Prompts for a password and fires the key-generation trigger only when a reply was given.
        /// </summary>
        private void _generateButton_Click(object sender, EventArgs e)
        {
            // The prompt text comes from the localized resources.
            InputRequiredEventArgs args = new InputRequiredEventArgs(Resources.ChooseANewPasswordForKeyGeneration, true);
            // Shows the input form, which reports the user's reply through args.Response.
            InputForm.GetInput(args);

            string response = args.Response;

            // A null or empty reply skips the trigger, so no key is generated.
            if (!string.IsNullOrEmpty(response))
            {
                // The button's RecordNumber ties the generated key to the record currently shown,
                // and the password is passed as the single trigger argument.
                ProjectGlobals.TransformerInterface.ExecuteTrigger("GENERATEDMRENCRYPTIONKEY", this._generateButton.RecordNumber, new object[] { response });
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="usrctlDmrEncryptionKeys"/> class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlDmrEncryptionKeys()
        {
            // Builds the controls and hooks up the generate handler.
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
                // Managed components are released only on an explicit dispose, not during
                // finalization.
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                // Always lets the base control release its own resources.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlDmrEncryptionKeys));
            this._encryptionKeyNavigator = new fldPageNavigator();
            this._keysFrame = new fldFrame();
            this.DSDBM_DMR_CRYPTO_STATE = new fldTextField();
            this._generateButton = new fldTrigger();
            this.DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL = new EncryptionKeyField();
            this.DSDBM_DMR_CRYPTO_KEY_ID = new fldTextField();
            this.DSDBM_DMR_CRYPTO_KEY_TYPE = new fldComboField();
            this._keysFrame.SuspendLayout();
            this.SuspendLayout();

            //
            // _encryptionKeyNavigator
            //
            resources.ApplyResources(this._encryptionKeyNavigator, "_encryptionKeyNavigator");
            this._encryptionKeyNavigator.BackColor = System.Drawing.SystemColors.Control;
            this._encryptionKeyNavigator.ButtonAdd = true;
            this._encryptionKeyNavigator.ButtonDelete = true;
            this._encryptionKeyNavigator.ButtonRepeat = false;
            this._encryptionKeyNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this._encryptionKeyNavigator.GridID = "DmrEncryptionKeys";
            this._encryptionKeyNavigator.GuideUIID = "DSDBM_DMR_CRYPTO_KEY_ID";
            this._encryptionKeyNavigator.Name = "_encryptionKeyNavigator";
            this._encryptionKeyNavigator.NavigatorStream = ((ushort)(1));
            this._encryptionKeyNavigator.PositionStorageUIID = "DSDBM_CURRENT_DMR_ENCRYPTION_KEY_RECORD";

            // 
            // _keysFrame
            // 
            resources.ApplyResources(this._keysFrame, "_keysFrame");
            this._keysFrame.Controls.Add(this.DSDBM_DMR_CRYPTO_STATE);
            this._keysFrame.Controls.Add(this._generateButton);
            this._keysFrame.Controls.Add(this.DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL);
            this._keysFrame.Controls.Add(this.DSDBM_DMR_CRYPTO_KEY_ID);
            this._keysFrame.Controls.Add(this.DSDBM_DMR_CRYPTO_KEY_TYPE);
            this._keysFrame.Name = "_keysFrame";
            this._keysFrame.TabStop = false;

            // 
            // DSDBM_DMR_CRYPTO_STATE
            // 
            this.DSDBM_DMR_CRYPTO_STATE.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_CRYPTO_STATE.DisplayEnumString = true;
            resources.ApplyResources(this.DSDBM_DMR_CRYPTO_STATE, "DSDBM_DMR_CRYPTO_STATE");
            this.DSDBM_DMR_CRYPTO_STATE.ID = "DSDBM_DMR_CRYPTO_STATE";
            this.DSDBM_DMR_CRYPTO_STATE.LabelWidthFactor = 0.58D;
            this.DSDBM_DMR_CRYPTO_STATE.Name = "DSDBM_DMR_CRYPTO_STATE";
            this.DSDBM_DMR_CRYPTO_STATE.NavigatorStream = ((ushort)(1));
            this.DSDBM_DMR_CRYPTO_STATE.ReadOnly = true;
            // 
            // _generateButton
            // 
            resources.ApplyResources(this._generateButton, "_generateButton");
            this._generateButton.ID = "GenerateDmrEncryptionKeyButton";
            this._generateButton.Name = "_generateButton";
            this._generateButton.NavigatorStream = ((ushort)(1));
            this._generateButton.ButtonClick += new System.EventHandler<System.EventArgs>(this._generateButton_Click);

            this.DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL.BackColor = System.Drawing.SystemColors.Control;
            this.DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL.DockStyleText = System.Windows.Forms.DockStyle.Fill;
            resources.ApplyResources(this.DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL, "DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL");
            this.DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL.ID = "DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL";
            this.DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL.LabelWidthFactor = 0.58D;
            this.DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL.MultiLineText = true;
            this.DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL.Name = "DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL";
            this.DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL.NavigatorStream = ((ushort)(1));
            this.DSDBM_DMR_CRYPTO_KEY_DATA_VIRTUAL.ReadOnly = false;

            // 
            // DSDBM_DMR_CRYPTO_KEY_ID
            // 
            this.DSDBM_DMR_CRYPTO_KEY_ID.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_CRYPTO_KEY_ID, "DSDBM_DMR_CRYPTO_KEY_ID");
            this.DSDBM_DMR_CRYPTO_KEY_ID.ID = "DSDBM_DMR_CRYPTO_KEY_ID";
            this.DSDBM_DMR_CRYPTO_KEY_ID.LabelWidthFactor = 0.58D;
            this.DSDBM_DMR_CRYPTO_KEY_ID.Name = "DSDBM_DMR_CRYPTO_KEY_ID";
            this.DSDBM_DMR_CRYPTO_KEY_ID.NavigatorStream = ((ushort)(1));
            this.DSDBM_DMR_CRYPTO_KEY_ID.ReadOnly = false;
            // 
            // DSDBM_DMR_CRYPTO_KEY_TYPE
            // 
            this.DSDBM_DMR_CRYPTO_KEY_TYPE.AllowDrop = true;
            this.DSDBM_DMR_CRYPTO_KEY_TYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DMR_CRYPTO_KEY_TYPE, "DSDBM_DMR_CRYPTO_KEY_TYPE");
            this.DSDBM_DMR_CRYPTO_KEY_TYPE.ID = "DSDBM_DMR_CRYPTO_KEY_TYPE";
            this.DSDBM_DMR_CRYPTO_KEY_TYPE.LabelWidthFactor = 0.58D;
            this.DSDBM_DMR_CRYPTO_KEY_TYPE.Name = "DSDBM_DMR_CRYPTO_KEY_TYPE";
            this.DSDBM_DMR_CRYPTO_KEY_TYPE.NavigatorStream = ((ushort)(1));
            // 
            // usrctlDmrEncryptionKeys
            // 
            this.Controls.Add(this._keysFrame);
            this.Controls.Add(this._encryptionKeyNavigator);
            this.Name = "usrctlDmrEncryptionKeys";
            resources.ApplyResources(this, "$this");

            this.Controls.SetChildIndex(this._encryptionKeyNavigator, 0);
            this.Controls.SetChildIndex(this._keysFrame, 0);
            this._keysFrame.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
