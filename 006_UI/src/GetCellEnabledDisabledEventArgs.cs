using System;
using System.Collections.Generic;

namespace UI
{
    /// <summary>
    /// Makes EnabledStates available to subscribers.
    /// </summary>
    public class GetCellEnabledDisabledEventArgs : System.EventArgs
    {
        /// <summary>
        /// GridId is fixed at construction and has no setter.
        /// </summary>
        private string _gridId;
        /// <summary>
        /// EnabledStates stays null until a subscriber assigns it, so the raiser must allow for
        /// null.
        /// </summary>
        private List<List<Boolean>> _enabledStates;

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public GetCellEnabledDisabledEventArgs(string gridId)
        {
            this._gridId = gridId;
        }

        /// <summary>
        /// Gets the grid ID.
        /// </summary>
        public string GridId
        {
            get { return this._gridId; }
        }

        /// <summary>
        /// Gets or sets the list of enabled states.
        /// </summary>
        public List<List<bool>> EnabledStates
        {
            get { return this._enabledStates; }
            set { this._enabledStates = value; }
        }
    }
}
