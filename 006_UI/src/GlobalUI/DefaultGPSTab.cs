/*
 * Builds a user control holding one frame with three text fields and two checkbox fields, each
 * given an ID equal to its control name, and the checkboxes starting at value 0. Position, size
 * and caption text come from the class's resource file.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace UI.GlobalUI
{
    public class DefaultGPSTab : UserControl
    {
        public DefaultGPSTab()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call, so finalizer-time
            // cleanup never touches other managed objects.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private IContainer components = null;
        private fldFrame fraDefaultGPS;
        private fldCheckboxField DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION;
        private fldTextField DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL;
        private fldCheckboxField DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION;
        private fldTextField DSDBM_DEFAULT_GPS_ALTITUDE;
        private fldTextField DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DefaultGPSTab));
            this.fraDefaultGPS = new UI.fldFrame();
            this.DSDBM_DEFAULT_GPS_ALTITUDE = new UI.fldTextField();
            this.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL = new UI.fldTextField();
            this.DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION = new UI.fldCheckboxField();
            this.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL = new UI.fldTextField();
            this.DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION = new UI.fldCheckboxField();
            this.fraDefaultGPS.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraDefaultGPS
            // 
            this.fraDefaultGPS.Controls.Add(this.DSDBM_DEFAULT_GPS_ALTITUDE);
            this.fraDefaultGPS.Controls.Add(this.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL);
            this.fraDefaultGPS.Controls.Add(this.DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION);
            this.fraDefaultGPS.Controls.Add(this.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL);
            this.fraDefaultGPS.Controls.Add(this.DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION);
            resources.ApplyResources(this.fraDefaultGPS, "fraDefaultGPS");
            this.fraDefaultGPS.Name = "fraDefaultGPS";
            this.fraDefaultGPS.TabStop = false;
            // 
            // DSDBM_DEFAULT_GPS_ALTITUDE
            // 
            this.DSDBM_DEFAULT_GPS_ALTITUDE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DEFAULT_GPS_ALTITUDE, "DSDBM_DEFAULT_GPS_ALTITUDE");
            this.DSDBM_DEFAULT_GPS_ALTITUDE.ID = "DSDBM_DEFAULT_GPS_ALTITUDE";
            this.DSDBM_DEFAULT_GPS_ALTITUDE.LabelWidthFactor = 0.5D;
            this.DSDBM_DEFAULT_GPS_ALTITUDE.Name = "DSDBM_DEFAULT_GPS_ALTITUDE";
            this.DSDBM_DEFAULT_GPS_ALTITUDE.ReadOnly = false;
            // 
            // DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL
            // 
            this.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL, "DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL");
            this.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL.ID = "DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL";
            this.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL.LabelWidthFactor = 0.5D;
            this.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL.Name = "DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL";
            this.DSDBM_DEFAULT_GPS_LONGITUDE_VIRTUAL.ReadOnly = false;
            // 
            // DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION
            // 
            this.DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION.AllowDrop = true;
            this.DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION, "DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION");
            this.DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION.ID = "DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION";
            this.DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION.LabelWidthFactor = 0.5D;
            this.DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION.Name = "DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION";
            this.DSDBM_DEFAULT_GPS_ALLOW_USER_FIXED_LOCATION.Value = 0;
            // 
            // DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL
            // 
            this.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL, "DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL");
            this.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL.ID = "DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL";
            this.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL.LabelWidthFactor = 0.5D;
            this.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL.Name = "DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL";
            this.DSDBM_DEFAULT_GPS_LATITUDE_VIRTUAL.ReadOnly = false;
            // 
            // DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION
            // 
            this.DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION.AllowDrop = true;
            this.DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION, "DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION");
            this.DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION.ID = "DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION";
            this.DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION.LabelWidthFactor = 0.5D;
            this.DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION.Name = "DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION";
            this.DSDBM_DEFAULT_GPS_USE_DEFAULT_LOCATION.Value = 0;
            // 
            // DefaultGPSTab
            // 
            this.Controls.Add(this.fraDefaultGPS);
            this.Name = "DefaultGPSTab";
            resources.ApplyResources(this, "$this");
            this.fraDefaultGPS.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
