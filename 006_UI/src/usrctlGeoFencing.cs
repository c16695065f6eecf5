using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Types;
using XpaCore;

namespace UI
{
    /// <summary>
    /// User control to configure the geo fencing feature.
    /// </summary>
    partial class usrctlGeoFencing : XPAUserControlBase
    {
        /// <summary>
        /// User control instance constructor.
        /// </summary>
        public usrctlGeoFencing()
            : base()
        {
            InitializeComponent();

            // Add/remove individual config fields where supported/not supported by the subtype.
            TierType tierType = ProjectGlobals.TransformerInterface.TierType;

            // Portable and P25 tiers both drop the source combo, and P25 also hides the fixed site
            // column and the auto mode preference. Rows and columns are removed after
            // InitializeComponent, so the designer layout stays the same for every tier.
            if (TierTypeProperties.IsPortable(tierType) || TierTypeProperties.IsP25(tierType))
            {
                this._generalLayout.Controls.Remove(this.DSDBM_GEO_FENCING_SOURCE);
                if (TierTypeProperties.IsP25(tierType))
                {
                    _regionsGrid.HideColumns("DSDBM_GEO_FENCING_FIXED_SITE_SYS_CODE");
                    this._generalLayout.Controls.Remove(this.DSDBM_GLOBAL_AUTO_MODE_PREFERENCE);
                }
            }

            // This field is removed from the layout when the current configuration lacks it.
            _generalLayout.Controls.RemoveIfMissing(DSDBM_WIFI_GLOBAL_PERIODIC_ACTIVATION_INTERVAL_GEO_FENCING);
        }

        

        /// <summary>
        /// Handler for when the data in the popover list is changed. Repopulate the configuration
        /// combos for the default action.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void _defaultActionsGrid_Change(object sender, EventArgs e)
        {
            _defaultActionConfiguration.FilterFields();
        }

        /// <summary>
        /// Handler for when the selected row in the popover has changed. 
        /// Repopulate the now-visible configuration combos for the default action, for display.
        /// </summary>
        private void _defaultActionsGrid_SelectedRowChanged(object sender, RecordEventArgs e)
        {
            // Row selection passes the record number so the combos reflect the newly selected
            // default action. A data change refilters without a record number.
            _defaultActionConfiguration.FilterFields(e.RecordNumber);
        }

        /// <summary>
        /// Handler for when the data in the list is changed. 
        /// Repopulate the configuration combos for the actions for each region.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void _actionsGrid_Change(object sender, EventArgs e)
        {
            _actionConfiguration.FilterFields();
        }

        /// <summary>
        /// Handler for when the selected row in the popover has changed. 
        /// Repopulate the now-visible configuration combos for the action for each region, for display.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void _actionsGrid_SelectedRowChanged(object sender, RecordEventArgs e)
        {
            // Same pattern as for the default actions, applied to the per-region action list.
            _actionConfiguration.FilterFields(e.RecordNumber);
        }
        
        /// <summary>
        /// Handler which imports a KML/KMZ file to generate geo fencing configuration.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void ImportButtonClick(object sender, EventArgs e)
        {
            // Validate before the file dialog, so nothing is imported over a form that already
            // holds invalid values.
            if (!RunFormValidation())
            {
                return;
            }

            var supported = new List<string> { "kmz", "kml" };
            if (TierTypeProperties.IsDmr(ProjectGlobals.TransformerInterface.TierType))
            {
                // The tct format is offered only on DMR tiers; kmz and kml are always listed.
                supported.Add("tct");
            }
            var dialog = new OpenFileDialog
            {
                Filter = CommonGlobals.ToFileFilter(supported, TerminalSupportSoftwareResources.Properties.Resources.Supported)
            };

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The import itself runs through the named trigger; this handler only picks the file
            // and passes its path along.
            ProjectGlobals.TransformerInterface.BeginExecuteTrigger("DSDBM_GEO_FENCING_IMPORT", 1, dialog.FileName);
        }

        /// <summary>
        /// Handler which exports geo fencing configuration to a KML/KMZ file.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void ExportButtonClick(object sender, EventArgs e)
        {
            // Export runs the same FormSave validation so invalid data is never written out.
            if (!RunFormValidation())
            {
                return;
            }
            var dialog = new SaveFileDialog
            {
                Filter = CommonGlobals.ToFileFilter("kmz") + "|" + CommonGlobals.ToFileFilter("kml")
            };

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            ProjectGlobals.TransformerInterface.BeginExecuteTrigger("DSDBM_GEO_FENCING_EXPORT", 1, dialog.FileName);
        }

        /// <summary>
        /// Validation is looked up by this control's form name, so that string must match the
        /// control's registered name.
        /// </summary>
        private static bool RunFormValidation(FormValidationType type = FormValidationType.FormSave)
        {
            return ProjectGlobals.TransformerInterface.FormValidationByFormName("usrctlGeoFencing", type);
        }

        /// <summary>
        /// Handler which prevents tab changes if invalid config exists.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void _geoFencingTabs_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Tab switches are checked with the TabPageChange rule set, while import and export
            // use the default FormSave set; setting Cancel keeps the user on the current tab until
            // the errors are resolved.
            if (!RunFormValidation(FormValidationType.TabPageChange))
            {
                e.Cancel = true;
            }
        }
    }
}
