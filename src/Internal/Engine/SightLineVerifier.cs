/*
 * Checks that a SightLine value is one of its three declared members, so any other number cast to
 * the enum, such as 3 or -1, yields false.
 */
using System.Runtime.InteropServices;

namespace Daldatec.Internal.Engine
{

    public sealed class SightLineVerifier
    {
        private SightLineVerifier() { }

        /// <summary>
        /// Marshals the result as one byte, so native callers see 1 for true and 0 for false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool Verify(Daldatec.Engine.SightLine value)
        {
            switch (value)
            {
                case Daldatec.Engine.SightLine.None: return true;
                case Daldatec.Engine.SightLine.Line: return true;
                case Daldatec.Engine.SightLine.Line3D: return true;
                default: return false;
            }
        }
    }
}
