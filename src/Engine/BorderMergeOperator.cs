/*
 * Wraps a native border merge operator on top of BorderMatchOperator. create calls this class's
 * init, which passes the same pointer up through BorderMatchOperator.init to UnaryOperator.
 */
using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// An operator to merge border vector lines with the same key values.
    /// </summary>
    [Engine]
    public partial class BorderMergeOperator : BorderMatchOperator
    {
        static BorderMergeOperator()
        {
            init_Class();
        }

        internal static EngineObject create(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            BorderMergeOperator result =
                new BorderMergeOperator(EngineObjectConstructor.INTERNAL);

            result.init(ptr);
            return result;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_;

        protected BorderMergeOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        /// <summary>
        /// This hides the base init. Calling base.init first also sets BorderMatchOperator's own
        /// rep_, so after create each level holds the same address.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
    }
}
