using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// A UTMGridGenerator class.
    /// </summary>
    [Engine]
    public partial class UtmGridGenerator : Generator
    {
        static UtmGridGenerator()
        {
            init_Class();
        }

        /// <summary>
        /// Wraps an existing native UTM grid generator; a zero pointer yields null rather than an
        /// empty wrapper.
        /// </summary>
        internal static unsafe EngineObject create(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            UtmGridGenerator result =
                new UtmGridGenerator(EngineObjectConstructor.INTERNAL);

            IntPtr rep = new IntPtr((void*)((global::CamUTMGridGeneratorOp*)ptr.ToPointer()));
            result.init(rep);
            return result;
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_;

        protected UtmGridGenerator(EngineObjectConstructor dummy) : base(dummy)
        {}

        /// <summary>
        /// Passes the pointer to the base before storing it here; both refer to one native object.
        /// </summary>
        protected unsafe void init(System.IntPtr rep)
        {
            System.IntPtr my = new IntPtr(rep.ToPointer());
            base.init(my);
            rep_ = rep;
        }
    }
}
