/*
 * Wraps a native georeferenced grid generator as a Generator. create maps a zero pointer to null.
 * For any other pointer it builds the wrapper, then init gives the pointer to the Generator base
 * and keeps it in rep_.
 */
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
        /// The protected constructor only prepares an empty wrapper. Without the init call that
        /// follows, the object would carry no native address.
        /// </summary>
        internal static EngineObject create(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            GeorefGridGenerator result =
                new GeorefGridGenerator(EngineObjectConstructor.INTERNAL);
            
            // ptr addresses a native CamGeorefGridGeneratorOp; it is passed on unchanged.
            result.init(ptr);
            return result;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.IntPtr rep_;

        protected GeorefGridGenerator(EngineObjectConstructor dummy) : base(dummy)
        {}

        /// <summary>
        /// The base is initialised before rep_ is assigned.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
    }
}
