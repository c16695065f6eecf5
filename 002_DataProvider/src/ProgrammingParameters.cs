using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.Utilities;
using Types;

namespace DataProvider
{
    /// <summary>
    /// What one programming run writes: the database to program, the database that receives what
    /// is read back from the radio first, the devices, and the read-only torso items when only
    /// those are programmed.
    /// </summary>
    public class ProgrammingParameters
    {
        public ProgrammingParameters(bool resetAfterProgramming)
            : this(resetAfterProgramming, null)
        {
        }

        /// <param name="resetAfterProgramming">Whether the radio is reset once programmed.</param>
        /// <param name="feedbackItems">The read-only torso items to program on their own, or null
        /// to program the whole configuration.</param>
        public ProgrammingParameters(bool resetAfterProgramming, IEnumerable<dsdbm_items_main> feedbackItems)
        {
            ResetAfterProgramming = resetAfterProgramming;
            ReadOnlyTorsoItemsToProgram = feedbackItems == null ? new List<dsdbm_items_main>() : feedbackItems.ToList();
            ReadOnlyTorsoItemsToSkipReadingOnProgram = new List<dsdbm_items_main>();
        }

        public bool ResetAfterProgramming { get; private set; }

        /// <summary>
        /// The devices to program; null lets the user choose among those interrogated.
        /// </summary>
        public IEnumerable<IRadioInfo> DevicesToUse { get; set; }

        public IProvider ProviderForProgramming { get; set; }

        public IProvider ProviderForReading { get; set; }

        /// <summary>
        /// Set when the results are shown for a file, with no radio to program.
        /// </summary>
        public bool NoRadioAttached { get; set; }

        /// <summary>
        /// Programs the radio assembly partition even where the data file leaves it out.
        /// </summary>
        public bool ProgramRadioAssemblyPartition { get; set; }

        public IEnumerable<ValidationResult> FinalValidationFailures { get; set; }

        public IEnumerable<dsdbm_items_main> ReadOnlyTorsoItemsToProgram { get; private set; }

        /// <summary>
        /// Torso items not read back from the radio before programming.
        /// </summary>
        public IEnumerable<dsdbm_items_main> ReadOnlyTorsoItemsToSkipReadingOnProgram { get; set; }

        /// <summary>
        /// The partition set to program on radios that hold several; null when the radio holds
        /// none.
        /// </summary>
        public int? PartitionSet { get; set; }

        public int? GetPartitionSet()
        {
            if (PartitionSet.HasValue)
            {
                return PartitionSet;
            }
            var device = DevicesToUse == null ? null : DevicesToUse.FirstOrDefault();
            return device == null ? null : device.PartitionSet;
        }

        /// <summary>
        /// When only read-only torso items are programmed, every other item is left alone.
        /// </summary>
        public bool ShouldIgnoreItemOnProgram(bool isTorso, int itemId)
        {
            if (!ReadOnlyTorsoItemsToProgram.Any())
            {
                return false;
            }
            return !isTorso || !ReadOnlyTorsoItemsToProgram.Any(i => (int)i == itemId);
        }

        public bool ShouldSkipReadingItemOnProgram(bool isTorso, int itemId)
        {
            return isTorso && ReadOnlyTorsoItemsToSkipReadingOnProgram != null &&
                   ReadOnlyTorsoItemsToSkipReadingOnProgram.Any(i => (int)i == itemId);
        }
    }
}
