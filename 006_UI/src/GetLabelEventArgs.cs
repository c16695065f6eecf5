using System;

namespace UI
{
    /// <summary>
    /// Makes field labels available to subscribers.
    /// </summary>
    public class GetLabelEventArgs : System.EventArgs
    {
        //--------------------------
        // Private Fields 
        //--------------------------

        #region Private Fields

        private string _uiid;
        /// <summary>
        /// FieldLabel stays null unless a subscriber assigns one. A later subscriber overwrites an
        /// earlier one.
        /// </summary>
        private string _fieldLabel;

        #endregion

        //--------------------------
        // Constructors 
        //--------------------------

        #region Constructors

        /// <summary>
        /// Standard constructor.
        /// </summary>
        /// <param name="uiid">The UI name (i.e. field name) for which a label is required.</param>
        public GetLabelEventArgs(string uiid)
        {
            // UIID is set only here and has no setter, so subscribers cannot change which field is
            // being asked about.
            this._uiid = uiid;
        }

        #endregion

        //--------------------------
        // Public Properties 
        //--------------------------

        #region Public Properties

        /// <summary>
        /// Gets the UI ID.
        /// </summary>
        public string UIID 
        {
            get { return this._uiid; }
        }

        /// <summary>
        /// Gets or sets the label for the given UI ID.
        /// </summary>
        public string FieldLabel
        {
            get { return this._fieldLabel; }
            set { this._fieldLabel = value; }
        }

        #endregion
    }
}
