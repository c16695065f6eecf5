/*
 * Wraps an INavigator in event arguments by handing it to the base constructor, and adds a
 * read-write Result flag.
 */
using System;
using Garteno.Utilities;
using Transformer;

namespace UI
{
    public class NavigatorEventArgs : Garteno.Utilities.EventArgs<INavigator>
    {
        /// <summary>
        /// Starts as false, and this class never sets it.
        /// </summary>
        public bool
            Result { get; set; }

        public NavigatorEventArgs(INavigator navigator)
            : base(navigator)
        {

        }
    }
}
