using XpaCore;
using Garteno.Utilities;
using System.Windows.Forms;
using TerminalSupportSoftwareResources;

namespace UI
{
	/// <summary>
	/// This form is the main form of the application. It creates and acts as owner
	/// of all instance specific forms, as well as acting as the primary mediator
	/// for form/control/data interactions.
	/// </summary>
	internal partial class MainForm : Form
	{
		/// <summary>
		/// Instances of this class hold the details to match a node in the firmware tree view to the form that should be displayed when the tree node is select.
		/// </summary>
		internal struct TreeNodeDetails
		{
			/// <summary>
			/// The name of the form that should be displayed when the corresponding firmware tree view node is selected.
			/// </summary>
			public string FormName;
		}
	}
}
