using Types;

namespace DataProvider
{
    /// <summary>
    /// This class is used to transfer VoiceAnnunciation Slot data within the project.
    /// Any references to the Garteno.VoiceAnnunciation namespace within the project should
    /// be limited to translation operations between this class and the Garteno.VoiceAnnunciation.VoiceAnnunciationSlotData.
    /// </summary>
    public class SlotData : ISlotData
    {
        /// <summary>
        /// The array is stored as given, so later changes by the caller show through Data.
        /// </summary>
        public SlotData(int slotNumber, byte[] data)
        {
            this.Number = slotNumber;
            this.Data = data;
        }

        public byte[] Data { get; private set; }
        public int Number { get; private set; }
    }
}
