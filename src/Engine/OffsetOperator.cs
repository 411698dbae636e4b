/*
 * Wraps a native offset operator as a UnaryOperator. create returns null for a zero pointer.
 * Otherwise init stores the pointer in the base and then in rep_.
 */
using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// An operator to offset input geometry sideways.
    /// </summary>
	[Engine]
	public partial class OffsetOperator : UnaryOperator
	{
		static OffsetOperator()
		{
			init_Class();
		}

		/// <summary>
		/// Construction takes two steps: the protected constructor, then init with the pointer
		/// passed unchanged.
		/// </summary>
		internal static EngineObject create(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}

			OffsetOperator result =
				new OffsetOperator(EngineObjectConstructor.INTERNAL);

			result.init(ptr);
			return result;
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.IntPtr rep_;

        protected OffsetOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
	}
}
