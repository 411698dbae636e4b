/*
 * Wraps a native pointer as a LineOfSightOperator, which extends VisibilityOperator and is itself
 * extended by TargetLineOfSightOperator. The static constructor calls init_Class. create yields
 * null for a zero pointer and otherwise an initialised instance.
 */
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{

    [Engine]
    public partial class LineOfSightOperator
        : VisibilityOperator
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_ = System.IntPtr.Zero;

        static LineOfSightOperator()
        {
            init_Class();
        }

        internal static EngineObject create(System.IntPtr ptr)
        {
            if (ptr == System.IntPtr.Zero)
            {
                return null;
            }

            LineOfSightOperator instance = new LineOfSightOperator(EngineObject.EngineObjectConstructor.INTERNAL);
            instance.init(ptr);

            return instance;
        }

        protected LineOfSightOperator(EngineObject.EngineObjectConstructor dummy)
            : base(dummy)
        { }

        /// <summary>
        /// Runs VisibilityOperator.init first, so both classes' private rep_ fields end up holding
        /// the same pointer.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            this.rep_ = rep;
        }
    }
}
