using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// An operator to translate an input point randomly.
    /// </summary>
	[Engine]
	public partial class RandomPointOperator : UnaryOperator
	{
		static RandomPointOperator()
		{
			init_Class();
		}

		/// <summary>
		/// Wraps an existing native random point operator; a zero pointer gives null instead of a
		/// wrapper around nothing.
		/// </summary>
		internal static EngineObject create(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}

			RandomPointOperator result =
				new RandomPointOperator(EngineObjectConstructor.INTERNAL);
			
			// ptr addresses a native CamPointRandomOp and is passed on unchanged, so rep_ and the
			// base hold the same pointer.
			result.init(ptr);
			return result;
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.IntPtr rep_;

        protected RandomPointOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
	}
}
