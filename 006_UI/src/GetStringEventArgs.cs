using System;

namespace UI
{
    /// <summary>
    /// Makes a string available to event subscribers
    /// </summary>
    public class GetStringEventArgs : System.EventArgs
    {
        //--------------------------
        // Private Fields 
        //--------------------------

        #region Private Fields

        private string _value;

        #endregion

        //--------------------------
        // Public Properties 
        //--------------------------

        #region Public Properties

        /// <summary>
        /// Gets or sets the string.
        /// </summary>
        public string Value
        {
            // Value stays null until a subscriber sets it. With several subscribers, the last one
            // to assign it wins.
            get { return this._value; }
            set { this._value = value; }
        }

        #endregion
    }
}
