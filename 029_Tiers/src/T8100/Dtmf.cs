using Tiers.T8200;
using Types;

namespace Tiers.T8100
{
    
    
    /// <summary>
    /// DTMF channel preset conversion methods.
    /// </summary>
    static class Dtmf
    {

		/// <summary>
		/// Interface for class method derivation script.
		/// Convert ui Channel preset string to numlist
		/// </summary>
		/// <param name="provider"></param>
        public static void SetChannelPreset(Types.IProvider provider)
        {
            var items = provider.Items[65];
            var selCallUtils = TierSupportHelpers.SupportBase(provider).T8200.SelcallUtils;

            // Records are numbered from 1 up to RecordCount inclusive.
            for (int i = 1; i <= items.RecordCount; i++)
            {
                var numString = items.Fields["DTMFChannelPresetSequenceUI"].ValueString(i);
                // Star and hash are mapped to the letters F and E before parsing, and
                // GetChannelPreset reverses this mapping.
                numString = numString.Replace("*", "F");
                numString = numString.Replace("#", "E");
                var numarray = selCallUtils.StringToNumarray(numString);
                items.Fields["DTMFChannelPresetSequence"].ValueNumList(i, numarray);
            }
        }


		/// <summary>
		/// Interface for class method derivation script.
		/// Convert numlist to UI string representation for channel preset.
		/// </summary>
		/// <param name="provider"></param>
        public static void GetChannelPreset(Types.IProvider provider)
        {
            var items = provider.Items[65];
            var selCallUtils = TierSupportHelpers.SupportBase(provider).T8200.SelcallUtils;

            for (int i = 1; i <= items.RecordCount; i++)
            {
                var numarray = items.Fields["DTMFChannelPresetSequence"].ValueNumList(i);
                var numString = selCallUtils.NumarrayToString(numarray);
                // Each loop pass also sets SortOrder to the record's own index, so after a load
                // the sort order matches the current record order.
                numString = numString.Replace("F", "*");
                numString = numString.Replace("E", "#");
                items.Fields["DTMFChannelPresetSequenceUI"].ValueString(i, numString);
                items.Fields["SortOrder"].ValueLong(i, i);
            }
        }
    }
}
