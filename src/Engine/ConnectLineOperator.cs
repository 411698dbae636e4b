/*
 * Wraps a native line connecting operator as a UnaryOperator. create returns null for a zero
 * pointer. Otherwise it builds the wrapper through the INTERNAL constructor and passes the pointer
 * to init, which stores it in the base and in rep_.
 */
using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// An operator to connect layer lines based on their keyvalues.
    /// </summary>
    [Engine]
    public partial class ConnectLineOperator : UnaryOperator
    {
        static ConnectLineOperator()
        {
            init_Class();
        }

        /// <summary>
        /// The return type is EngineObject, so callers that need a ConnectLineOperator must cast
        /// the result.
        /// </summary>
        internal static EngineObject create(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            ConnectLineOperator result =
                new ConnectLineOperator(EngineObjectConstructor.INTERNAL);
            
            result.init(ptr);
            return result;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_;

        protected ConnectLineOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        /// <summary>
        /// base.init receives the pointer before rep_ is set.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
    }
}
