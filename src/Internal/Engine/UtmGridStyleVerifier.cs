/*
 * Checks whether a UtmGridStyle value is one of its three named members: NewMgrs, OldMgrs or Utm.
 */
namespace Daldatec.Internal.Engine
{
    public sealed class UtmGridStyleVerifier {
        
        private UtmGridStyleVerifier()
        {}
        
        public static bool Verify(Daldatec.Engine.UtmGridStyle value)
        {
            switch (value) {
                case  Daldatec.Engine.UtmGridStyle.NewMgrs:
                    return true;
                case  Daldatec.Engine.UtmGridStyle.OldMgrs:
                    return true;
                case  Daldatec.Engine.UtmGridStyle.Utm:
                    return true;
                // Any other value, such as one cast from an unlisted integer, returns false.
                default:
                    return false;
            };
        }
        
    }
}
