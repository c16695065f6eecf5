/*
 * Builds a control for UTM projection settings: a Mercator frame with five text fields and a
 * combo, an ellipsoid frame with two text fields and a combo, and a standalone enable checkbox,
 * all placed from the class's resources.
 */
using System.Windows.Forms;
using System.ComponentModel;
using XpaCore;

namespace UI
{
    class usrctlUtmParams : XPAUserControlBase
    {
        private IContainer components;
        private fldFrame fraMercator;
        private fldTextField DSDBM_UTM_CENTRAL_MERIDIAN;
        private fldTextField DSDBM_UTM_ZONE_WIDTH;
        private fldTextField DSDBM_UTM_CENTRAL_SCALE_FACTOR;
        private fldTextField DSDBM_UTM_FALSE_NORTHING;
        private fldTextField DSDBM_UTM_FALSE_EASTING;
        private fldComboField DSDBM_TRANSVERSE_MERCATOR;
        private fldFrame fraEllipsoid;
        private fldTextField DSDBM_UTM_INVERSE_FLATTENING_VALUE;
        private fldTextField DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE;
        private fldComboField DSDBM_ELIPSOID_DEFINITION;
        private fldCheckboxField DSDBM_UTM_ENABLED;

        [System.Diagnostics.DebuggerNonUserCode]
        public usrctlUtmParams()
        {
            InitializeComponent();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Each SetChildIndex at the end moves a control to index 0, the front of the z-order, so
        /// after the three calls the order from front to back is fraMercator, fraEllipsoid, then
        /// the checkbox, and fraMercator stays on top where they overlap.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(usrctlUtmParams));
            fraMercator = new fldFrame();
            DSDBM_UTM_CENTRAL_MERIDIAN = new fldTextField();
            DSDBM_UTM_ZONE_WIDTH = new fldTextField();
            DSDBM_UTM_CENTRAL_SCALE_FACTOR = new fldTextField();
            DSDBM_UTM_FALSE_NORTHING = new fldTextField();
            DSDBM_UTM_FALSE_EASTING = new fldTextField();
            DSDBM_TRANSVERSE_MERCATOR = new fldComboField();
            fraEllipsoid = new fldFrame();
            DSDBM_UTM_INVERSE_FLATTENING_VALUE = new fldTextField();
            DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE = new fldTextField();
            DSDBM_ELIPSOID_DEFINITION = new fldComboField();
            DSDBM_UTM_ENABLED = new fldCheckboxField();
            fraMercator.SuspendLayout();
            fraEllipsoid.SuspendLayout();
            SuspendLayout();
            // 
            // fraMercator
            // 
            fraMercator.Controls.Add(DSDBM_UTM_CENTRAL_MERIDIAN);
            fraMercator.Controls.Add(DSDBM_UTM_ZONE_WIDTH);
            fraMercator.Controls.Add(DSDBM_UTM_CENTRAL_SCALE_FACTOR);
            fraMercator.Controls.Add(DSDBM_UTM_FALSE_NORTHING);
            fraMercator.Controls.Add(DSDBM_UTM_FALSE_EASTING);
            fraMercator.Controls.Add(DSDBM_TRANSVERSE_MERCATOR);
            resources.ApplyResources(fraMercator, "fraMercator");
            fraMercator.Name = "fraMercator";
            fraMercator.TabStop = false;
            // 
            // DSDBM_UTM_CENTRAL_MERIDIAN
            // 
            DSDBM_UTM_CENTRAL_MERIDIAN.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_UTM_CENTRAL_MERIDIAN, "DSDBM_UTM_CENTRAL_MERIDIAN");
            DSDBM_UTM_CENTRAL_MERIDIAN.ID = "DSDBM_UTM_CENTRAL_MERIDIAN";
            DSDBM_UTM_CENTRAL_MERIDIAN.LabelWidthFactor = 0.5;
            DSDBM_UTM_CENTRAL_MERIDIAN.Name = "DSDBM_UTM_CENTRAL_MERIDIAN";
            DSDBM_UTM_CENTRAL_MERIDIAN.NavigatorStream = 0;
            DSDBM_UTM_CENTRAL_MERIDIAN.ReadOnly = false;
            // 
            // DSDBM_UTM_ZONE_WIDTH
            // 
            DSDBM_UTM_ZONE_WIDTH.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_UTM_ZONE_WIDTH, "DSDBM_UTM_ZONE_WIDTH");
            DSDBM_UTM_ZONE_WIDTH.ID = "DSDBM_UTM_ZONE_WIDTH";
            DSDBM_UTM_ZONE_WIDTH.LabelWidthFactor = 0.5;
            DSDBM_UTM_ZONE_WIDTH.Name = "DSDBM_UTM_ZONE_WIDTH";
            DSDBM_UTM_ZONE_WIDTH.NavigatorStream = 0;
            DSDBM_UTM_ZONE_WIDTH.ReadOnly = false;
            // 
            // DSDBM_UTM_CENTRAL_SCALE_FACTOR
            // 
            DSDBM_UTM_CENTRAL_SCALE_FACTOR.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_UTM_CENTRAL_SCALE_FACTOR, "DSDBM_UTM_CENTRAL_SCALE_FACTOR");
            DSDBM_UTM_CENTRAL_SCALE_FACTOR.ID = "DSDBM_UTM_CENTRAL_SCALE_FACTOR";
            DSDBM_UTM_CENTRAL_SCALE_FACTOR.LabelWidthFactor = 0.5;
            DSDBM_UTM_CENTRAL_SCALE_FACTOR.Name = "DSDBM_UTM_CENTRAL_SCALE_FACTOR";
            DSDBM_UTM_CENTRAL_SCALE_FACTOR.NavigatorStream = 0;
            DSDBM_UTM_CENTRAL_SCALE_FACTOR.ReadOnly = false;
            // 
            // DSDBM_UTM_FALSE_NORTHING
            // 
            DSDBM_UTM_FALSE_NORTHING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_UTM_FALSE_NORTHING, "DSDBM_UTM_FALSE_NORTHING");
            DSDBM_UTM_FALSE_NORTHING.ID = "DSDBM_UTM_FALSE_NORTHING";
            DSDBM_UTM_FALSE_NORTHING.LabelWidthFactor = 0.5;
            DSDBM_UTM_FALSE_NORTHING.Name = "DSDBM_UTM_FALSE_NORTHING";
            DSDBM_UTM_FALSE_NORTHING.NavigatorStream = 0;
            DSDBM_UTM_FALSE_NORTHING.ReadOnly = false;
            // 
            // DSDBM_UTM_FALSE_EASTING
            // 
            DSDBM_UTM_FALSE_EASTING.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_UTM_FALSE_EASTING, "DSDBM_UTM_FALSE_EASTING");
            DSDBM_UTM_FALSE_EASTING.ID = "DSDBM_UTM_FALSE_EASTING";
            DSDBM_UTM_FALSE_EASTING.LabelWidthFactor = 0.5;
            DSDBM_UTM_FALSE_EASTING.Name = "DSDBM_UTM_FALSE_EASTING";
            DSDBM_UTM_FALSE_EASTING.NavigatorStream = 0;
            DSDBM_UTM_FALSE_EASTING.ReadOnly = false;
            // 
            // DSDBM_TRANSVERSE_MERCATOR
            // 
            DSDBM_TRANSVERSE_MERCATOR.AllowDrop = true;
            DSDBM_TRANSVERSE_MERCATOR.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_TRANSVERSE_MERCATOR, "DSDBM_TRANSVERSE_MERCATOR");
            DSDBM_TRANSVERSE_MERCATOR.ID = "DSDBM_TRANSVERSE_MERCATOR";
            DSDBM_TRANSVERSE_MERCATOR.LabelWidthFactor = 0.05;
            DSDBM_TRANSVERSE_MERCATOR.Name = "DSDBM_TRANSVERSE_MERCATOR";
            DSDBM_TRANSVERSE_MERCATOR.NavigatorStream = 0;
            // 
            // fraEllipsoid
            // 
            fraEllipsoid.Controls.Add(DSDBM_UTM_INVERSE_FLATTENING_VALUE);
            fraEllipsoid.Controls.Add(DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE);
            fraEllipsoid.Controls.Add(DSDBM_ELIPSOID_DEFINITION);
            resources.ApplyResources(fraEllipsoid, "fraEllipsoid");
            fraEllipsoid.Name = "fraEllipsoid";
            fraEllipsoid.TabStop = false;
            // 
            // DSDBM_UTM_INVERSE_FLATTENING_VALUE
            // 
            DSDBM_UTM_INVERSE_FLATTENING_VALUE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_UTM_INVERSE_FLATTENING_VALUE, "DSDBM_UTM_INVERSE_FLATTENING_VALUE");
            DSDBM_UTM_INVERSE_FLATTENING_VALUE.ID = "DSDBM_UTM_INVERSE_FLATTENING_VALUE";
            DSDBM_UTM_INVERSE_FLATTENING_VALUE.LabelWidthFactor = 0.5;
            DSDBM_UTM_INVERSE_FLATTENING_VALUE.Name = "DSDBM_UTM_INVERSE_FLATTENING_VALUE";
            DSDBM_UTM_INVERSE_FLATTENING_VALUE.NavigatorStream = 0;
            DSDBM_UTM_INVERSE_FLATTENING_VALUE.ReadOnly = false;
            // 
            // DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE
            // 
            DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE, "DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE");
            DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE.ID = "DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE";
            DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE.LabelWidthFactor = 0.5;
            DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE.Name = "DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE";
            DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE.NavigatorStream = 0;
            DSDBM_UTM_SEMI_MAJOR_AXIS_VALUE.ReadOnly = false;
            // 
            // DSDBM_ELIPSOID_DEFINITION
            // 
            DSDBM_ELIPSOID_DEFINITION.AllowDrop = true;
            DSDBM_ELIPSOID_DEFINITION.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_ELIPSOID_DEFINITION, "DSDBM_ELIPSOID_DEFINITION");
            DSDBM_ELIPSOID_DEFINITION.ID = "DSDBM_ELIPSOID_DEFINITION";
            DSDBM_ELIPSOID_DEFINITION.LabelWidthFactor = 0.05;
            DSDBM_ELIPSOID_DEFINITION.Name = "DSDBM_ELIPSOID_DEFINITION";
            DSDBM_ELIPSOID_DEFINITION.NavigatorStream = 0;
            // 
            // DSDBM_UTM_ENABLED
            // 
            DSDBM_UTM_ENABLED.AllowDrop = true;
            DSDBM_UTM_ENABLED.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_UTM_ENABLED, "DSDBM_UTM_ENABLED");
            DSDBM_UTM_ENABLED.ID = "DSDBM_UTM_ENABLED";
            DSDBM_UTM_ENABLED.LabelWidthFactor = 0.8;
            DSDBM_UTM_ENABLED.Name = "DSDBM_UTM_ENABLED";
            DSDBM_UTM_ENABLED.NavigatorStream = 0;
            DSDBM_UTM_ENABLED.Value = 0;
            // 
            // usrctlUtmParams
            // 
            Controls.Add(fraMercator);
            Controls.Add(fraEllipsoid);
            Controls.Add(DSDBM_UTM_ENABLED);
            Name = "usrctlUtmParams";
            resources.ApplyResources(this, "$this");
            Controls.SetChildIndex(DSDBM_UTM_ENABLED, 0);
            Controls.SetChildIndex(fraEllipsoid, 0);
            Controls.SetChildIndex(fraMercator, 0);
            fraMercator.ResumeLayout(false);
            fraEllipsoid.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
