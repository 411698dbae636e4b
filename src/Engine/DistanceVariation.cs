/*
 * Selects constant (0) or phased-array (1) distance variation.
 */
namespace Daldatec.Engine
{
    public enum DistanceVariation
    {
        Constant = 0,
        PhasedArray = 1,
    }
}
