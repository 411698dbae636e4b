/*
 * Wraps a native engine pointer as a VisibilityOperator, the Operator subclass that
 * LineOfSightOperator and VisibilityIndexOperator extend. The static constructor calls init_Class.
 * create gives null for a zero pointer and otherwise an initialised instance.
 */
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{

    [Engine]
    public partial class VisibilityOperator
        : Operator
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_ = System.IntPtr.Zero;

        static VisibilityOperator()
        {
            init_Class();
        }

        internal static EngineObject create(System.IntPtr ptr)
        {
            if (ptr == System.IntPtr.Zero)
            {
                return null;
            }

            VisibilityOperator instance = new VisibilityOperator(EngineObject.EngineObjectConstructor.INTERNAL);
            instance.init(ptr);

            return instance;
        }

        protected VisibilityOperator(EngineObject.EngineObjectConstructor dummy)
            : base(dummy)
        { }

        /// <summary>
        /// Its base call reaches Operator's init, and LineOfSightOperator and
        /// VisibilityIndexOperator reach this method through their own base.init.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            this.rep_ = rep;
        }
    }
}
