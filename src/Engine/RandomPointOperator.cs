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
		internal static unsafe EngineObject create(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}

			RandomPointOperator result =
				new RandomPointOperator(EngineObjectConstructor.INTERNAL);
			
			// The cast to the native type leaves the address unchanged, so rep_ and the base hold
			// the same pointer.
			IntPtr rep = new IntPtr((void*)((global::CamPointRandomOp*)ptr.ToPointer()));
			result.init(rep);
			return result;
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.IntPtr rep_;

        protected RandomPointOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        protected unsafe void init(System.IntPtr rep)
        {
            System.IntPtr my = new IntPtr(rep.ToPointer());
            base.init(my);
            rep_ = rep;
        }
	}
}
