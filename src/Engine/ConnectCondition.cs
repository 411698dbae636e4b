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
		internal static EngineObject create(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}

			ConnectCondition result =
				new ConnectCondition(EngineObjectConstructor.INTERNAL);
			
			// ptr addresses a native CamConnectCondition and is passed on as it is.
			result.init(ptr);
			return result;
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.IntPtr rep_;

        protected ConnectCondition(EngineObjectConstructor dummy) : base(dummy)
        {}

        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
	}
}
