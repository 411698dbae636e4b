/*
 * Names a level attribute's format, from None (0) to Double (3).
 */
namespace Daldatec.Engine
{
    public enum LevelAttributeFormat
    {
        None = 0,
        Int = 1,
        String = 2,
        Double = 3
    }
}
