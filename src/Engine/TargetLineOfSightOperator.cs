/*
 * Wraps a native pointer as a TargetLineOfSightOperator, which derives from LineOfSightOperator.
 * Its static constructor calls init_Class. create returns null for a zero pointer and otherwise an
 * instance initialised with that pointer.
 */
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{

    [Engine]
    public partial class TargetLineOfSightOperator
        : LineOfSightOperator
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_ = System.IntPtr.Zero;

        static TargetLineOfSightOperator()
        {
            init_Class();
        }

        internal static EngineObject create(System.IntPtr ptr)
        {
            if (ptr == System.IntPtr.Zero)
            {
                return null;
            }

            TargetLineOfSightOperator instance = new TargetLineOfSightOperator(EngineObject.EngineObjectConstructor.INTERNAL);
            instance.init(ptr);

            return instance;
        }

        protected TargetLineOfSightOperator(EngineObject.EngineObjectConstructor dummy)
            : base(dummy)
        { }

        /// <summary>
        /// Calls LineOfSightOperator.init, which calls VisibilityOperator.init, so the same pointer
        /// lands in the rep_ of all three classes.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            this.rep_ = rep;
        }
    }
}
