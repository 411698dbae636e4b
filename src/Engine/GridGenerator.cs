/*
 * Wraps a native grid generator as a Generator. create returns null for a zero pointer. Otherwise
 * it returns a wrapper whose Generator base and rep_ field both hold that pointer, set through
 * init.
 */
using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// A GridGenerator class.
    /// </summary>
    [Engine]
    public partial class GridGenerator : Generator
    {
        static GridGenerator()
        {
            init_Class();
        }

        /// <summary>
        /// The result is typed as EngineObject, and the caller casts it to GridGenerator when
        /// needed.
        /// </summary>
        internal static EngineObject create(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            GridGenerator result =
                new GridGenerator(EngineObjectConstructor.INTERNAL);

            result.init(ptr);
            return result;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_;

        protected GridGenerator(EngineObjectConstructor dummy) : base(dummy)
        {}

        /// <summary>
        /// base.init runs first, then rep_ keeps the same address for this class.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
    }
}
