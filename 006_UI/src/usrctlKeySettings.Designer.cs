using System.ComponentModel;
using System.Windows.Forms;

using Garteno.Utilities;

namespace UI
{
    partial class usrctlKeySettings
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
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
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
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance",
            "CA1811:AvoidUncalledPrivateCode", Justification = "Not Applicable")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlKeySettings));
            this._conventionalFunctionKeys = new UI.GlobalUI.FunctionKeys();
            this.SuspendLayout();
            // 
            // _conventionalFunctionKeys
            // 
            resources.ApplyResources(this._conventionalFunctionKeys, "_conventionalFunctionKeys");
            this._conventionalFunctionKeys.Name = "_conventionalFunctionKeys";
            this._conventionalFunctionKeys.ShowLockViaRsk = false;
            this._conventionalFunctionKeys.ShowLongPressDuration = false;
            this._conventionalFunctionKeys.ShowStoreRecallKeypadOption = false;
            // 
            // usrctlKeySettings
            // 
            this.Controls.Add(this._conventionalFunctionKeys);
            this.Name = "usrctlKeySettings";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this._conventionalFunctionKeys, 0);
            this.ResumeLayout(false);

        }
        #endregion

        private UI.GlobalUI.FunctionKeys _conventionalFunctionKeys;
    }
}
