/*
 * Chooses whether heights count from sea level, ground or treetops, coded 0 to 2.
 */
namespace Daldatec.Engine
{
    public enum HeightType
    {
        AboveSeaLevel = 0,
        AboveGround = 1,
        AboveTreetops = 2
    }
}
