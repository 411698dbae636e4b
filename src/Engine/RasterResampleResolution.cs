/*
 * Chooses what a resample resolution is relative to; the implicit values run from 0 to 3.
 */
namespace Daldatec.Engine
{
    public enum RasterResampleResolution
    {
        RasterRelative,
        ViewRelative,
        Absolute,
        ViewRelativeNoUpsampling
    }
}
