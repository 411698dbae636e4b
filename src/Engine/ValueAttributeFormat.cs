/*
 * Enumerates value formats as integer codes, with an irregular numbering.
 */
using System;

namespace Daldatec.Engine
{
    public enum ValueAttributeFormat
    {
        String0 = 0,
        String1,
        String2,
        String3,
        String4,
        String5,
        StringDeg = 7,
        StringDegPrefixed,
        StringDegMin,
        StringDegMinPrefixed,
        None,
        /// <summary>
        /// Takes the 6 left free after String5, while StringDeg restarts at 7 and None becomes 11.
        /// </summary>
        Double = 6
    }
}
