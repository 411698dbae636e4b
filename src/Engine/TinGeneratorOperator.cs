/*
 * Wraps a native engine object as a TinGeneratorOperator, derived from UnaryOperator. The static
 * constructor calls init_Class before first use. create returns null for a zero pointer, and
 * otherwise returns a fresh instance initialised with that pointer.
 */
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{

    [Engine]
    public partial class TinGeneratorOperator
        : UnaryOperator
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_ = System.IntPtr.Zero;

        static TinGeneratorOperator()
        {
            init_Class();
        }

        internal static EngineObject create(System.IntPtr ptr)
        {
            if (ptr == System.IntPtr.Zero)
            {
                return null;
            }

            // The marker constructor leaves rep_ at zero, so init must follow before the instance
            // is returned.
            TinGeneratorOperator instance = new TinGeneratorOperator(EngineObject.EngineObjectConstructor.INTERNAL);
            instance.init(ptr);

            return instance;
        }

        protected TinGeneratorOperator(EngineObject.EngineObjectConstructor dummy)
            : base(dummy)
        { }

        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            this.rep_ = rep;
        }
    }
}
