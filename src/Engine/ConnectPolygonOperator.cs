/*
 * Wraps a native polygon connecting operator as a UnaryOperator. A zero pointer gives null. Any
 * other pointer is stored by the base and kept in rep_.
 */
using System;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// An operator to connect polygons based on their keyvalues.
    /// </summary>
	[Engine]
	public partial class ConnectPolygonOperator : UnaryOperator
	{
		static ConnectPolygonOperator()
		{
			init_Class();
		}

		/// <summary>
		/// Each wrapper comes from here, with the INTERNAL token passed to the protected
		/// constructor and init called straight after.
		/// </summary>
		internal static EngineObject create(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}

			ConnectPolygonOperator result =
				new ConnectPolygonOperator(EngineObjectConstructor.INTERNAL);
			
			result.init(ptr);
			return result;
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.IntPtr rep_;

        protected ConnectPolygonOperator(EngineObjectConstructor dummy) : base(dummy)
        {}

        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }
	}
}
