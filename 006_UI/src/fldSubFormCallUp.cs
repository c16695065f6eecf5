/*
 * Opens a subform through a grid field that sits beside this button on its parent form. On Load,
 * outside design mode, it sets the caption from resources and looks up the parent's control whose
 * Name equals AssociatedGrid, unless that name is "Undefined". A click passes SubFormDescription
 * and SubFormControlName to that grid's OpenSubForm.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace UI
{
    [ToolboxItemAttribute(true)]
    partial class fldSubFormCallUp : UserControl
    {
        //Our Custom Properties
        public string SubFormControlName
        {
            get { return _subFormControlName; }
            set { _subFormControlName = value; }
        }

        private string _subFormControlName = string.Empty;

        public string SubFormDescription
        {
            get { return _subFormDescription; }
            set { _subFormDescription = value; }
        }

        private string _subFormDescription = string.Empty;
        private string _associatedGridControlName = string.Empty;
        private fldGridField _associatedGrid;

        public fldSubFormCallUp() : base()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
        }

        public string AssociatedGrid
        {
            get { return _associatedGridControlName; }
            set { _associatedGridControlName = value; }
        }

        #region Event Handlers

        /// <summary>
        /// Does nothing when the load-time lookup found no grid, for example when AssociatedGrid is
        /// "Undefined" or matches no sibling.
        /// </summary>
        private void CmdCallUp_Click(object sender, EventArgs e)
        {
            //Call up our associated subform
            if (_associatedGrid != null)
                _associatedGrid.OpenSubForm(_subFormDescription, _subFormControlName);
        }

        private void UserControl_Show(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                cmdCallUp.Text = TerminalSupportSoftwareResources.Properties.Resources.Details;
                // Cleared before each lookup so that a grid found on an earlier Load is not kept.
                _associatedGrid = null;
                //Try to get our associated grid

                if (_associatedGridControlName != "Undefined")
                {
                    // Only the parent's direct children are searched, and the first control with a
                    // matching Name wins.
                    foreach (Control Ctrl in ((IUserForm)Parent).Controls.Cast<Control>())
                    {
                        if (Ctrl.Name == _associatedGridControlName)
                        {
                            _associatedGrid = (fldGridField)Ctrl;
                            break;
                        }
                    }
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Outside design mode, Load replaces any caption set before it with the resource text.
        /// </summary>
        public string Caption
        {
            get { return cmdCallUp.Text; }
            set { cmdCallUp.Text = value; }
        }

        #endregion
    }
}
