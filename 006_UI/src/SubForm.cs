/*
 * Hosts a user control, created by name, in a modal dialog with OK, Cancel and Delete buttons.
 * OpenSubForm builds the control from the form's Tag, registers its enabler in
 * ProjectGlobals.Enablers under this form's name and makes that enabler current, then shows the
 * dialog owned by the main form. OK validates through the enabler and ConfirmAction and then
 * commits. Cancel, Delete and a user close roll back, but only while CommitAndRollback is true. On
 * close the enabler is removed and "Main" becomes current again.
 */
using System;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Transformer;
using UI.Properties;
using XpaCore;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Types;
namespace UI
{
    partial class SubForm : Form
    {
        /// <summary>
        /// Key for the hosted control's enabler, used by registration, validation and removal.
        /// </summary>
        private readonly string _enablerName;

        public SubForm(string enablerName = "Sub")
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            _enablerName = enablerName;
            // The enabler is looked up when OK is clicked, not now, so the lookup succeeds only
            // after OpenSubForm has registered it.
            this.ConfirmAction = () => ProjectGlobals.Enablers[enablerName].ValidateForm(FormValidationType.ClickOK);
            CommitAndRollback = true;

            this.CommonInitialiseForm();
        }

        public Func<bool> ConfirmAction { get; set; }
        
        public bool CommitAndRollback { get; set; }

        /// <summary>
        /// CancelButton is what lets Escape trigger cmdCancel, so clearing it turns that off.
        /// </summary>
        public bool CloseOnEscape 
        {
            get
            {
                return this.CancelButton != null;
            }
            set
            {
                this.CancelButton = value ? this.cmdCancel : null;
            }
        }

        public DialogResult OpenSubForm(int recordNr)
        {
            return OpenSubForm(recordNr, null);
        }

        /// <summary>
        /// Tag must hold the type name. It is prefixed with the manifest module's file name, so
        /// module "UI.dll" and Tag "usrctlRadioAssembly" give "UI.usrctlRadioAssembly".
        /// </summary>
        public DialogResult OpenSubForm(int recordNr, string controlNameToFocus)
        {
            Assembly currentAssy = Assembly.GetExecutingAssembly();
            object instance = currentAssy.CreateInstance(Path.GetFileNameWithoutExtension(currentAssy.ManifestModule.ToString())
                                                  + "." + (this.Tag).ToString());

            UserControl userControl = instance as UserControl;
            // A direct cast, so an instance that does not implement IUserForm throws here.
            IUserForm userForm = (IUserForm)instance;

            // Allow the subform to show the delete button or not
            _deleteButton.Visible = this.ShowDeleteButton;

            // And whether the form should show the cancel button at all
            cmdCancel.Visible = userForm.ShowCancelButtonInSubForm;

            if(userControl != null)
            {
                // Add the subform to the bottom of the layout panel and fit the form around it
                userControl.Dock = DockStyle.Fill;
                userControl.AutoSize = false;

                // scale the control
                float scaleFactor = CommonGlobals.ScreenDpiFactor;
                userControl.Scale(new SizeF(scaleFactor, scaleFactor));

                this.AutoSize = true;
                this.TableLayoutPanel1.AutoSize = true;

                // One row of buttons plus a 50-pixel margin is added below the control; AutoSize
                // can still grow the form.
                this.Height = userControl.Height + this.cmdCancel.Height + 50;

                // Four columns, minus one for each hidden button. With Delete hidden and Cancel
                // shown, the control spans 3 columns.
                int columnSpan = 4;

                if (!this.ShowDeleteButton)
                {
                    columnSpan--;
                }

                if (!userForm.ShowCancelButtonInSubForm)
                {
                    columnSpan--;
                }

                this.TableLayoutPanel1.SetColumnSpan(userControl, columnSpan);

                this.TableLayoutPanel1.Controls.Add(userControl, 0, 0);
            }
            else
            {
                throw new InvalidCastException("Attempted to load a type that is not a user control during display of form");
            }

            userControl.Visible = true; ;

            IEnabler enabler = userForm.Enabler();
            // ConfirmAction, OK and help all look the enabler up by name, so it has to be
            // registered before the dialog opens.
            ProjectGlobals.Enablers.Add(_enablerName, enabler);    // Segregates the enablers
            ProjectGlobals.CurrentEnabler = _enablerName;

            enabler.InitialiseFields(recordNr);

            // Focus on the control
            if (!String.IsNullOrEmpty(controlNameToFocus) && userControl.Controls.ContainsKey(controlNameToFocus))
            {
                userControl.Controls[controlNameToFocus].Select();
            }

            // Blocks until a handler sets DialogResult: OK after a commit, Cancel, or No for
            // Delete.
            return ShowDialog(ProjectGlobals.MainForm);
        }

        private void CommitIfRequired()
        {
            if (CommitAndRollback)
            {
                ProjectGlobals.TransformerInterface.Commit();
            }
        }

        private void RollbackIfRequired()
        {
            if (CommitAndRollback)
            {
                ProjectGlobals.TransformerInterface.Rollback();
            }
        }

        private void cmdCancel_Click(System.Object sender, System.EventArgs e)
        {
            RollbackIfRequired();

            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Covers closes the user starts, such as the title-bar close box.
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                RollbackIfRequired();
            }
        }

        /// <summary>
        /// Undoes the registration from OpenSubForm and lets the main form recompute its menu
        /// states.
        /// </summary>
        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            ProjectGlobals.CurrentEnabler = "Main";
            ProjectGlobals.Enablers.Remove(_enablerName);
            ProjectGlobals.MainForm.CalculateRevertAndValidateMenuEnabledStates();
        }

        private void OpenHelp(object sender, HelpEventArgs e)
        {
            // The help topic comes from the current enabler, which is this form's enabler while
            // the dialog is open.
            string helpTopicId = ProjectGlobals.Enablers[ProjectGlobals.CurrentEnabler].HelpContextID();
            System.Windows.Forms.Help.ShowHelp(ProjectGlobals.MainForm.DummyControl, Settings.Default.Helpfile,
                HelpNavigator.TopicId, helpTopicId);
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // Pushes the focused field's pending edit into the enabler first, so validation sees
            // it.
            ProjectGlobals.Enablers[ProjectGlobals.CurrentEnabler].ForceSaveToCurrentField();

            // ConfirmAction runs only if OKToLeaveForm is true. If either check fails, the dialog
            // stays open and nothing is committed.
            if (ProjectGlobals.Enablers[_enablerName].OKToLeaveForm && this.ConfirmAction.Invoke())
            {
                CommitIfRequired();
                this.DialogResult = DialogResult.OK;
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            RollbackIfRequired();

            // No tells the caller that Delete was chosen; any edits have already been rolled back.
            this.DialogResult = DialogResult.No; 
        }

        /// <summary>
        /// OpenSubForm reads this, so set it before the call.
        /// </summary>
        public bool ShowDeleteButton { get; set; }
    }
}
