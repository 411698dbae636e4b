/*
 * Wraps a native line thinning operator as a UnaryOperator. create gives null for a zero pointer.
 * Any other pointer reaches both the base and rep_ through init.
 */
using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// An operator to thin input areas to center lines.
    /// </summary>
	[Engine]
	public partial class LineThinningOperator : UnaryOperator
	{
		static LineThinningOperator()
		{
			init_Class();
		}

		/// <summary>
		/// The INTERNAL token selects the protected constructor. init must run afterwards to attach
		/// the native address.
		/// </summary>
		internal static EngineObject create(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}

			LineThinningOperator result =
				new LineThinningOperator(EngineObjectConstructor.INTERNAL);
			
			result.init(ptr);
			return result;
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.IntPtr rep_;

        protected LineThinningOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
	}
}
