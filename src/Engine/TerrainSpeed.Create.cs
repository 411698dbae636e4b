using System;
using System.Runtime.InteropServices;

namespace Daldatec.Engine 
{
	public sealed partial class TerrainSpeed
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.IntPtr rep_;

		/// <summary>
		/// Wraps a native terrain speed value handed over by the engine; a zero pointer gives null.
		/// </summary>
		internal static TerrainSpeed create(System.IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}

			TerrainSpeed result = new TerrainSpeed(EngineValueTypeConstructor.INTERNAL);
			result.init(ptr);
			return result;
		}

		/// <summary>
		/// Two nulls are equal and one null is not; otherwise equal when both wrap the same native
		/// value.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool operator ==(TerrainSpeed obj1, TerrainSpeed obj2)
		{
			if (obj1 is null || obj2 is null)
			{
				return obj1 is null && obj2 is null;
			}
			return obj1.rep_ == obj2.rep_;
		}

		/// <summary>
		/// Agrees with ==, so the lists' Contains, IndexOf and Remove find a value by its native
		/// value.
		/// </summary>
		public override bool Equals(object obj)
		{
			return obj is TerrainSpeed other && this == other;
		}

		public override int GetHashCode()
		{
			return rep_.GetHashCode();
		}
	}
}
