/*
 * Selects new MGRS, old MGRS or UTM grid style, coded 0 to 2.
 */
namespace Daldatec.Engine
{
    public enum UtmGridStyle
    {
        NewMgrs = 0,
        OldMgrs,
        Utm
    }
}
