using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
	/// <summary>
	/// The shade operator is a quite complex raster operator that combines an elevation image and an optional relative radiance image to create a shaded relief. If no elevation data exists, the shade operator can create a constant shading based on the solar angles.
	/// </summary>
	[Engine]
	public partial class ShadeOperator : UnaryOperator
	{
		static ShadeOperator()
		{
			init_Class();
		}

		/// <summary>
		/// Wraps an existing native shade operator; a zero pointer returns null instead of a
		/// wrapper.
		/// </summary>
		internal static EngineObject create(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}

			ShadeOperator result =
				new ShadeOperator(EngineObjectConstructor.INTERNAL);
            
			// ptr addresses a native CamShadeOp; the same address goes to the base and rep_.
			result.init(ptr);
			return result;
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.IntPtr rep_;

        protected ShadeOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        /// <summary>
        /// Passes the pointer to the base first, then keeps the same address in rep_.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
	}
}
