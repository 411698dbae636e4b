/*
 * Chooses point-or-line (0) or polygon (1) as the UTM name carrier.
 */
namespace Daldatec.Engine
{
    public enum UtmNameCarrier
    {
        PointOrLine = 0,
        Polygon
    }
}
