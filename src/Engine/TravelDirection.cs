/*
 * Picks slowest, average or fastest travel, coded 0, 1 and 2.
 */
namespace Daldatec.Engine
{
    public enum TravelDirection
    {
        Slowest = 0,
        Average,
        Fastest
    }
}
