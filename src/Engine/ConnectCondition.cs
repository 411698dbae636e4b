using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// The ConnectCondition describes an action to be performed for one or several keyValues found on a link attribute. It can currently stretch one or both line ends to meet with another link.
    /// </summary>
	[Engine]
	public partial class ConnectCondition : EngineObject
	{
		static ConnectCondition()
		{
			init_Class();
		}

		/// <summary>
		/// Wraps an existing native connect condition; a zero pointer returns null, so callers must
		/// check before use.
		/// </summary>
		internal static unsafe EngineObject create(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}

			ConnectCondition result =
				new ConnectCondition(EngineObjectConstructor.INTERNAL);
			
			// The cast names the native type only and leaves the address as it was.
			IntPtr rep = new IntPtr((void*)((global::CamConnectCondition*)ptr.ToPointer()));
			result.init(rep);
			return result;
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.IntPtr rep_;

        protected ConnectCondition(EngineObjectConstructor dummy) : base(dummy)
        {}

        protected unsafe void init(System.IntPtr rep)
        {
            System.IntPtr my = new IntPtr(rep.ToPointer());
            base.init(my);
            rep_ = rep;
        }
	}
}
