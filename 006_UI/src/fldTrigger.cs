using System;
using System.Windows.Forms;

namespace UI
{
    [System.ComponentModel.ToolboxItem(true)]
    internal partial class fldTrigger : fldBaseField
    {
        /// <summary>
        /// Raised on every button click, before the Clicked notification from the base field.
        /// </summary>
        public event EventHandler<EventArgs> ButtonClick;
        private bool _isVisible = true;

        public fldTrigger()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fires ButtonClick first and then RaiseClicked, so ButtonClick subscribers run before the
        /// base-field handlers.
        /// </summary>
        void Button1_Click(object sender, EventArgs e)
        {
            Garteno.Utilities.EventFiringProxy.Fire(ButtonClick, this, EventArgs.Empty);
            RaiseClicked();
        }

        [System.ComponentModel.Localizable(true), System.ComponentModel.Browsable(true),
    System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override string Caption
        {
            get { return Button1.Text; }
            set { Button1.Text = value; }
        }

        /// <summary>
        /// The button doubles as the label control, so caption changes from the base class land on
        /// the button text.
        /// </summary>
        protected override Control GetLabelControl()
        {
            return Button1;
        }

        public bool Enabled
        {
            get { return Button1.Enabled; }
            set { Button1.Enabled = value; }
        }

        /// <summary>
        /// The button stays visible when disabled and drops out of the tab order; _isVisible is
        /// left unchanged.
        /// </summary>
        public override void SetDisabled()
        {
            Button1.Visible = true;
            Button1.Enabled = false;
            TabStop = false;
        }

        /// <summary>
        /// Also clears GetUiidNotFound and marks the field visible, undoing any earlier not-found
        /// state.
        /// </summary>
        public override void SetEnabled()
        {
            _isVisible = true;
            TabStop = true;
            Button1.Enabled = true;
            GetUiidNotFound = false;
        }

        public override bool GetEnabled()
        {
            return Button1.Enabled;
        }

        public override bool GetVisible()
        {
            return _isVisible;
        }

        /// Summary:
        ///     Gets or sets the image that is displayed on a System.Windows.Forms.Button.
        /// Returns:
        ///     The System.Drawing.Image that is displayed on a button control.
        [System.ComponentModel.Localizable(false), System.ComponentModel.DefaultValue(null)]
        public System.Drawing.Image Image
        {
            get { return Button1.Image; }
            set { Button1.Image = value; }
        }
        //
        // Summary:
        //     Gets or sets the alignment of the image on the button control.
        //
        // Returns:
        //     One of the System.Drawing.ContentAlignment values. The default is MiddleCenter.
        //
        // Exceptions:
        //   System.ComponentModel.InvalidEnumArgumentException:
        //     The assigned value is not one of the System.Drawing.ContentAlignment values.
        [System.ComponentModel.Localizable(false)]
        [System.ComponentModel.DefaultValue(System.Drawing.ContentAlignment.MiddleCenter)]
        public System.Drawing.ContentAlignment ImageAlign
        {
            get { return Button1.ImageAlign; }
            set { Button1.ImageAlign = value; }
        }
    }
}
