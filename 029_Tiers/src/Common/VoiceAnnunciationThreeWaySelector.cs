/*
 * Builds the voice-annunciation keyword sets for a three-way selector switch. The keywords depend
 * on two inputs: the record's current three-way assignment and the switch position. The assignment
 * is read through ItemGetter and then ThreeWayAssignmentTypeGetter, both set by the subclass
 * constructors. The position is the last character of FileNameFieldUiid, expected to be 'A', 'B'
 * or 'C'. The constructor plugs ShouldAnnunciationBeAvailable into the base, so a file name is
 * offered only when annunciation is enabled and the assignment yields at least one keyword set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Garteno.DataSchema;
using Garteno.DataSchema.Torso;
using Garteno.Utilities.Standard;
using Types;

namespace Tiers.Common
{
    public abstract class VoiceAnnunciationThreeWaySelector<ItemType, RowType> : VoiceAnnunciationEntity<ItemType>, IVoiceAnnunciationThreeWaySelector
        where ItemType : DataSchemaItem<RowType>
        where RowType : Row, new()
    {
        /// <summary>
        /// Stays null until a subclass sets it, so calling GetCurrentAssignmentType before then
        /// throws a NullReferenceException.
        /// </summary>
        public Func<RowType, iohp_portable3WayAssignment_t> ThreeWayAssignmentTypeGetter { get; internal set; }
        public string ThreeWayAssignmentTypeUiid { get; internal set; }

        public VoiceAnnunciationThreeWaySelector()
        {
            this.EntityTypeId = uicmau_voiceAnnunciationIndicatorId_t.threeWaySelector;
            // The base calls this delegate to decide whether an annunciation file name applies to
            // a record.
            this.AnnunciationFileNameAvailable = this.ShouldAnnunciationBeAvailable;
        }

        private bool ShouldAnnunciationBeAvailable(VoiceAnnunciations voiceAnnunciations, IProvider provider, int recordNumber)
        {
            // Assignments that fall to the default case return no sets, so Any() makes them
            // unavailable; the && skips the lookup when annunciation is disabled.
            return voiceAnnunciations.IsVoiceAnnunciationEnabled(provider)
                && this.GetKeywordSets(provider, recordNumber, -1).Any();
        }

        public iohp_portable3WayAssignment_t GetCurrentAssignmentType(IProvider provider, int recordNumber)
        {
            var record = this.ItemGetter(provider) [recordNumber];
            return this.ThreeWayAssignmentTypeGetter(record);
        }

        /// <summary>
        /// overrideEntityNumber is ignored; the keywords depend only on the record's stored
        /// assignment.
        /// </summary>
        public override IEnumerable<IEnumerable<string>> GetKeywordSets(IProvider provider, int recordNumber, int overrideEntityNumber)
        {
            var currentValue = this.GetCurrentAssignmentType(provider, recordNumber);
            return GetKeywordSets(provider, recordNumber, currentValue);
        }

        public IEnumerable<IEnumerable<string>> GetKeywordSets(IProvider provider, int recordNumber, iohp_portable3WayAssignment_t currentValue)
        {
            // Last() throws on an empty or null uiid. Example: a uiid ending in 'B' with
            // volume_lock yields Keypad, Unlocked.
            char last = this.FileNameFieldUiid.Last();
            switch (currentValue)
            {
                case iohp_portable3WayAssignment_t.enable_secure:   // Secure
                    return new[] { new[] { "Encryption", this.GetEncryptionStateByPosition(last) } };
                case iohp_portable3WayAssignment_t.volume_lock:     // Volume/Lock
                    return new[] { new[] { "Keypad", this.GetLockedStateByPosition(last) } };
                case iohp_portable3WayAssignment_t.repeater_select: // Repeater Select
                    // Example: position 'A' gives Keypad, Locked, Repeater, Mode, Off.
                    return new[] { new[] { "Keypad", this.GetLockedStateByPosition(last), "Repeater", "Mode", this.GetRepeaterModeByPosition(last) } };
                case iohp_portable3WayAssignment_t.talkaround_select: // Talkaround Select
                    // Example: position 'C' gives Keypad, Locked, Repeater, Talkaround, Off; 'A'
                    // gives Unlocked and On.
                    return new[] { new[] { "Keypad", this.GetTalkaroundLockedStateByPosition(last), "Repeater", "Talkaround", this.GetTalkaroundModeByPosition(last) } };
                case iohp_portable3WayAssignment_t.scan_select:     // Scan Select
                    return new[] { new[] { "Scanning", this.GetScanningStateByPosition(provider, recordNumber, last) } };
                default:
                    return new string[][] { };
            }
        }

        /// <summary>
        /// Only 'C' means off; any other character, including one outside A–C, reads On.
        /// </summary>
        private string GetEncryptionStateByPosition(char position)
        {
            switch (position)
            {
                case 'C': return "Off";
                default: return "On";
            }
        }

        private string GetLockedStateByPosition(char position)
        {
            switch (position)
            {
                case 'B': return "Unlocked";
                default: return "Locked";
            }
        }

        private string GetTalkaroundLockedStateByPosition(char position)
        {
            switch (position)
            {
                case 'C': return "Locked";
                default: return "Unlocked";
            }
        }

        private string GetTalkaroundModeByPosition(char position)
        {
            switch (position)
            {
                case 'A': return "On";
                default: return "Off";
            }
        }

        /// <summary>
        /// Unlike the other position helpers, this has no fallback, so repeater_select needs a uiid
        /// ending in A, B or C.
        /// </summary>
        private string GetRepeaterModeByPosition(char position)
        {
            switch (position)
            {
                case 'A': return "Off";
                case 'B': return "Selectable";
                case 'C': return "On";
                default: throw new ArgumentOutOfRangeException("position");
            }
        }

        private string GetScanningStateByPosition(IProvider provider, int recordNumber, char position)
        {
            // The position letter picks the column, e.g. 'B' reads
            // DSDBM_3WAY_SWITCH_ENABLED_STATE_B. It always comes from DSDBM_PORTABLE, whatever
            // item the subclass uses.
            var rawValueName = string.Format("DSDBM_3WAY_SWITCH_ENABLED_STATE_{0}", position);
            var rawValue = provider.Torso().DSDBM_PORTABLE.DbItem[rawValueName].get_ValueLong(recordNumber);
            // Only exactly 1 counts as enabled; 0 or any other stored value reads Off.
            var isEnabled = rawValue == 1;
            return isEnabled ? "On" : "Off";
        }

        public override string ToString()
        {
            // Appends the uiid so selectors for different switch positions print differently.
            return base.ToString() + "(" + this.FileNameFieldUiid + ")";
        }
    }
}
