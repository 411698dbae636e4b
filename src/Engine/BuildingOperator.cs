/*
 * Gives a native engine object a managed BuildingOperator face, derived from UnaryOperator. The
 * static constructor calls init_Class before the type is first used. create maps a zero pointer to
 * null and otherwise builds an instance and initialises it with that pointer.
 */
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{

    [Engine]
    public partial class BuildingOperator
        : UnaryOperator
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_ = System.IntPtr.Zero;

        static BuildingOperator()
        {
            init_Class();
        }

        internal static EngineObject create(System.IntPtr ptr)
        {
            if (ptr == System.IntPtr.Zero)
            {
                return null;
            }

            BuildingOperator instance = new BuildingOperator(EngineObject.EngineObjectConstructor.INTERNAL);
            instance.init(ptr);

            return instance;
        }

        protected BuildingOperator(EngineObject.EngineObjectConstructor dummy)
            : base(dummy)
        { }

        /// <summary>
        /// Sets the base first and then the local copy, so rep_ and the base hold the same pointer.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            this.rep_ = rep;
        }
    }
}
