/*
 * Wraps a native geometry conversion operator as a UnaryOperator. create returns null for a zero
 * pointer. Otherwise it constructs the wrapper through the INTERNAL token and stores the pointer
 * through init in the base and in rep_.
 */
using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// An operator to convert geometry from one type to another.
    /// </summary>
	[Engine]
	public partial class GeometryConversionOperator : UnaryOperator
	{
		static GeometryConversionOperator()
		{
			init_Class();
		}

		internal static EngineObject create(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}

			GeometryConversionOperator result =
				new GeometryConversionOperator(EngineObjectConstructor.INTERNAL);
			
			result.init(ptr);
			return result;
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.IntPtr rep_;

        protected GeometryConversionOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        /// <summary>
        /// The base gets rep first, then the hidden rep_ field keeps this class's own copy.
        /// </summary>
        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
	}
}
