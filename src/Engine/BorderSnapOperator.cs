/*
 * Wraps a native border snap operator as a BorderMatchOperator. A zero pointer gives null. Any
 * other pointer is stored unchanged by this class's init and by each base init it calls.
 */
using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// An operator to snap border vector lines to the same position given a snap radius.
    /// </summary>
    [Engine]
    public partial class BorderSnapOperator : BorderMatchOperator
    {
        static BorderSnapOperator()
        {
            init_Class();
        }

        /// <summary>
        /// The INTERNAL token selects the protected constructor, which builds an object with no
        /// pointer yet. init must follow before the object is used.
        /// </summary>
        internal static EngineObject create(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            BorderSnapOperator result =
                new BorderSnapOperator(EngineObjectConstructor.INTERNAL);

            result.init(ptr);
            return result;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_;

        protected BorderSnapOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        /// <summary>
        /// The order matters: the base chain receives rep before this class's hidden rep_ is
        /// assigned.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
    }
}
