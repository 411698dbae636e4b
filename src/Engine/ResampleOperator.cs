using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
	/// <summary>
	/// Operator to resample a raster image.
	/// The new resolution can be specified in a variety of ways. Distances refer either to meters on the ground in absolute resampling,
	/// or (raster or view) pixels in relative resamplings.
	/// </summary>
	[Engine]
	public partial class ResampleOperator : UnaryOperator
	{
		static ResampleOperator()
		{
			init_Class();
		}

		/// <summary>
		/// Wraps an existing native resample operator; a zero pointer yields null, so callers must
		/// check before use.
		/// </summary>
		internal static EngineObject create(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}

			ResampleOperator result =
				new ResampleOperator(EngineObjectConstructor.INTERNAL);
            
			// ptr addresses a native CamResampleOpPublic and goes to init unchanged.
			result.init(ptr);
			return result;
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.IntPtr rep_;

        protected ResampleOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        /// <summary>
        /// Base initialisation precedes storing rep_; both refer to one native object.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
	}
}
