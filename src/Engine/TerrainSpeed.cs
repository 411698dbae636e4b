/*
 * Holds a native instance pointer set by init, releases it through Module1.delete and clears it
 * when the native instance is destroyed, and defines inequality as the negation of ==.
 */
using System;
using System.Runtime.InteropServices;

namespace Daldatec.Engine 
{
	public sealed partial class TerrainSpeed : EngineValueType 
	{
		private TerrainSpeed(EngineValueType.EngineValueTypeConstructor c) : base(c) 
		{
		}

		private void init(System.IntPtr rep) 
		{
			rep_ = rep;
		}

		protected sealed override unsafe void DestroyNativeInstance() 
		{
			Module1.delete(rep_.ToPointer());
			rep_ = IntPtr.Zero;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator !=(TerrainSpeed obj1, TerrainSpeed obj2) 
		{
			return !(obj1 == obj2);
		}
	}
}
