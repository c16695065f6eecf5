/*
 * Declares a facade that converts blob files, reports enabled state per record, validates forms
 * and hands back collected errors.
 */
using System;
using Garteno.Utilities;

namespace Garteno.XpaDiscovery2Interface
{
    /// <summary>
    /// Callers own each instance and should dispose it once finished.
    /// </summary>
    public interface ITransformerFacade : IDisposable
    {
        ValidationResult<string> ConvertBlobFile(string blobFilePath);

        bool GetEnabledDisabledState(string uiid, int recordNumber);

        void FormValidation(string userControlName);

        ValidationResult ReadAndClearErrors();
    }
}
