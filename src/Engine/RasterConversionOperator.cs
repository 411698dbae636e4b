using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
	/// <summary>
	/// Operator to change the scalar format image items in the input stream. No image items are changed if the new scalar format is the same as the old one. Image items with components, like YCbCr, are converted to RGB before the conversion to the new scalar format. It can be formatted to Fixed, 16-bit floating point, 32-bit floating point or 64-bit floating point.
	/// </summary>
	[Engine]
	public partial class RasterConversionOperator : UnaryOperator
	{
		static RasterConversionOperator()
		{
			init_Class();
		}

		/// <summary>
		/// Wraps an existing native raster conversion operator; a zero pointer returns null. This
		/// class does no format checking itself.
		/// </summary>
		internal static EngineObject create(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}

			RasterConversionOperator result =
				new RasterConversionOperator(EngineObjectConstructor.INTERNAL);
			
			// ptr addresses a native CamRasterConversionOperator and is passed to init unchanged.
			result.init(ptr);
			return result;
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.IntPtr rep_;

        protected RasterConversionOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        /// <summary>
        /// Base initialisation comes first, then rep_ keeps the same native pointer.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
	}
}
