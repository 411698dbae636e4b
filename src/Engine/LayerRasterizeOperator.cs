/*
 * Presents a native engine object as a LayerRasterizeOperator deriving from Operator. The static
 * constructor calls init_Class before first use. create turns a nonzero pointer into an
 * initialised wrapper and a zero pointer into null.
 */
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{

    [Engine]
    public partial class LayerRasterizeOperator
        : Operator
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_ = System.IntPtr.Zero;

        static LayerRasterizeOperator()
        {
            init_Class();
        }

        internal static EngineObject create(System.IntPtr ptr)
        {
            if (ptr == System.IntPtr.Zero)
            {
                return null;
            }

            LayerRasterizeOperator instance = new LayerRasterizeOperator(EngineObject.EngineObjectConstructor.INTERNAL);
            instance.init(ptr);

            return instance;
        }

        /// <summary>
        /// Takes only the marker value and leaves the native pointer unset, so create pairs it with
        /// init.
        /// </summary>
        protected LayerRasterizeOperator(EngineObject.EngineObjectConstructor dummy)
            : base(dummy)
        { }

        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            this.rep_ = rep;
        }
    }
}
