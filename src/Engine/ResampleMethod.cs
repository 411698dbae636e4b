/*
 * Picks a resampling method, with Auto as 0 and the others numbered 1 to 3.
 */
namespace Daldatec.Engine
{
    public enum ResampleMethod
    {
        Auto = 0,
        NearestNeighbor,
        Interpolate,
        Vote
    }
}
