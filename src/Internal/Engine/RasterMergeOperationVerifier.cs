/*
 * Checks whether a RasterMergeOperation value is one of its four named members: Fill, Add, Min or
 * Max. Any other value, such as an integer cast to the enum, makes Verify return false.
 */
namespace Daldatec.Internal.Engine
{
    public sealed class RasterMergeOperationVerifier {
        
        /// <summary>
        /// The private constructor blocks instances, so Verify is used only through the class name.
        /// </summary>
        private RasterMergeOperationVerifier()
        {}
        
        public static bool Verify(Daldatec.Engine.RasterMergeOperation value)
        {
            switch (value) {
                case  Daldatec.Engine.RasterMergeOperation.Fill:
                    return true;
                case  Daldatec.Engine.RasterMergeOperation.Add:
                    return true;
                case  Daldatec.Engine.RasterMergeOperation.Min:
                    return true;
                case  Daldatec.Engine.RasterMergeOperation.Max:
                    return true;
                // For example, casting an unlisted integer to RasterMergeOperation lands here and
                // returns false.
                default:
                    return false;
            };
        }
        
    }
}
