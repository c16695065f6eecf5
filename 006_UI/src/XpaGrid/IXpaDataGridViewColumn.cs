/*
 * Column metadata linking a grid column to a UIID and how its values are edited.
 */
namespace UI.XpaGrid
{
    public interface IXpaDataGridViewColumn
    {
        string UIID { get; set; }
        GridFieldType FieldType { get; set; }
        string EditMask { get; set; }
        int Index { get; }
        string SubFormControlName { get; set; }

        bool HideZeroValues { get; }
    }
}
