/*
 * Checks whether a ResampleMethod value is one of its four named members: Auto, NearestNeighbor,
 * Interpolate or Vote. Verify returns false for any other value.
 */
namespace Daldatec.Internal.Engine
{
    public sealed class ResampleMethodVerifier {
        
        private ResampleMethodVerifier()
        {}
        
        /// <summary>
        /// An out-of-range value, such as one cast from an unlisted integer, falls to the default
        /// case.
        /// </summary>
        public static bool Verify(Daldatec.Engine.ResampleMethod value)
        {
            switch (value) {
                case  Daldatec.Engine.ResampleMethod.Auto:
                    return true;
                case  Daldatec.Engine.ResampleMethod.NearestNeighbor:
                    return true;
                case  Daldatec.Engine.ResampleMethod.Interpolate:
                    return true;
                case  Daldatec.Engine.ResampleMethod.Vote:
                    return true;
                default:
                    return false;
            };
        }
        
    }
}
