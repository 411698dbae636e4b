/*
 * Wraps a native engine pointer in a FenceOperator, a kind of UnaryOperator. init_Class runs from
 * the static constructor. create returns null for a zero pointer; otherwise it returns a new
 * instance that init has tied to that pointer.
 */
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{

    [Engine]
    public partial class FenceOperator
        : UnaryOperator
    {
        /// <summary>
        /// Stays zero until init runs, and create calls init right after it constructs an instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_ = System.IntPtr.Zero;

        static FenceOperator()
        {
            init_Class();
        }

        internal static EngineObject create(System.IntPtr ptr)
        {
            if (ptr == System.IntPtr.Zero)
            {
                return null;
            }

            FenceOperator instance = new FenceOperator(EngineObject.EngineObjectConstructor.INTERNAL);
            instance.init(ptr);

            return instance;
        }

        protected FenceOperator(EngineObject.EngineObjectConstructor dummy)
            : base(dummy)
        { }

        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            this.rep_ = rep;
        }
    }
}
