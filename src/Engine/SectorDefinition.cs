/*
 * Chooses how a sector's bounds are given, coded 0 through 2 in order.
 */
namespace Daldatec.Engine
{
    public enum SectorDefinition
    {
        StartClockwiseToFinish = 0,
        StartClockwiseByWidth,
        MiddleAndWidth
    }
}
