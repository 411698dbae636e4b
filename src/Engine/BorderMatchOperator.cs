/*
 * Wraps a native engine object address in a managed border matching operator. create turns a
 * non-zero pointer into a wrapper, and init passes that pointer to the UnaryOperator base before
 * keeping its own copy in rep_.
 */
using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// An operator to perform border operations on border vector lines with keyvalues.
    /// </summary>
    [Engine]
    public partial class BorderMatchOperator : UnaryOperator
    {
        /// <summary>
        /// The runtime runs this once per type, before the first use of BorderMatchOperator, so
        /// init_Class has run before any create call.
        /// </summary>
        static BorderMatchOperator()
        {
            init_Class();
        }

        internal static EngineObject create(IntPtr ptr)
        {
            // A zero pointer yields null rather than an empty wrapper, so callers must check the
            // result.
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            BorderMatchOperator result =
                new BorderMatchOperator(EngineObjectConstructor.INTERNAL);

            result.init(ptr);
            return result;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_;

        protected BorderMatchOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
    }
}
