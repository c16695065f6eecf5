using System.Collections.Generic;
using XpaCore;

namespace UI
{
    /// <summary>
    /// Extended event args for importing or exporting records
    /// </summary>
    public class ImportExportRecordsEventArgs : System.EventArgs
    {
        /// <summary>
        /// Constructor that extends event args
        /// </summary>
        /// <param name="visibleFields">Fields to import or export</param>
        /// <param name="selectedRecords">Records to import or export</param>
        /// <param name="allFields">True to include hidden fields in import or export</param>
        public ImportExportRecordsEventArgs(IEnumerable<GridField> visibleFields, IEnumerable<int> selectedRecords, bool allFields)
            : base()
        {
            // The sequences are stored as given, not copied, so later changes to the caller's
            // collections show through here.
            VisibleFields = visibleFields;
            SelectedRecords = selectedRecords;
            // When true, hidden fields are included as well as those in VisibleFields.
            AllFields = allFields;
        }

        /// <summary>
        /// Fields to (not) import or export
        /// </summary>
        public IEnumerable<GridField> VisibleFields { get; private set; }

        /// <summary>
        /// Records to (not) import or export
        /// </summary>
        public IEnumerable<int> SelectedRecords { get; private set; }

        /// <summary>
        /// True to include hidden fields in import or export
        /// </summary>
        public bool AllFields { get; private set; }
    }
}
