/*
 * Contract for the object that manages a form's fields: it reports whether the form may be left,
 * saves or reverts the current field, and updates or refreshes fields and grids by UIID. It also
 * validates items and whole forms, and adds, removes or checks fields in the spreadsheet and fleet
 * configuration by UIID and record number.
 */
using System.Collections.Generic;
using Types;

namespace UI
{
    public interface IEnabler
    {
        #region Properties

        bool OKToLeaveForm { get; }

        #endregion

        #region Methods

        void RevertCurrentField();
        /// <summary>
        /// logChange defaults to true, so a caller must pass false to skip logging.
        /// </summary>
        bool ForceSaveToCurrentField(bool logChange = true);
        void RefreshGridByUIID(string uiid);
        void UpdateNavigatorByGridId(string gridId);
        ControlItem GetActiveControl();
        ControlItem GetLastControl();
        string HelpContextID();
        void InitialiseFields(int recordNumber = -1);
        void PrintForm(System.Windows.Forms.UserControl control, FormToXml formToXml);
        void UIIDNotFound(string uiid);
        void UpdateUIFieldByUIID(string uiid, int recordNumber, object value);
        void RefreshUIFieldByUIID(string uiid);
        void ItemValidated(ControlItem item);
        bool ValidateForm(FormValidationType type);

        void RemoveFieldFromSpreadsheet(ControlItem item, string uiid, int recordNumber);

        void AddFieldToSpreadsheet(ControlItem item, string uiid, int recordNumber);

        bool IsFieldInFleetConfiguration(ControlItem item, string uiid, int recordNumber);

        IEnumerable<INavigator> GetNavigators(ControlItem item);

        #endregion
    }
}
