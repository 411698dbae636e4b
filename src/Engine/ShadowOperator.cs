/*
 * Wraps a native engine pointer in a ShadowOperator derived from Operator. Loading the type calls
 * init_Class. create converts a pointer into an initialised instance, or into null when the
 * pointer is zero.
 */
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{

    [Engine]
    public partial class ShadowOperator
        : Operator
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_ = System.IntPtr.Zero;

        static ShadowOperator()
        {
            init_Class();
        }

        /// <summary>
        /// Returns the EngineObject base type, so a caller that needs ShadowOperator members must
        /// cast the result.
        /// </summary>
        internal static EngineObject create(System.IntPtr ptr)
        {
            if (ptr == System.IntPtr.Zero)
            {
                return null;
            }

            ShadowOperator instance = new ShadowOperator(EngineObject.EngineObjectConstructor.INTERNAL);
            instance.init(ptr);

            return instance;
        }

        protected ShadowOperator(EngineObject.EngineObjectConstructor dummy)
            : base(dummy)
        { }

        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            this.rep_ = rep;
        }
    }
}
