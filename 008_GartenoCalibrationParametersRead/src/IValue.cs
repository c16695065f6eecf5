/*
 * Contract for a value that resolves to a string for a hardware ID and version, validates itself,
 * and reports whether it points at a given parameter.
 */
using Garteno.Utilities.Standard;

namespace Garteno.CalibrationParametersReader
{
    public interface IValue
    {
        string GetValue(string hardwareId, uint version);
        ValidationResult Validate();
        bool HasPointerTo(Parameter paramter);
    }
}
