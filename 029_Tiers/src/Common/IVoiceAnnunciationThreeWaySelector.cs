using System.Collections.Generic;
using Garteno.DataSchema;
using Types;

namespace Tiers.Common
{
    /// <summary>
    /// Gets the relevant keyword sets and returns the selected three way mode for a portable appropriate for the tiers current configuration.
    /// The current value is passed as a parameter to swallow failure information in the model class.
    /// The return list of lists is not null. The list is a list of three lists, each containing the applicable or error keywords for that setting. 
    /// Any or all of the lists may be empty.
    /// </summary>
    public interface IVoiceAnnunciationThreeWaySelector
    {
        /// <summary>
        /// Uiid of the field that holds the three way assignment type.
        /// </summary>
        string ThreeWayAssignmentTypeUiid { get; }

        /// <summary>
        /// Reads the assignment type currently stored for the record (the selector settings keep
        /// one record, so record 1 unless another is given).
        /// </summary>
        iohp_portable3WayAssignment_t GetCurrentAssignmentType(IProvider provider, int recordNumber = 1);

        /// <summary>
        /// The result is not null and holds three keyword lists, any of which may be empty. The
        /// current value is passed in so that failure information is kept inside the model class.
        /// </summary>
        IEnumerable<IEnumerable<string>> GetKeywordSets(IProvider provider, int recordNumber, iohp_portable3WayAssignment_t currentValue);
    }
}
