/*
 * Contract that each UI field control implements: clipboard operations gated by EditFlags, and
 * access to the value, name, UIID and help ID. It also covers enabling, disabling and hiding, a
 * record number that can be fixed, and events for clicks, manual validation, UIID display, escape
 * and change.
 */
using System;
using Garteno.Utilities;

namespace UI
{
	public interface IField 
	{
		void SelectAll();
		void Copy();
		void Paste();
		void Cut();
		/// <summary>
		/// Returns the combination of EditFlags the field supports, which callers use to decide
		/// which of Cut, Copy and Paste to offer.
		/// </summary>
		EditFlags GetEditOperations();
		bool GetVisible();
		int GetHelpId();
		bool GetUiidNotFound{get;set;}
		object GetValue();
		string GetTextValue();
		void SetHelpId(int helpId);
        void SetCustomHelpId(int helpId);
		void SetUIWidth(int uiWidth);
		void SetName(string newName);
		string GetName();
		void SetValue(object newValue);
		string GetUiid();
		void SetUiid(string uiid);
        void SetEnabled();
        void SetDisabled();
        void SetInvisible();
		bool GetEnabled();
		void UiidNotFound();
		int RecordNumber{get;set;}
		bool FixedRecordNumber { get; set; }
		int NavigatorStream { get; }
        int GetNavigatorStreamForPrintIfSet();
        ControlItem WrapperItem{get;set;}
        event EventHandler<EventArgs> Clicked;
        event EventHandler<ManualValidateEventArgs> ManualValidate;
		event System.EventHandler<EventArgs<string[]>> DisplayUiid;
        event EventHandler<EventArgs> Escape;
        event EventHandler<EventArgs> Change;
	}
}
