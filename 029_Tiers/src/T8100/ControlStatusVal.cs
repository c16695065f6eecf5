using Types;

namespace Tiers.T8100
{
    /// <summary>
    /// The control status list of the selcall setup: item 1111 holds the statuses of every selcall
    /// system (SelcallId is the system's position in item 29), item 1115 the list being edited,
    /// which belongs to the current selcall system (CURRENTSELCALLNUMBER).
    /// </summary>
    internal static class ControlStatusVal
    {
        /// <summary>
        /// Moves the edited list to the selcall system at selcallNumber: the edited rows are first
        /// saved under the current system, then the rows of the chosen system are loaded. Always
        /// returns true.
        /// </summary>
        public static bool UpdateFilteredGrids(ITier tier, int selcallNumber)
        {
            IProvider provider = tier.CurrentProvider;
            bool savedState = provider.UpdateUIOnFieldChange;
            provider.UpdateUIOnFieldChange = false;

            // Saves item 1115 under the current system and regenerates the stored statuses.
            ControlStatus.SetGenerateControlStatus(provider);

            IDbItem item1111 = provider.Items[1111];
            IDbItem item1115 = provider.Items[1115];
            item1115.EmptyItem(true);
            for (int i = 1; i <= item1111.RecordCount; i++)
            {
                if (item1111.Fields["SelcallId"].ValueLong(i) != selcallNumber)
                {
                    continue;
                }

                int newRecord = item1115.AddRecord();
                item1115.Fields["SelcallId"].ValueLong(newRecord, selcallNumber);
                item1115.Fields["ValueTracker"].ValueLong(newRecord, item1111.Fields["ValueTracker"].ValueLong(i));
                item1115.Fields["Type"].ValueLong(newRecord, item1111.Fields["Type"].ValueLong(i));
                item1115.Fields["DSDBM_1115_LABEL"].ValueString(newRecord, item1111.Fields["Label"].ValueString(i));
                item1115.Fields["Rx"].ValueLong(newRecord, item1111.Fields["Rx"].ValueLong(i));
                item1115.Fields["Tx"].ValueLong(newRecord, item1111.Fields["Tx"].ValueLong(i));
            }

            provider.UpdateUIOnFieldChange = savedState;
            return true;
        }

        /// <summary>
        /// Leaving the control status form saves the edited list under the current selcall system.
        /// Always returns true.
        /// </summary>
        public static bool ValidateControlStatusForm(ITier tier)
        {
            ControlStatus.SetGenerateControlStatus(tier.CurrentProvider);
            tier.Messenger.RefreshGridByUIID("1115.ValueTracker");
            return true;
        }
    }
}
