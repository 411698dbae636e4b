/*
 * Lists the units an attribute value can be given in, numbered explicitly from 0 to 11.
 */
namespace Daldatec.Engine
{
    public enum AttributeUnit
    {
        Meters = 0,
        Inches = 1,
        Feet = 2,
        Yards = 3,
        Miles = 4,
        NauticalMiles = 5,
        ViewUnits = 6,
        Degrees = 7,
        Grads = 8,
        Radians = 9,
        Angle = 10,
        Azimuth = 11
    }
}
