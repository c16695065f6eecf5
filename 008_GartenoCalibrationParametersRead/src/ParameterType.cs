/*
 * Five kinds of value: string, boolean, integer, integer array and floating point.
 */
namespace Garteno.CalibrationParametersReader
{
    public enum ParameterType
    {
        String,
        Boolean,
        Integer,
        IntegerArray,
        Float
    }
}
