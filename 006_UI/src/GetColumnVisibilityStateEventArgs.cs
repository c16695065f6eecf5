namespace UI
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Custom Event Args that will pass grid id and current column visibility states
    /// </summary>
    public class GetColumnVisibilityStateEventArgs : EventArgs
    {
        /// <summary>
        /// Holds Grid Id
        /// </summary>
        private string _gridId;

        /// <summary>
        /// Holds grid's columns visibility states
        /// </summary>
        private List<bool> _visibilityStates = new List<bool>();

        /// <summary>
        /// Initializes a new instance of the <see cref="GetColumnVisibilityStateEventArgs"/> class.
        /// Set grid properties
        /// </summary>
        /// <param name="gridId">Grid Id</param>
        public GetColumnVisibilityStateEventArgs(string gridId)
        {
            // The id is kept exactly as passed, with no null or empty check.
            this._gridId = gridId;
        }

        /// <summary>
        /// Gets the grid Id
        /// </summary>
        public string GridId
        {
            get
            {
                return _gridId;
            }
        }

        /// <summary>
        /// Gets or sets the visibility states of the columns in grid
        /// </summary>
        public List<bool> ColumnVisibilityStates
        {
            get
            {
                // Returns the live list, so a handler can add states straight into it. It starts
                // empty and stays non-null unless the setter is given null.
                return _visibilityStates;
            }

            set
            {
                // Stores the caller's list reference as is, so later changes to that list show
                // through this property.
                this._visibilityStates = value;
            }
        }
    }
}
