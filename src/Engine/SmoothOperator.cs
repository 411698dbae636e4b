/*
 * Wraps a native smoothing operator as a UnaryOperator. create returns null for a zero pointer.
 * Otherwise it builds the wrapper through the INTERNAL token and lets init store the pointer in
 * the base and in rep_.
 */
using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// An operator to smooth input geometry.
    /// </summary>
    [Engine]
    public partial class SmoothOperator : UnaryOperator
    {
        static SmoothOperator()
        {
            init_Class();
        }

        /// <summary>
        /// Callers receive an EngineObject and must check it for null, because a zero pointer
        /// produces no wrapper.
        /// </summary>
        internal static EngineObject create(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            SmoothOperator result =
                new SmoothOperator(EngineObjectConstructor.INTERNAL);

            result.init(ptr);
            return result;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_;

        protected SmoothOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        /// <summary>
        /// The base receives rep before rep_ is set.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
    }
}
