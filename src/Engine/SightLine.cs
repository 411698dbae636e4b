/*
 * Picks no sight line (0), a line (1) or a 3D line (2).
 */
namespace Daldatec.Engine
{
    public enum SightLine
    {
        None = 0,
        Line,
        Line3D
    }
}
