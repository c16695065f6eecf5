/*
 * Hosts a tabbed digital I/O, audio I/O and event grid panel; the designer wires the digital I/O
 * grid's Change and SelectedRowChanged events to handlers that make the configuration panel
 * refilter its fields.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Garteno.DataSchema;

namespace UI
{
    internal partial class usrctlProgIOApcoMobile : XPAUserControlBase
    {
        public usrctlProgIOApcoMobile()
        {
            InitializeComponent();
        }
        private ProgIOConfiguration _progIOConfiguration;
        private fldPageNavigator _progIONavigator;

        private void fldDigitalIO_Change(object sender, EventArgs e)
        {
            this._progIOConfiguration.FilterFields();
        }

        private void fldDigitalIO_SelectedRowChanged(object sender, RecordEventArgs e)
        {
            // Passes the newly selected row's record number, unlike the change handler, which
            // refilters with no argument.
            this._progIOConfiguration.FilterFields(e.RecordNumber);
        }
    }
}
