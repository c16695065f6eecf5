using System.ComponentModel;
using System.Windows.Forms;

namespace UI
{
    /// <summary>
    /// The base of every settings page. A page is a user control holding field controls; it carries
    /// its own FormEnabler (hidden), which finds the page's fields through this control and moves
    /// their values to and from the transformer. MainForm, SubForm and Print reach the enabler
    /// through <see cref="IUserForm.Enabler"/>.
    /// </summary>
    public class XPAUserControlBase : UserControl, IUserForm
    {
        private readonly FormEnabler _formEnabler;

        public XPAUserControlBase()
        {
            _formEnabler = new FormEnabler
            {
                Name = "FormEnabler",
                Visible = false,
                TabStop = false
            };
            Controls.Add(_formEnabler);
        }

        /// <summary>
        /// The enabler that binds this page's fields.
        /// </summary>
        public IEnabler Enabler()
        {
            return _formEnabler;
        }

        /// <summary>
        /// The field that holds the focus on this page, or null when none does. The focus is
        /// followed down through containers to the outermost field control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IField ActiveFieldControl
        {
            get
            {
                Control active = ActiveControl;
                while (active != null)
                {
                    IField field = active as IField;
                    if (field != null)
                    {
                        return field;
                    }

                    ContainerControl container = active as ContainerControl;
                    active = container != null ? container.ActiveControl : null;
                }
                return null;
            }
        }

        /// <summary>
        /// The page's own help topic; empty means the focused field's help id is used.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string HelpId
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Whether SubForm shows its Cancel button when this page is shown in it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowCancelButtonInSubForm
        {
            get { return true; }
        }
    }
}
