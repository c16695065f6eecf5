/*
 * Declares one yes/no check over a radio data file path, radio info text and enabled feature
 * codes.
 */
using System.Collections.Generic;

namespace Garteno.XpaDiscovery2Interface
{
    public interface IPreProgramValidationFacade
    {
        bool PreProgramValidation(string radioDataFilePath, string radioInfo, IEnumerable<int> enabledFeatureCodes);
    }
}
