/*
 * Wraps a native boundary generator as a Generator. create makes a wrapper only for a non-zero
 * pointer, and init gives the same address to the Generator base and to rep_.
 */
using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// A CrsBoundaryGenerator class.
    /// </summary>
	[Engine]
	public partial class CrsBoundaryGenerator : Generator
	{
		static CrsBoundaryGenerator()
		{
			init_Class();
		}

		/// <summary>
		/// A zero pointer returns null. Otherwise the object built by the protected constructor has
		/// no address until init runs.
		/// </summary>
		internal static EngineObject create(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}

			CrsBoundaryGenerator result =
				new CrsBoundaryGenerator(EngineObjectConstructor.INTERNAL);

			result.init(ptr);
			return result;
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.IntPtr rep_;

        protected CrsBoundaryGenerator(EngineObjectConstructor dummy) : base(dummy)
        {}

        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
	}
}
