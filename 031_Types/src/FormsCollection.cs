using System.Collections.Generic;

namespace Types
{
    /// <summary>
    /// A tier's forms in menu order, keyed by the form's control id.
    /// </summary>
    public class FormsCollection : Dictionary<string, FormListForm>
    {
    }

    /// <summary>
    /// One entry of the form tree.
    /// </summary>
    public class FormListForm
    {
        /// <summary>
        /// The name of the form's user control. A heading has its menu text here.
        /// </summary>
        public string ControlId { get; set; }

        public string MenuItem { get; set; }

        public string Category { get; set; }

        /// <summary>
        /// The form sits under the heading before it.
        /// </summary>
        public bool Child { get; set; }

        public bool Printable { get; set; }
    }
}
