/*
 * Wraps a native UTM grid generator as a Generator. create maps a zero pointer to null. Otherwise
 * it builds the wrapper and calls init, which gives the Generator base and rep_ the same address.
 */
using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// A UTMGridGenerator class.
    /// </summary>
    [Engine]
    public partial class UtmGridGenerator : Generator
    {
        static UtmGridGenerator()
        {
            init_Class();
        }

        /// <summary>
        /// The protected constructor with the INTERNAL token creates the object, and init attaches
        /// the pointer right after.
        /// </summary>
        internal static EngineObject create(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            UtmGridGenerator result =
                new UtmGridGenerator(EngineObjectConstructor.INTERNAL);

            result.init(ptr);
            return result;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_;

        protected UtmGridGenerator(EngineObjectConstructor dummy) : base(dummy)
        {}

        /// <summary>
        /// base.init runs first, then this class keeps its own copy in rep_.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
    }
}
