using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// An operator to create a terrain speed map.
    /// </summary>
    [Engine]
    public partial class TerrainSpeedOperator: TerrainMobilityOperator
    {
        static TerrainSpeedOperator()
        {
            init_Class();
        }

        /// <summary>
        /// Wraps an existing native terrain speed operator and never allocates one; a zero pointer
        /// yields null rather than a wrapper, so callers must check the result before use.
        /// </summary>
        internal static EngineObject create(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            TerrainSpeedOperator result =
                new TerrainSpeedOperator(EngineObjectConstructor.INTERNAL);
            
            // ptr addresses a native CamTerrainSpeedOp; the address is unchanged, so the same
            // pointer reaches the base class and this class.
            result.init(ptr);
            return result;
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.IntPtr rep_;

        protected TerrainSpeedOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        /// <summary>
        /// Base initialisation runs before rep_ is set, so the base sees the pointer first and this
        /// class only keeps its own copy.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
    }
}
