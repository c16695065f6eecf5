namespace UI
{
    partial class usrctlDMRKeypadLock 
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose( bool disposing )
        {
            try
            {
                if ( disposing && ( components != null ) )
                {
                    components.Dispose ();
                }
            }
            finally
            {
                base.Dispose ( disposing );
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( usrctlDMRKeypadLock ) );
            this.fldFrame3 = new fldFrame();
            this.fldFrame6 = new fldFrame();
            this.DSDBM_3WAY_KEYTYPE = new fldCheckboxField();
            this.DSDBM_16WAY_KEYTYPE = new fldCheckboxField();
            this.fldFrame5 = new fldFrame();
            this.DSDBM_FUNCTIONKEY1_KEYTYPE = new fldCheckboxField();
            this.DSDBM_FUNCTIONKEY2_KEYTYPE = new fldCheckboxField();
            this.DSDBM_FUNCTIONKEY3_KEYTYPE = new fldCheckboxField();
            this.DSDBM_FUNCTIONKEY4_KEYTYPE = new fldCheckboxField();
            this.DSDBM_FUNCTIONKEY5_KEYTYPE = new fldCheckboxField();
            this.DSDBM_FUNCTIONKEY6_KEYTYPE = new fldCheckboxField();
            this.DSDBM_NUMERIC_KEYTYPE = new fldCheckboxField();
            this.DSDBM_EXT_PTT_KEYTYPE = new fldCheckboxField();
            this.DSDBM_PTT_KEYTYPE = new fldCheckboxField();
            this.DSDBM_MENU_KEYTYPE = new fldCheckboxField();
            this._pttFrame = new fldFrame();
            this.DSDBM_INCOMING_CALL_UNLOCKS_PTT = new fldCheckboxField();
            this.fldFrame3.SuspendLayout();
            this.fldFrame6.SuspendLayout();
            this.fldFrame5.SuspendLayout();
            this._pttFrame.SuspendLayout();
            this.SuspendLayout();
            // 
            // fldFrame3
            // 
            this.fldFrame3.Controls.Add( this.fldFrame6 );
            this.fldFrame3.Controls.Add( this.fldFrame5 );
            this.fldFrame3.Controls.Add( this.DSDBM_NUMERIC_KEYTYPE );
            this.fldFrame3.Controls.Add( this.DSDBM_EXT_PTT_KEYTYPE );
            this.fldFrame3.Controls.Add( this.DSDBM_PTT_KEYTYPE );
            this.fldFrame3.Controls.Add( this.DSDBM_MENU_KEYTYPE );
            resources.ApplyResources( this.fldFrame3, "fldFrame3" );
            this.fldFrame3.Name = "fldFrame3";
            this.fldFrame3.TabStop = false;
            // 
            // fldFrame6
            // 
            this.fldFrame6.Controls.Add( this.DSDBM_3WAY_KEYTYPE );
            this.fldFrame6.Controls.Add( this.DSDBM_16WAY_KEYTYPE );
            resources.ApplyResources( this.fldFrame6, "fldFrame6" );
            this.fldFrame6.Name = "fldFrame6";
            this.fldFrame6.TabStop = false;
            // 
            // DSDBM_3WAY_KEYTYPE
            // 
            this.DSDBM_3WAY_KEYTYPE.AllowDrop = true;
            this.DSDBM_3WAY_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_3WAY_KEYTYPE, "DSDBM_3WAY_KEYTYPE" );
            this.DSDBM_3WAY_KEYTYPE.ID = "DSDBM_3WAY_KEYTYPE";
            this.DSDBM_3WAY_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_3WAY_KEYTYPE.Name = "DSDBM_3WAY_KEYTYPE";
            this.DSDBM_3WAY_KEYTYPE.NavigatorStream = NavigatorStreams.USB2;
            this.DSDBM_3WAY_KEYTYPE.Value = 0;
            // 
            // DSDBM_16WAY_KEYTYPE
            // 
            this.DSDBM_16WAY_KEYTYPE.AllowDrop = true;
            this.DSDBM_16WAY_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_16WAY_KEYTYPE, "DSDBM_16WAY_KEYTYPE" );
            this.DSDBM_16WAY_KEYTYPE.ID = "DSDBM_16WAY_KEYTYPE";
            this.DSDBM_16WAY_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_16WAY_KEYTYPE.Name = "DSDBM_16WAY_KEYTYPE";
            this.DSDBM_16WAY_KEYTYPE.NavigatorStream = NavigatorStreams.USB2;
            this.DSDBM_16WAY_KEYTYPE.Value = 0;
            // 
            // fldFrame5
            // 
            this.fldFrame5.Controls.Add( this.DSDBM_FUNCTIONKEY1_KEYTYPE );
            this.fldFrame5.Controls.Add( this.DSDBM_FUNCTIONKEY2_KEYTYPE );
            this.fldFrame5.Controls.Add( this.DSDBM_FUNCTIONKEY3_KEYTYPE );
            this.fldFrame5.Controls.Add( this.DSDBM_FUNCTIONKEY4_KEYTYPE );
            this.fldFrame5.Controls.Add( this.DSDBM_FUNCTIONKEY5_KEYTYPE );
            this.fldFrame5.Controls.Add( this.DSDBM_FUNCTIONKEY6_KEYTYPE );
            resources.ApplyResources( this.fldFrame5, "fldFrame5" );
            this.fldFrame5.Name = "fldFrame5";
            this.fldFrame5.TabStop = false;
            // 
            // DSDBM_FUNCTIONKEY1_KEYTYPE
            // 
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_FUNCTIONKEY1_KEYTYPE, "DSDBM_FUNCTIONKEY1_KEYTYPE" );
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.ID = "DSDBM_FUNCTIONKEY1_KEYTYPE";
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.Name = "DSDBM_FUNCTIONKEY1_KEYTYPE";
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.NavigatorStream = NavigatorStreams.USB2;
            this.DSDBM_FUNCTIONKEY1_KEYTYPE.Value = 0;
            // 
            // DSDBM_FUNCTIONKEY2_KEYTYPE
            // 
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_FUNCTIONKEY2_KEYTYPE, "DSDBM_FUNCTIONKEY2_KEYTYPE" );
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.ID = "DSDBM_FUNCTIONKEY2_KEYTYPE";
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.Name = "DSDBM_FUNCTIONKEY2_KEYTYPE";
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.NavigatorStream = NavigatorStreams.USB2;
            this.DSDBM_FUNCTIONKEY2_KEYTYPE.Value = 0;
            // 
            // DSDBM_FUNCTIONKEY3_KEYTYPE
            // 
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_FUNCTIONKEY3_KEYTYPE, "DSDBM_FUNCTIONKEY3_KEYTYPE" );
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.ID = "DSDBM_FUNCTIONKEY3_KEYTYPE";
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.Name = "DSDBM_FUNCTIONKEY3_KEYTYPE";
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.NavigatorStream = NavigatorStreams.USB2;
            this.DSDBM_FUNCTIONKEY3_KEYTYPE.Value = 0;
            // 
            // DSDBM_FUNCTIONKEY4_KEYTYPE
            // 
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_FUNCTIONKEY4_KEYTYPE, "DSDBM_FUNCTIONKEY4_KEYTYPE" );
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.ID = "DSDBM_FUNCTIONKEY4_KEYTYPE";
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.Name = "DSDBM_FUNCTIONKEY4_KEYTYPE";
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.NavigatorStream = NavigatorStreams.USB2;
            this.DSDBM_FUNCTIONKEY4_KEYTYPE.Value = 0;
            // 
            // DSDBM_FUNCTIONKEY5_KEYTYPE
            // 
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_FUNCTIONKEY5_KEYTYPE, "DSDBM_FUNCTIONKEY5_KEYTYPE" );
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.ID = "DSDBM_FUNCTIONKEY5_KEYTYPE";
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.Name = "DSDBM_FUNCTIONKEY5_KEYTYPE";
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.NavigatorStream = NavigatorStreams.USB2;
            this.DSDBM_FUNCTIONKEY5_KEYTYPE.Value = 0;
            // 
            // DSDBM_FUNCTIONKEY6_KEYTYPE
            // 
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.AllowDrop = true;
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_FUNCTIONKEY6_KEYTYPE, "DSDBM_FUNCTIONKEY6_KEYTYPE" );
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.ID = "DSDBM_FUNCTIONKEY6_KEYTYPE";
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.Name = "DSDBM_FUNCTIONKEY6_KEYTYPE";
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.NavigatorStream = NavigatorStreams.USB2;
            this.DSDBM_FUNCTIONKEY6_KEYTYPE.Value = 0;
            // 
            // DSDBM_NUMERIC_KEYTYPE
            // 
            this.DSDBM_NUMERIC_KEYTYPE.AllowDrop = true;
            this.DSDBM_NUMERIC_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_NUMERIC_KEYTYPE, "DSDBM_NUMERIC_KEYTYPE" );
            this.DSDBM_NUMERIC_KEYTYPE.ID = "DSDBM_NUMERIC_KEYTYPE";
            this.DSDBM_NUMERIC_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_NUMERIC_KEYTYPE.Name = "DSDBM_NUMERIC_KEYTYPE";
            this.DSDBM_NUMERIC_KEYTYPE.NavigatorStream = NavigatorStreams.USB2;
            this.DSDBM_NUMERIC_KEYTYPE.Value = 0;
            // 
            // DSDBM_EXT_PTT_KEYTYPE
            // 
            this.DSDBM_EXT_PTT_KEYTYPE.AllowDrop = true;
            this.DSDBM_EXT_PTT_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_EXT_PTT_KEYTYPE, "DSDBM_EXT_PTT_KEYTYPE" );
            this.DSDBM_EXT_PTT_KEYTYPE.ID = "DSDBM_EXT_PTT_KEYTYPE";
            this.DSDBM_EXT_PTT_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_EXT_PTT_KEYTYPE.Name = "DSDBM_EXT_PTT_KEYTYPE";
            this.DSDBM_EXT_PTT_KEYTYPE.NavigatorStream = NavigatorStreams.USB2;
            this.DSDBM_EXT_PTT_KEYTYPE.Value = 0;
            // 
            // DSDBM_PTT_KEYTYPE
            // 
            this.DSDBM_PTT_KEYTYPE.AllowDrop = true;
            this.DSDBM_PTT_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_PTT_KEYTYPE, "DSDBM_PTT_KEYTYPE" );
            this.DSDBM_PTT_KEYTYPE.ID = "DSDBM_PTT_KEYTYPE";
            this.DSDBM_PTT_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_PTT_KEYTYPE.Name = "DSDBM_PTT_KEYTYPE";
            this.DSDBM_PTT_KEYTYPE.NavigatorStream = NavigatorStreams.USB2;
            this.DSDBM_PTT_KEYTYPE.Value = 0;
            // 
            // DSDBM_MENU_KEYTYPE
            // 
            this.DSDBM_MENU_KEYTYPE.AllowDrop = true;
            this.DSDBM_MENU_KEYTYPE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_MENU_KEYTYPE, "DSDBM_MENU_KEYTYPE" );
            this.DSDBM_MENU_KEYTYPE.ID = "DSDBM_MENU_KEYTYPE";
            this.DSDBM_MENU_KEYTYPE.LabelWidthFactor = 0.7;
            this.DSDBM_MENU_KEYTYPE.Name = "DSDBM_MENU_KEYTYPE";
            this.DSDBM_MENU_KEYTYPE.NavigatorStream = NavigatorStreams.USB2;
            this.DSDBM_MENU_KEYTYPE.Value = 0;
            // 
            // _pttFrame
            // 
            this._pttFrame.Controls.Add( this.DSDBM_INCOMING_CALL_UNLOCKS_PTT );
            resources.ApplyResources( this._pttFrame, "_pttFrame" );
            this._pttFrame.Name = "_pttFrame";
            this._pttFrame.TabStop = false;
            // 
            // DSDBM_INCOMING_CALL_UNLOCKS_PTT
            // 
            this.DSDBM_INCOMING_CALL_UNLOCKS_PTT.AllowDrop = true;
            this.DSDBM_INCOMING_CALL_UNLOCKS_PTT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources( this.DSDBM_INCOMING_CALL_UNLOCKS_PTT, "DSDBM_INCOMING_CALL_UNLOCKS_PTT" );
            this.DSDBM_INCOMING_CALL_UNLOCKS_PTT.ID = "DSDBM_INCOMING_CALL_UNLOCKS_PTT";
            this.DSDBM_INCOMING_CALL_UNLOCKS_PTT.LabelWidthFactor = 0.7;
            this.DSDBM_INCOMING_CALL_UNLOCKS_PTT.Name = "DSDBM_INCOMING_CALL_UNLOCKS_PTT";
            this.DSDBM_INCOMING_CALL_UNLOCKS_PTT.NavigatorStream = NavigatorStreams.USB2;
            this.DSDBM_INCOMING_CALL_UNLOCKS_PTT.Value = 0;
            // 
            // usrctlDMRKeypadLock
            // 
            this.Controls.Add( this._pttFrame );
            this.Controls.Add( this.fldFrame3 );
            this.Name = "usrctlDMRKeypadLock";
            resources.ApplyResources( this, "$this" );
            this.Controls.SetChildIndex( this.fldFrame3, 0 );
            this.Controls.SetChildIndex( this._pttFrame, 0 );
            this.fldFrame3.ResumeLayout( false );
            this.fldFrame6.ResumeLayout( false );
            this.fldFrame5.ResumeLayout( false );
            this._pttFrame.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion

        private fldFrame fldFrame3;
        private fldFrame fldFrame6;
        private fldCheckboxField DSDBM_3WAY_KEYTYPE;
        private fldCheckboxField DSDBM_16WAY_KEYTYPE;
        private fldFrame fldFrame5;
        private fldCheckboxField DSDBM_FUNCTIONKEY1_KEYTYPE;
        private fldCheckboxField DSDBM_FUNCTIONKEY2_KEYTYPE;
        private fldCheckboxField DSDBM_FUNCTIONKEY3_KEYTYPE;
        private fldCheckboxField DSDBM_FUNCTIONKEY4_KEYTYPE;
        private fldCheckboxField DSDBM_FUNCTIONKEY5_KEYTYPE;
        private fldCheckboxField DSDBM_FUNCTIONKEY6_KEYTYPE;
        private fldCheckboxField DSDBM_NUMERIC_KEYTYPE;
        private fldCheckboxField DSDBM_EXT_PTT_KEYTYPE;
        private fldCheckboxField DSDBM_PTT_KEYTYPE;
        private fldCheckboxField DSDBM_MENU_KEYTYPE;
        private fldFrame _pttFrame;
        private fldCheckboxField DSDBM_INCOMING_CALL_UNLOCKS_PTT;



    }
}
