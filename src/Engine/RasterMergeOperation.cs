/*
 * Chooses how rasters merge: Fill as 0, then Add, Min and Max as 1 to 3.
 */
namespace Daldatec.Engine
{
    public enum RasterMergeOperation
    {
        Fill = 0,
        Add,
        Min,
        Max
    }
}
