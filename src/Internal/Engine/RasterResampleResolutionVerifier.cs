/*
 * Checks whether a RasterResampleResolution value is one of its four named members:
 * RasterRelative, ViewRelative, Absolute or ViewRelativeNoUpsampling. Verify returns true for
 * these and false for anything else.
 */
namespace Daldatec.Internal.Engine
{
    public sealed class RasterResampleResolutionVerifier {
        
        private RasterResampleResolutionVerifier()
        {}
        
        /// <summary>
        /// The switch compares the underlying enum value. A number cast to the enum that matches no
        /// case reaches the default and gives false.
        /// </summary>
        public static bool Verify(Daldatec.Engine.RasterResampleResolution value)
        {
            switch (value) {
                case  Daldatec.Engine.RasterResampleResolution.RasterRelative:
                    return true;
                case  Daldatec.Engine.RasterResampleResolution.ViewRelative:
                    return true;
                case  Daldatec.Engine.RasterResampleResolution.Absolute:
                    return true;
                case  Daldatec.Engine.RasterResampleResolution.ViewRelativeNoUpsampling:
                    return true;
                default:
                    return false;
            };
        }
        
    }
}
