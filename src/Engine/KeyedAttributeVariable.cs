using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// The managed wrapper of a native keyed attribute variable of value type T.
    /// </summary>
    [Engine]
    public class KeyedAttributeVariable<T> : EngineObject
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_;

        static KeyedAttributeVariable()
        {
            init_Class();
        }

        /// <summary>
        /// Wraps an existing native variable; a zero pointer gives null.
        /// </summary>
        internal static EngineObject CreateInstance(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            KeyedAttributeVariable<T> result = new KeyedAttributeVariable<T>(EngineObjectConstructor.INTERNAL);
            result.init(ptr);
            return result;
        }

        protected KeyedAttributeVariable(EngineObjectConstructor dummy) : base(dummy)
        {}

        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
    }
}
