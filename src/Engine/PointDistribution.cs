/*
 * Picks noise (0) or a Uniform pattern, numbered 1 through 5.
 */
namespace Daldatec.Engine
{
    public enum PointDistribution
    {
        Noise = 0,
        Uniform0,
        Uniform5,
        Uniform10,
        Uniform20,
        Uniform50,
    }
}
