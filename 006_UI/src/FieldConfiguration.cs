/*
 * Shows or hides a set of configuration fields and their container panels according to the enabled
 * state the transformer reports for a record. Derived controls fill _fields and _containers. The
 * NavigatorStream and HelpId setters push values only into fields already in _fields. On load,
 * outside design mode, FilterFields picks the record and applies visibility, and shows a note
 * label when a real record leaves nothing visible.
 */
using System.Linq;
using System.Windows.Forms;
using Garteno.Utilities;
using Types;
using Garteno.Utilities.Full;

namespace UI
{
	public partial class FieldConfiguration : UserControl
    {
        protected System.Collections.Generic.IList<fldBaseField> _fields;
        protected System.Collections.Generic.IList<Control> _containers;

        public FieldConfiguration()
        {
            InitializeComponent();

            _fields = new System.Collections.Generic.List<fldBaseField>();
            _containers = new System.Collections.Generic.List<Control>();
        }

        private int _navigatorStream;
        
        [System.ComponentModel.DefaultValue(0)]
        public int NavigatorStream
        {
            get { return _navigatorStream; }
            set
            {
                _navigatorStream = value;
                foreach (var field in _fields)
                    field.NavigatorStream = value;
            }
        }

        private int _helpId = 0;

        [System.ComponentModel.DefaultValue(0)]
        public int HelpId
        {
            get { return _helpId; }
            set
            {
                _helpId = value;
                // Zero is skipped, so setting HelpId back to 0 leaves in place any custom help IDs
                // already pushed into the fields.
                if (_helpId != 0)
                {
                    foreach (var field in _fields)
                        field.SetCustomHelpId(value);
                }
            }
        }

        
        public string NavigatorPositionUiid { get; set; }

        private void FieldConfiguration_Load(object sender, System.EventArgs e)
        {
            if (!this.IsInDesignMode())
            {
                this.SuspendLayout();
                this.FilterFields();
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Enable / disable fields according to the field state
        /// </summary>
        public void FilterFields()
        {
            // Stream 0 always filters against record 1. Otherwise the current record is read from
            // the transformer under NavigatorPositionUiid and cast to int.
            var index = NavigatorStream == 0 ? 1 : (int)ProjectGlobals.TransformerInterface.GetValueByUIID(NavigatorPositionUiid);
            FilterFields(index);
        }

        public void FilterFields(int recordNumber)
        {
            foreach (var field in _fields)
            {
                if (!string.IsNullOrEmpty(field.ID))
                {
                    var enabled = GetEnabledState(field.ID, recordNumber);
                    // Visibility is only set when it differs, and a field with no ID is always
                    // hidden.
                    if (field.Visible != enabled)
                        field.SetVisibility(enabled);
                }
                else
                    field.SetVisibility(false);
            }

            foreach (var container in _containers)
            {
                // A container stays visible only if some field whose parent is its first child
                // control is VisibleForPrint. A container with no children is hidden.
                if (container.Controls.Count > 0)
                {
                    var containerFlowLayout = container.Controls[0];

                    var hasVisibleFields = _fields.Where(f => f.Parent == containerFlowLayout).Any(f => f.VisibleForPrint);

                    if (container.Visible != hasVisibleFields)
                        container.Visible = hasVisibleFields;
                }
                else
                    container.Visible = false;
            }

            // For record 0 every field with an ID is hidden, yet the note stays hidden too,
            // because recordNumber must be above 0.
            _fieldNote.Visible = 

	            recordNumber > 0 && 
	            !_fields.Any(f => f.Visible) && 
	            !_containers.Any(f => f.Visible);
        }

		private bool GetEnabledState(string uiid, int recordNumber)
        {
            // Record 0 is always disabled. A null transformer yields null, which is not true, so
            // the field is disabled as well.
            return recordNumber != 0 &&
                   ProjectGlobals.TransformerInterface?.GetEnabledDisabledByUIID(uiid, recordNumber) == true;
        }
    }
}
