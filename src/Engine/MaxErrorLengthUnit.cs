/*
 * Measures an error length in pixels (0) or nominal meters (1).
 */
namespace Daldatec.Engine
{
    public enum MaxErrorLengthUnit
    {
        Pixels = 0,
        NominalMeters = 1,
    }
}
