/*
 * Presents a native engine object as an ElevationOperator, which derives directly from Operator.
 * The static constructor calls init_Class before the type is first used. create is the internal
 * path from a raw pointer to a managed wrapper.
 */
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{

    [Engine]
    public partial class ElevationOperator
        : Operator
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_ = System.IntPtr.Zero;

        static ElevationOperator()
        {
            init_Class();
        }

        internal static EngineObject create(System.IntPtr ptr)
        {
            // A zero pointer means there is no object, so no wrapper is built and the caller gets
            // null.
            if (ptr == System.IntPtr.Zero)
            {
                return null;
            }

            ElevationOperator instance = new ElevationOperator(EngineObject.EngineObjectConstructor.INTERNAL);
            instance.init(ptr);

            return instance;
        }

        protected ElevationOperator(EngineObject.EngineObjectConstructor dummy)
            : base(dummy)
        { }

        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            this.rep_ = rep;
        }
    }
}
