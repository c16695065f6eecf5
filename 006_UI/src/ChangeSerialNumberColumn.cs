/*
 * Dialog for choosing the spreadsheet column that holds serial numbers. The caller runs Initialise
 * with an IFleetPro to load the combo and preselect the current column, shows the form, and reads
 * SelectedColumn after the Set button returns OK.
 */
using System;
using System.Windows.Forms;
using Garteno.DataSchema;
using Types;

namespace UI
{
    public partial class ChangeSerialNumberColumn : LocalisedForm
    {
        public ChangeSerialNumberColumn()
        {
            InitializeComponent();

            this.CommonInitialiseForm();
        }

        public string SelectedColumn
        {
            get { return _spreadsheetColumnCombo.SelectedValue; }
        }

        private void _setButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void _cancelButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        public void Initialise(IFleetPro fleetPro)
        {
            _spreadsheetColumnCombo.Initialise(fleetPro);
            // The None entry is offered only for Fleetguard fleets.
            _spreadsheetColumnCombo.AllowNone = (fleetPro.FleetConfigurationFleetType == FleetType.Fleetguard);
            _spreadsheetColumnCombo.SelectedValue = fleetPro.SerialNumberColumn;
        }
    }
}
