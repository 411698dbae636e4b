/*
 * Presents a native engine object as a VisibilityIndexOperator, derived from VisibilityOperator.
 * The static constructor calls init_Class. create hands back null for a zero pointer and otherwise
 * an instance bound to the pointer through init.
 */
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{

    [Engine]
    public partial class VisibilityIndexOperator
        : VisibilityOperator
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_ = System.IntPtr.Zero;

        static VisibilityIndexOperator()
        {
            init_Class();
        }

        internal static EngineObject create(System.IntPtr ptr)
        {
            if (ptr == System.IntPtr.Zero)
            {
                return null;
            }

            VisibilityIndexOperator instance = new VisibilityIndexOperator(EngineObject.EngineObjectConstructor.INTERNAL);
            instance.init(ptr);

            return instance;
        }

        protected VisibilityIndexOperator(EngineObject.EngineObjectConstructor dummy)
            : base(dummy)
        { }

        /// <summary>
        /// base.init here is VisibilityOperator.init, which stores the pointer too, so two rep_
        /// fields hold the same value.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            this.rep_ = rep;
        }
    }
}
