/*
 * Lays out a location settings panel of text, combo, grid and checkbox fields in three frames,
 * with positions and text taken from the class's resources. The constructor builds the designer
 * layout first, then trims it by the tier type read from ProjectGlobals.TransformerInterface, so
 * later code sees a layout that varies by tier.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using XpaCore;
using Types;

namespace UI
{
    public class LocationUIOptions : UserControl
    {
        private IContainer components;
        internal GroupBox _gpsOptionsFrame;
        internal fldComboField fldDsdbmUiMeasurementUnits;
        internal fldFrame _gpsDisplayOptionsFrame;
        private fldGridField GpsDisplayOptions;
        private fldTextField DSDBM_LOCATION_MAX_CACHE_AGE;
        private fldTextField DSDBM_LOCATION_MAX_RECENT_CONTACTS;
        private fldTextField DSDBM_LOCATION_MAX_TEAM_LOCATIONS;
        internal GroupBox _iconsFrame;
        private fldCheckboxField DSDBM_LOCATION_DISPLAY_NO_FIX_ICON;
        private fldCheckboxField DSDBM_LOCATION_DISPLAY_FIX_ICON;

        public LocationUIOptions()
        {
            InitializeComponent();
            // Without a transformer interface the full designer layout stays as built.
            if (ProjectGlobals.TransformerInterface is null)
                return;
            var tierType = ProjectGlobals.TransformerInterface.TierType;
            if (TierTypeProperties.IsDmr(tierType))
            {
                _gpsOptionsFrame.Controls.Remove(DSDBM_LOCATION_MAX_CACHE_AGE);
                // The shrink is the space from the removed field's top to the frame's bottom: with
                // Height 120 and Top 90, change is 30, so the frame ends at 90 and the icons frame
                // moves up 30 to close the gap.
                var change = _gpsOptionsFrame.Height - DSDBM_LOCATION_MAX_CACHE_AGE.Top;
                _gpsOptionsFrame.Height -= change;
                _iconsFrame.Top -= change;
            }
            else if (TierTypeProperties.Is9100(tierType))
                Controls.Remove(_iconsFrame);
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

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(LocationUIOptions));
            _gpsOptionsFrame = new GroupBox();
            DSDBM_LOCATION_MAX_CACHE_AGE = new fldTextField();
            DSDBM_LOCATION_MAX_RECENT_CONTACTS = new fldTextField();
            DSDBM_LOCATION_MAX_TEAM_LOCATIONS = new fldTextField();
            fldDsdbmUiMeasurementUnits = new fldComboField();
            _gpsDisplayOptionsFrame = new fldFrame();
            GpsDisplayOptions = new fldGridField();
            _iconsFrame = new GroupBox();
            DSDBM_LOCATION_DISPLAY_NO_FIX_ICON = new fldCheckboxField();
            DSDBM_LOCATION_DISPLAY_FIX_ICON = new fldCheckboxField();
            _gpsOptionsFrame.SuspendLayout();
            _gpsDisplayOptionsFrame.SuspendLayout();
            _iconsFrame.SuspendLayout();
            SuspendLayout();
            // 
            // _gpsOptionsFrame
            // 
            _gpsOptionsFrame.Controls.Add(DSDBM_LOCATION_MAX_CACHE_AGE);
            _gpsOptionsFrame.Controls.Add(DSDBM_LOCATION_MAX_RECENT_CONTACTS);
            _gpsOptionsFrame.Controls.Add(DSDBM_LOCATION_MAX_TEAM_LOCATIONS);
            _gpsOptionsFrame.Controls.Add(fldDsdbmUiMeasurementUnits);
            resources.ApplyResources(_gpsOptionsFrame, "_gpsOptionsFrame");
            _gpsOptionsFrame.Name = "_gpsOptionsFrame";
            _gpsOptionsFrame.TabStop = false;
            // 
            // DSDBM_LOCATION_MAX_CACHE_AGE
            // 
            DSDBM_LOCATION_MAX_CACHE_AGE.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_LOCATION_MAX_CACHE_AGE, "DSDBM_LOCATION_MAX_CACHE_AGE");
            DSDBM_LOCATION_MAX_CACHE_AGE.ID = "DSDBM_LOCATION_MAX_CACHE_AGE";
            DSDBM_LOCATION_MAX_CACHE_AGE.LabelWidthFactor = 0.7;
            DSDBM_LOCATION_MAX_CACHE_AGE.Name = "DSDBM_LOCATION_MAX_CACHE_AGE";
            DSDBM_LOCATION_MAX_CACHE_AGE.ReadOnly = false;
            // 
            // DSDBM_LOCATION_MAX_RECENT_CONTACTS
            // 
            DSDBM_LOCATION_MAX_RECENT_CONTACTS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_LOCATION_MAX_RECENT_CONTACTS, "DSDBM_LOCATION_MAX_RECENT_CONTACTS");
            DSDBM_LOCATION_MAX_RECENT_CONTACTS.ID = "DSDBM_LOCATION_MAX_RECENT_CONTACTS";
            DSDBM_LOCATION_MAX_RECENT_CONTACTS.LabelWidthFactor = 0.7;
            DSDBM_LOCATION_MAX_RECENT_CONTACTS.Name = "DSDBM_LOCATION_MAX_RECENT_CONTACTS";
            DSDBM_LOCATION_MAX_RECENT_CONTACTS.ReadOnly = false;
            // 
            // DSDBM_LOCATION_MAX_TEAM_LOCATIONS
            // 
            DSDBM_LOCATION_MAX_TEAM_LOCATIONS.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(DSDBM_LOCATION_MAX_TEAM_LOCATIONS, "DSDBM_LOCATION_MAX_TEAM_LOCATIONS");
            DSDBM_LOCATION_MAX_TEAM_LOCATIONS.ID = "DSDBM_LOCATION_MAX_TEAM_LOCATIONS";
            DSDBM_LOCATION_MAX_TEAM_LOCATIONS.LabelWidthFactor = 0.7;
            DSDBM_LOCATION_MAX_TEAM_LOCATIONS.Name = "DSDBM_LOCATION_MAX_TEAM_LOCATIONS";
            DSDBM_LOCATION_MAX_TEAM_LOCATIONS.ReadOnly = false;
            // 
            // fldDsdbmUiMeasurementUnits
            // 
            fldDsdbmUiMeasurementUnits.AllowDrop = true;
            fldDsdbmUiMeasurementUnits.BackColor = System.Drawing.SystemColors.Control;
            fldDsdbmUiMeasurementUnits.ID = "DSDBM_UI_MEASUREMENT_UNITS";
            fldDsdbmUiMeasurementUnits.LabelWidthFactor = 0.7;
            resources.ApplyResources(fldDsdbmUiMeasurementUnits, "fldDsdbmUiMeasurementUnits");
            fldDsdbmUiMeasurementUnits.Name = "fldDsdbmUiMeasurementUnits";
            // 
            // _gpsDisplayOptionsFrame
            // 
            resources.ApplyResources(_gpsDisplayOptionsFrame, "_gpsDisplayOptionsFrame");
            _gpsDisplayOptionsFrame.Controls.Add(GpsDisplayOptions);
            _gpsDisplayOptionsFrame.Name = "_gpsDisplayOptionsFrame";
            _gpsDisplayOptionsFrame.TabStop = false;
            // 
            // GpsDisplayOptions
            // 
            GpsDisplayOptions.AllowUserToDeleteRows = true;
            resources.ApplyResources(GpsDisplayOptions, "GpsDisplayOptions");
            GpsDisplayOptions.BackColor = System.Drawing.SystemColors.Control;
            GpsDisplayOptions.ButtonAdd = true;
            GpsDisplayOptions.ButtonDelete = true;
            GpsDisplayOptions.ButtonRepeat = false;
            GpsDisplayOptions.CanReorderRows = true;
            GpsDisplayOptions.Fields = "|DSDBM_GPS_DISPLAY_OPTION|0   |Combo|0|-1";
            GpsDisplayOptions.ID = "GpsDisplayOptions";
            GpsDisplayOptions.Name = "GpsDisplayOptions";
            GpsDisplayOptions.Sortable = false;
            // 
            // _iconsFrame
            // 
            _iconsFrame.Controls.Add(DSDBM_LOCATION_DISPLAY_NO_FIX_ICON);
            _iconsFrame.Controls.Add(DSDBM_LOCATION_DISPLAY_FIX_ICON);
            resources.ApplyResources(_iconsFrame, "_iconsFrame");
            _iconsFrame.Name = "_iconsFrame";
            _iconsFrame.TabStop = false;
            // 
            // DSDBM_LOCATION_DISPLAY_NO_FIX_ICON
            // 
            DSDBM_LOCATION_DISPLAY_NO_FIX_ICON.ID = "DSDBM_LOCATION_DISPLAY_NO_FIX_ICON";
            DSDBM_LOCATION_DISPLAY_NO_FIX_ICON.LabelWidthFactor = 0.7;
            resources.ApplyResources(DSDBM_LOCATION_DISPLAY_NO_FIX_ICON, "DSDBM_LOCATION_DISPLAY_NO_FIX_ICON");
            DSDBM_LOCATION_DISPLAY_NO_FIX_ICON.Name = "DSDBM_LOCATION_DISPLAY_NO_FIX_ICON";
            DSDBM_LOCATION_DISPLAY_NO_FIX_ICON.Value = 0;
            // 
            // DSDBM_LOCATION_DISPLAY_FIX_ICON
            // 
            DSDBM_LOCATION_DISPLAY_FIX_ICON.ID = "DSDBM_LOCATION_DISPLAY_FIX_ICON";
            DSDBM_LOCATION_DISPLAY_FIX_ICON.LabelWidthFactor = 0.7;
            resources.ApplyResources(DSDBM_LOCATION_DISPLAY_FIX_ICON, "DSDBM_LOCATION_DISPLAY_FIX_ICON");
            DSDBM_LOCATION_DISPLAY_FIX_ICON.Name = "DSDBM_LOCATION_DISPLAY_FIX_ICON";
            DSDBM_LOCATION_DISPLAY_FIX_ICON.Value = 0;
            // 
            // LocationUIOptions
            // 
            Controls.Add(_iconsFrame);
            Controls.Add(_gpsDisplayOptionsFrame);
            Controls.Add(_gpsOptionsFrame);
            resources.ApplyResources(this, "$this");
            Name = "LocationUIOptions";
            _gpsOptionsFrame.ResumeLayout(false);
            _gpsDisplayOptionsFrame.ResumeLayout(false);
            _iconsFrame.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
