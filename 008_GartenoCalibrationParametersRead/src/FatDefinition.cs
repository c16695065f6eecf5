/*
 * Holds three string fields: a designator, a condition and a value.
 */
namespace Garteno.CalibrationParametersReader
{
    public struct FatDefinition
    {
        public string Designator;

        public string Condition;

        public string Value;
    }
}
