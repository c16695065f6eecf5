/*
 * Presents serial-port settings in one group box: an enable checkbox plus combos for the port and
 * its flow control, all with a label width factor of 0.5. The class has no runtime logic beyond
 * designer setup and disposal.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace UI.GlobalUI
{
    /// <summary>
    /// Summary description for Dsb.
    /// </summary>
    public class Dsb : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox _generalFrame;
        private fldComboField DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL;
        private fldComboField DSDBM_DSB_SERIAL_PORT;
        private fldCheckboxField DSDBM_DSB_SERIAL_PORT_ENABLED;

        public Dsb()
        {
            InitializeComponent();
        }


        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dsb));
            _generalFrame = new System.Windows.Forms.GroupBox();
            DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL = new fldComboField();
            DSDBM_DSB_SERIAL_PORT = new fldComboField();
            DSDBM_DSB_SERIAL_PORT_ENABLED = new fldCheckboxField();
            _generalFrame.SuspendLayout();
            SuspendLayout();
            // 
            // _generalFrame
            // 
            _generalFrame.Controls.Add(DSDBM_DSB_SERIAL_PORT_ENABLED);
            _generalFrame.Controls.Add(DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL);
            _generalFrame.Controls.Add(DSDBM_DSB_SERIAL_PORT);
            resources.ApplyResources(_generalFrame, "_generalFrame");
            _generalFrame.Name = "_generalFrame";
            _generalFrame.TabStop = false;
            // 
            // DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL
            // 
            DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL.AllowDrop = true;
            DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL, "DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL");
            DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL.ID = "DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL";
            DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL.LabelWidthFactor = 0.5D;
            DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL.Name = "DSDBM_DSB_SERIAL_PORT_FLOW_CONTROL";
            // 
            // DSDBM_DSB_SERIAL_PORT
            // 
            DSDBM_DSB_SERIAL_PORT.AllowDrop = true;
            DSDBM_DSB_SERIAL_PORT.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_DSB_SERIAL_PORT, "DSDBM_DSB_SERIAL_PORT");
            DSDBM_DSB_SERIAL_PORT.ID = "DSDBM_DSB_SERIAL_PORT";
            DSDBM_DSB_SERIAL_PORT.LabelWidthFactor = 0.5D;
            DSDBM_DSB_SERIAL_PORT.Name = "DSDBM_DSB_SERIAL_PORT";
            // 
            // DSDBM_DSB_SERIAL_PORT_ENABLED
            // 
            DSDBM_DSB_SERIAL_PORT_ENABLED.ID = "DSDBM_DSB_SERIAL_PORT_ENABLED";
            DSDBM_DSB_SERIAL_PORT_ENABLED.LabelWidthFactor = 0.5D;
            resources.ApplyResources(DSDBM_DSB_SERIAL_PORT_ENABLED, "DSDBM_DSB_SERIAL_PORT_ENABLED");
            DSDBM_DSB_SERIAL_PORT_ENABLED.Name = "DSDBM_DSB_SERIAL_PORT_ENABLED";
            DSDBM_DSB_SERIAL_PORT_ENABLED.Value = 0;
            // 
            // Dsb
            // 
            Controls.Add(_generalFrame);
            Name = "Dsb";
            resources.ApplyResources(this, "$this");
            _generalFrame.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion
    }
}
