using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// Contract a custom user form exposes to the hosting edit form and its toolbar.
    /// </summary>
    public interface IUserForm
    {


        /// <summary>
        /// Gets the enabler object automatically instantiated for the custom user form.
        /// </summary>
        IEnabler Enabler();
    
        /// <summary>
        /// Gets the field collection.
        /// </summary>
        Control.ControlCollection Controls { get; }

        /// <summary>
        /// Gets the currently selected field control.
        /// </summary>
        IField ActiveFieldControl { get; }

        /// <summary>
        /// Gets the form the user form is shown in.
        /// </summary>
        Form ParentForm { get; }

        /// <summary>
        /// Gets the help file location. Form specific.
        /// </summary>
        string HelpId { get; }

        /// <summary>
        /// Get property to determine whether the Cancel button will appear in the form.
        /// </summary>
        bool ShowCancelButtonInSubForm { get; }
    }
}
