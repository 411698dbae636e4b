/*
 * Checks whether a ValueAttributeFormat value is one of its twelve named members. Those are the
 * six String0 to String5 formats, Double, the four StringDeg variants, and None. Verify returns
 * true for these and false for any other value.
 */
namespace Daldatec.Internal.Engine
{
    public sealed class ValueAttributeFormatVerifier {
        
        private ValueAttributeFormatVerifier()
        {}
        
        /// <summary>
        /// Each case returns true on its own, so the order of the cases has no effect on the
        /// result.
        /// </summary>
        public static bool Verify(Daldatec.Engine.ValueAttributeFormat value)
        {
            switch (value) {
                case  Daldatec.Engine.ValueAttributeFormat.String0:
                    return true;
                case  Daldatec.Engine.ValueAttributeFormat.String1:
                    return true;
                case  Daldatec.Engine.ValueAttributeFormat.String2:
                    return true;
                case  Daldatec.Engine.ValueAttributeFormat.String3:
                    return true;
                case  Daldatec.Engine.ValueAttributeFormat.String4:
                    return true;
                case  Daldatec.Engine.ValueAttributeFormat.String5:
                    return true;
                case  Daldatec.Engine.ValueAttributeFormat.Double:
                    return true;
                case  Daldatec.Engine.ValueAttributeFormat.StringDeg:
                    return true;
                case  Daldatec.Engine.ValueAttributeFormat.StringDegPrefixed:
                    return true;
                case  Daldatec.Engine.ValueAttributeFormat.StringDegMin:
                    return true;
                case  Daldatec.Engine.ValueAttributeFormat.StringDegMinPrefixed:
                    return true;
                // None counts as a valid format here, so a caller that needs an actual format must
                // test for None separately.
                case  Daldatec.Engine.ValueAttributeFormat.None:
                    return true;
                // A value cast from an integer that matches none of the twelve cases lands here
                // and returns false.
                default:
                    return false;
            };
        }
        
    }
}
