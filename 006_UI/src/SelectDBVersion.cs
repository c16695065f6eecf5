/*
 * Dialog that lets the user pick one version string from a supplied list; the choice is stored in
 * Version only when OK is pressed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TerminalSupportSoftwareResources.Properties;

namespace UI
{
	public partial class SelectDBVersion : LocalisedForm
    {
        public SelectDBVersion(IEnumerable<string> versions)
		{
            InitializeComponent();

            // A drop-down-list combo box bound to a copy of the versions, so only listed values
            // can be chosen.
            cboVersion.DataSource = versions.ToList( );
            
            btnOK.Text          =  Resources.OK;
            btnCancel.Text      =  Resources.Cancel;
            Text                =  Resources.SelectDatabaseVersion;
            lblVersion.Text     =  Resources.Version;
            FormExtensions.CommonInitialiseForm(this);
        }

		public string Version { get; set; }
        
		private void btnOK_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Cancel leaves Version unchanged.
			Version = cboVersion.SelectedItem.ToString( );
            DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
		{
            DialogResult = DialogResult.Cancel;
		}
	}
}
