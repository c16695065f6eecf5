/*
 * A user control that shows two custom-file slots, each on its own tab with a read-only multi-line
 * text field and Browse and Clear buttons. Each button's click handler passes a fixed slot number,
 * 1 or 2, to LoadFile or ClearFile. Both methods send a "CustomFile" trigger through
 * ProjectGlobals.TransformerInterface: loading sends the chosen path and clearing sends an empty
 * string. Both text fields share one ID, and the designer sets RecordNumber to 2 only on the
 * second. InitializeComponent must run in the constructor before any handler can fire, because it
 * creates the buttons and wires their Click events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// Summary description for Files.
    /// </summary>
    internal class usrctlCustomFiles : XPAUserControlBase
    {
		#region Constructor/Dispose
        private System.ComponentModel.IContainer components;

		public usrctlCustomFiles()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // The try/finally makes sure base.Dispose still runs if disposing the container
            // throws.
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

		#endregion
		#region Fields
        /// <summary>
        /// This controls the tabs of custom files.
        /// </summary>
        private System.Windows.Forms.TabControl TabControl;

        /// <summary>
        /// This tab contains the custom file 1 field.
        /// </summary>
        private System.Windows.Forms.TabPage TabControl_TabPage0;

        /// <summary>
        /// Second tab, holding fldTextField2 and the Browse and Clear buttons for slot 2.
        /// </summary>
        private System.Windows.Forms.TabPage TabControl_TabPage1;

        /// <summary>
        /// Puts panel1 in column 0 and fldTextField1 in column 1 of row 0 on the first tab.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        private System.Windows.Forms.Button cmdBrowseTwo;

        private System.Windows.Forms.Button button2;

        /// <summary>
        /// Holds cmdClearOne and cmdBrowseOne, the buttons for slot 1.
        /// </summary>
        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Button cmdClearOne;

        private System.Windows.Forms.Button cmdBrowseOne;

        private System.Windows.Forms.Panel panel2;

        private System.Windows.Forms.Button cmdClearTwo;

        /// <summary>
        /// This control deals with custom text file 1.
        /// </summary>
        private fldTextField fldTextField1;

        /// <summary>
        /// This control deals with custom text file 2.
        /// </summary>
        private fldTextField fldTextField2;

		#endregion
		#region Event Handlers

        /// <summary>
        /// The slot number passed here is what separates the two Browse buttons, so each handler
        /// must keep its own constant.
        /// </summary>
        private void cmdBrowseOne_Click(object sender, EventArgs e)
        {
            LoadFile(1);
        }

        private void cmdBrowseTwo_Click(object sender, EventArgs e)
        {
            LoadFile(2);
        }

        private void cmdClearOne_Click(object sender, EventArgs e)
        {
            ClearFile(1);
        }

        private void cmdClearTwo_Click(object sender, EventArgs e)
        {
            ClearFile(2);
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Launch a file browser to set a custom file.
        /// </summary>
        /// <param name="recordNumber">The custom file number.</param>
        private void LoadFile(int recordNumber)
        {
            // The using block disposes the dialog once it closes. If the user cancels, no trigger
            // is sent and the slot keeps its current value.
            using (var _openFileDialog = new OpenFileDialog())
            {
                if (_openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Sends the trigger name, the slot number and the full path picked in the
                    // dialog.
                    ProjectGlobals.TransformerInterface.ExecuteTrigger("CustomFile", recordNumber, _openFileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Clear a given custom file.
        /// </summary>
        /// <param name="recordNumber">The number of the custom file to clear.</param>
        private void ClearFile(int recordNumber)
        {
            // Sends the same trigger as LoadFile, with string.Empty in place of a path and no
            // confirmation step.
            ProjectGlobals.TransformerInterface.ExecuteTrigger("CustomFile", recordNumber, string.Empty);
        }

        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usrctlCustomFiles));
            this.TabControl = new System.Windows.Forms.TabControl();
            this.TabControl_TabPage0 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.fldTextField1 = new UI.fldTextField();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdClearOne = new System.Windows.Forms.Button();
            this.cmdBrowseOne = new System.Windows.Forms.Button();
            this.TabControl_TabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.fldTextField2 = new UI.fldTextField();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdClearTwo = new System.Windows.Forms.Button();
            this.cmdBrowseTwo = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.TabControl.SuspendLayout();
            this.TabControl_TabPage0.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.TabControl_TabPage1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.Controls.Add(this.TabControl_TabPage0);
            this.TabControl.Controls.Add(this.TabControl_TabPage1);
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            // 
            // TabControl_TabPage0
            // 
            this.TabControl_TabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.TabControl_TabPage0.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.TabControl_TabPage0, "TabControl_TabPage0");
            this.TabControl_TabPage0.Name = "TabControl_TabPage0";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.fldTextField1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // fldTextField1
            // 
            resources.ApplyResources(this.fldTextField1, "fldTextField1");
            this.fldTextField1.Caption = "Field";
            this.fldTextField1.DockStyleText = System.Windows.Forms.DockStyle.Fill;
            this.fldTextField1.ID = "DSDBM_CUSTOM_FILE_RECORDS_VIRTUAL";
            this.fldTextField1.LabelWidthFactor = 0.005D;
            this.fldTextField1.MultiLineText = true;
            this.fldTextField1.Name = "fldTextField1";
            this.fldTextField1.NavigatorStream = ((byte)(0));
            this.fldTextField1.ReadOnly = true;
            this.fldTextField1.ScrollBarsText = System.Windows.Forms.ScrollBars.Both;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdClearOne);
            this.panel1.Controls.Add(this.cmdBrowseOne);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // cmdClearOne
            // 
            resources.ApplyResources(this.cmdClearOne, "cmdClearOne");
            this.cmdClearOne.Name = "cmdClearOne";
            this.cmdClearOne.UseVisualStyleBackColor = true;
            this.cmdClearOne.Click += new System.EventHandler(this.cmdClearOne_Click);
            // 
            // cmdBrowseOne
            // 
            resources.ApplyResources(this.cmdBrowseOne, "cmdBrowseOne");
            this.cmdBrowseOne.Name = "cmdBrowseOne";
            this.cmdBrowseOne.UseVisualStyleBackColor = true;
            this.cmdBrowseOne.Click += new System.EventHandler(this.cmdBrowseOne_Click);
            // 
            // TabControl_TabPage1
            // 
            this.TabControl_TabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.TabControl_TabPage1.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.TabControl_TabPage1, "TabControl_TabPage1");
            this.TabControl_TabPage1.Name = "TabControl_TabPage1";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.fldTextField2, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // fldTextField2
            // 
            resources.ApplyResources(this.fldTextField2, "fldTextField2");
            this.fldTextField2.Caption = "Field";
            this.fldTextField2.DockStyleText = System.Windows.Forms.DockStyle.Fill;
            this.fldTextField2.ID = "DSDBM_CUSTOM_FILE_RECORDS_VIRTUAL";
            this.fldTextField2.LabelWidthFactor = 0.005D;
            this.fldTextField2.MultiLineText = true;
            this.fldTextField2.Name = "fldTextField2";
            this.fldTextField2.NavigatorStream = ((byte)(0));
            this.fldTextField2.ReadOnly = true;
            this.fldTextField2.RecordNumber = 2;
            this.fldTextField2.ScrollBarsText = System.Windows.Forms.ScrollBars.Both;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdClearTwo);
            this.panel2.Controls.Add(this.cmdBrowseTwo);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // cmdClearTwo
            // 
            resources.ApplyResources(this.cmdClearTwo, "cmdClearTwo");
            this.cmdClearTwo.Name = "cmdClearTwo";
            this.cmdClearTwo.UseVisualStyleBackColor = true;
            this.cmdClearTwo.Click += new System.EventHandler(this.cmdClearTwo_Click);
            // 
            // cmdBrowseTwo
            // 
            resources.ApplyResources(this.cmdBrowseTwo, "cmdBrowseTwo");
            this.cmdBrowseTwo.Name = "cmdBrowseTwo";
            this.cmdBrowseTwo.UseVisualStyleBackColor = true;
            this.cmdBrowseTwo.Click += new System.EventHandler(this.cmdBrowseTwo_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // usrctlCustomFiles
            // 
            this.Controls.Add(this.TabControl);
            this.Name = "usrctlCustomFiles";
            resources.ApplyResources(this, "$this");
            this.Controls.SetChildIndex(this.TabControl, 0);
            this.TabControl.ResumeLayout(false);
            this.TabControl_TabPage0.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.TabControl_TabPage1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
