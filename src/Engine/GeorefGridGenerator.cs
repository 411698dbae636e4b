using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// A GeorefGridGenerator class.
    /// </summary>
    [Engine]
    public partial class GeorefGridGenerator : Generator
    {
        static GeorefGridGenerator()
        {
            init_Class();
        }

        /// <summary>
        /// Wraps an existing native georef grid generator; a zero pointer returns null, so callers
        /// must test the result.
        /// </summary>
        internal static unsafe EngineObject create(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            GeorefGridGenerator result =
                new GeorefGridGenerator(EngineObjectConstructor.INTERNAL);
            
            // The typed cast only documents the native class; the address passed on is unchanged.
            IntPtr rep = new IntPtr((void*)((global::CamGeorefGridGeneratorOp*)ptr.ToPointer()));
            result.init(rep);
            return result;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_;

        protected GeorefGridGenerator(EngineObjectConstructor dummy) : base(dummy)
        {}

        protected unsafe void init(System.IntPtr rep)
        {
            System.IntPtr my = new IntPtr(rep.ToPointer());
            base.init(my);
            rep_ = rep;
        }
    }
}
