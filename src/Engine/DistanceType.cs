/*
 * Selects horizontal (0) or three-dimensional (1) distance.
 */
namespace Daldatec.Engine
{
    public enum DistanceType
    {
        Horizontal = 0,
        ThreeDimensional = 1
    }
}
