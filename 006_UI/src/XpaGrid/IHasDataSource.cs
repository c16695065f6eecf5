/*
 * Exposes filling a data source and fetching combo items per record.
 */
using Types;

namespace UI.XpaGrid
{
    public interface IHasDataSource
    {
        void PopulateDataSource();

        ComboItems GetComboItems(int recordNumber);
    }
}
