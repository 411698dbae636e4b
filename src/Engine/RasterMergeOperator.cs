using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
	/// <summary>
	/// The merge operator merges several image items into a single image item. All lower or equal resolution input items are merged with the given merge operation in the order in which they appear in the stream. Each generated image item is a tile in size.
	/// The new image item will have the same scalar format and number of components/channels and texture properties as the input item with the highest resolution. Merges will be carried out (and caching will take place) with this exact data type regardless of resolution and world tile.
	/// </summary>
	[Engine]
	public partial class RasterMergeOperator : UnaryOperator
	{
		static RasterMergeOperator()
		{
			init_Class();
		}

		/// <summary>
		/// Wraps an existing native merge operator; a zero pointer returns null. Merge order and
		/// output format are left to the native side.
		/// </summary>
		internal static EngineObject create(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}

			RasterMergeOperator result =
				new RasterMergeOperator(EngineObjectConstructor.INTERNAL);
			
			// ptr addresses the native public merge class, CamRasterMergeOpPublic, unchanged.
			result.init(ptr);
			return result;
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.IntPtr rep_;

        protected RasterMergeOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        /// <summary>
        /// The base gets the pointer before rep_ stores the same address.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
	}
}
