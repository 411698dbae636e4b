/*
 * Tells ground-based carriers (0) from airborne ones (1).
 */
namespace Daldatec.Engine
{
    public enum CarrierType
    {
        GroundBased = 0,
        Airborne = 1
    }
}
