using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities;
using TerminalSupportSoftwareResources;
using Tiers.Common;
using Tiers.T8100;
using Types;
using Types.Vector;
using XpaCore;

namespace Tiers.T8100
{
    /// <summary>
    ///  Class for Personality Option-related methods.
    /// </summary>
    internal static class PersonalityOptions
    {
        /// <summary>
        /// Gets the current maximum external audio level for both EVVETIA0 and EVVETIA1.
        /// </summary>
        /// <param name="provider"></param>
        public static void GetGenerateMicGain(IProvider provider)
        {
            IDbItem item = provider.Items[(int)ExtendedItems.enum_Radio_enum_Options_Gain];
            // The stored list holds both levels in order: index 0 feeds MaxAudio1 and index 1
            // feeds MaxAudio2, so the list must have at least two entries.
            VLong audioLevel = item.Fields["MaxAudioLevel"].get_ValueNumList(1);
            item.Fields["MaxAudio1"].set_ValueLong(1, audioLevel[0]);
            item.Fields["MaxAudio2"].set_ValueLong(1, audioLevel[1]);
        }

        /// <summary>
        /// Sets the current maximum external audio level for both EVVETIA0 and EVVETIA1.
        /// </summary>
        /// <param name="provider"></param>
        public static void SetGenerateMicGain(IProvider provider)
        {
            // Entries are added in the same order GetGenerateMicGain reads them back, MaxAudio1
            // first and then MaxAudio2, so one edit-and-save cycle keeps the two levels in place.
            VLong audioLevel = new VLong { Capacity = 2 };
            IDbItem item = provider.Items[(int)ExtendedItems.enum_Radio_enum_Options_Gain];
            audioLevel.Add(item.Fields["MaxAudio1"].get_ValueLong(1));
            audioLevel.Add(item.Fields["MaxAudio2"].get_ValueLong(1));
            item.Fields["MaxAudioLevel"].set_ValueNumList(1, audioLevel);
        }
    }
}
