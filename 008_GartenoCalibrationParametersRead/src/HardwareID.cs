/*
 * Validates a list of hardware ids, checking each entry on its own and against earlier entries for
 * overlaps, and gathers every problem into one combined result. Two lists are compared as
 * collections in which order does not matter but repeat counts do. MultibandHardware holds a band
 * id with lists of sub-band and sub-frequency strings.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Garteno.Utilities.Standard;

namespace Garteno.CalibrationParametersReader
{
    public class HardwareList<T> : List<T> where T : HardwareId
    {
        /// <summary>
        /// Validate the list of hardware ids.
        /// </summary>
        /// <remarks>
        /// This checks each individual supported hardware list to make sure that the ranges are valid.
        /// It also checks the hardware lists against each other to make sure that there are no duplicates or overlaps.
        /// </remarks>
        /// <param name="errorTemplate">A template for validation problems with HardwareIds.</param>
        public virtual ValidationResult Validate(string errorTemplate)
        {
            StringBuilder message = new StringBuilder();

            // Holds only entries that passed the overlap check, so later entries are compared just
            // against accepted ones; an overlapping entry is never used as a comparison base.
            var residents = new List<T>();
            foreach (T resident in this)
            {
                // A failure of the entry's own validation is recorded but does not keep it out of
                // residents; only an overlap does.
                ValidationResult validationResult = resident.Validate(errorTemplate);
                if (!validationResult.Successful)
                {
                    message.AppendLine(validationResult.ErrorMessage);
                }

                var isValid = true;
                foreach (var previousProcessedResident in residents)
                {
                    validationResult = resident.ValidateNonOverlapping(previousProcessedResident);
                    if (!validationResult.Successful)
                    {
                        // Overlap messages are wrapped in errorTemplate, whereas the entry's own
                        // message above is appended exactly as returned.
                        message.AppendLine(string.Format(errorTemplate, validationResult.ErrorMessage));
                        isValid = false;
                    }
                }

                if (isValid)
                {
                    residents.Add(resident);
                }
            }

            // Success means no message was appended at all; TrimEnd drops the trailing newline
            // left by AppendLine.
            return new ValidationResult(message.Length == 0, message.ToString().TrimEnd());
        }

        internal bool HasPointerTo(Parameter paramter)
        {
            return this.Any(h => h.HasPointerTo(paramter));
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            if (!(obj is HardwareList<T> hws))
            {
                return false;
            }

            return Equals(hws);
        }

        public bool Equals(HardwareList<T> other)
        {
            if (other == null)
            {
                return false;
            }

            // Each member is removed from a copy of other, so duplicates must match by count:
            // [a,a,b] against [a,b,b] fails when the second a is not found.
            var fellows = new List<T>(other);
            foreach (var member in this)
            {
                if (!fellows.Remove(member))
                {
                    return false;
                }
            }

            // Leftover items mean other holds entries that this list lacks.
            if (fellows.Any())
            {
                return false;
            }

            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    public class MultibandHardware
    {
        public MultibandHardware()
        {
            // Both lists start empty, so callers can add items straight after construction.
            Subbands = new List<string>();
            Subfreqs = new List<string>();
        }

        public string BandId { get; set; }
        public List<string> Subbands { get; set; }
        public List<string> Subfreqs { get; set; }
    }
}
