#region Using directives
using System;
using System.ComponentModel;
using UI.XpaGrid;
using Garteno.Utilities;

#endregion

namespace UI
{
    /// <summary>
    /// Contract for a record navigator whose combo-box selects which guide record the form
    /// displays.
    /// </summary>
    public interface INavigator : IField
    {
        /// <summary>
		/// Gets the current data displayed in the combo-box.
		/// </summary>
		string ComboLabel { get; }
        string GridID { get; }
        /// <summary>
		/// Gets the GUIDE-tag of the navigator-guide data area.
		/// </summary>
		string GuideUIID { get; }
        /// <summary>
        /// Sets the guide value of the navigator control.
        /// </summary>
        string GuideValue { set; }
        /// <summary>
		/// Gets or sets the number of guide tables to display in the combo-box.
		/// </summary>
		int NumberRecords { set; get; }
        /// <summary>
		/// Gets or sets the position of the selected item in the combo-box.
		/// </summary>
		int Position { set; get; }   
        /// <summary>
		/// Sets the position of the navigator combo selection box 
        /// and force a refresh of its dropdown text.
		/// </summary>
		void SetPositionAndUpdateDropDown( int position );      
        /// <summary>
        /// Updates the navigator combo display text.
        /// </summary>
        void UpdateDropDownLabel();      

        /// <summary>
        /// Identifier of a navigator nested under this one, if any.
        /// </summary>
        String SubNavigator{get;}

        /// <summary>
        /// UIID of the data area where the selected position is kept; ChangePositionStorage is
        /// raised when that target changes.
        /// </summary>
        String PositionStorageUIID{get;}

        /// <summary>
        /// When true, moving between records should not raise ValidateForm first.
        /// </summary>
        bool SuppressFormValidation {get;}

        event EventHandler<NavigatorEventArgs> AddRecordNavigator;
        event EventHandler<NavigatorEventArgs> DeleteRecordNavigator;
        event EventHandler<NavigatorEventArgs> RepeatRecordNavigator;
        /// <summary>
        /// Carries the new position as a string rather than as an int.
        /// </summary>
        event EventHandler<Garteno.Utilities.EventArgs<String>> PositionChanged;
        event EventHandler<NavigatorEventArgs>  ChangePositionStorage;
        /// <summary>
        /// Handlers can set Cancel to stop the navigation that triggered validation.
        /// </summary>
        event EventHandler<CancelEventArgs> ValidateForm;
    }
}
