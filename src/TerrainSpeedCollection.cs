/*
 * Exposes a native list of TerrainSpeed items as an IList, built by create from a native pointer
 * and bound through init. Reads go through the indexer: CopyTo fills the target array by index,
 * and GetEnumerator hands the collection itself to a ListEnumerator, with the non-generic
 * enumerator paths routed to it. CopyTo and GetEnumerator reject a disposed collection first, and
 * a debug view shows the items copied into an array.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Daldatec.Internal.Engine;

namespace Daldatec 
{
	namespace Engine 
	{
		[DebuggerTypeProxy(typeof(TerrainSpeedCollection.TerrainSpeedCollection_DebugView))]
		[EngineAttribute]
		[DebuggerDisplay("Count = {Count}")]
		public sealed partial class TerrainSpeedCollection : EngineObject, System.Collections.Generic.IList<TerrainSpeed> 
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private System.IntPtr rep_;

			static TerrainSpeedCollection() 
			{
				init_Class();
			}

			internal static EngineObject create(System.IntPtr ptr) 
			{
				// A zero native pointer yields null rather than a wrapper.
				if (ptr == System.IntPtr.Zero) 
				{
					return null;
				}

				TerrainSpeedCollection coll = new TerrainSpeedCollection(EngineObject.EngineObjectConstructor.UniqueInstance);
				coll.init(ptr);
				return coll;
			}

			protected TerrainSpeedCollection(EngineObject.EngineObjectConstructor unique) : base(unique) 
			{
			}

			protected void init(System.IntPtr rep) 
			{
				base.init(rep);
				rep_ = rep;
			}

			public void CopyTo(TerrainSpeed[] array, int arrayIndex) 
			{
				// The disposed check comes before the argument checks, so a disposed collection
				// throws ObjectDisposedException even when the array is null.
				if (IsDisposed) 
				{
					throw new System.ObjectDisposedException("Cannot access disposed TerrainSpeedCollection.");
				}

				if (array == null) 
				{
					throw new System.ArgumentNullException("array");
				}

				if ((arrayIndex < 0)) 
				{
					throw new System.ArgumentOutOfRangeException("arrayIndex");
				}

				if ((array.Rank != 1)) 
				{
					throw new System.ArgumentException("The array is not one-dimensional.", "array");
				}

				// Example: Count 4, array length 6, arrayIndex 3 leaves 3 slots and throws;
				// arrayIndex 2 fits exactly.
				if (((array.Length - arrayIndex) < Count)) 
				{
					throw new System.ArgumentException("The array is not large enough.", "array");
				}

				// Count is read once, so the loop bound stays fixed while copying.
				int num = Count;
				for (int i = 0; (i < num); i = (i + 1)) 
				{
					array[(i + arrayIndex)] = this[i];
				}

			}
			
			public System.Collections.Generic.IEnumerator<TerrainSpeed> GetEnumerator() 
			{
				if (IsDisposed) 
				{
					throw new System.ObjectDisposedException("Cannot access disposed TerrainSpeedCollection.");
				}

				return new Daldatec.Internal.Engine.ListEnumerator<TerrainSpeed>(this);
			}
			
			public System.Collections.IEnumerator GetEnumeratorNonGeneric() 
			{
				return GetEnumerator();
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() 
			{
				return GetEnumeratorNonGeneric();
			}

			internal sealed class TerrainSpeedCollection_DebugView 
			{
				private TerrainSpeedCollection coll_;

				public TerrainSpeedCollection_DebugView(TerrainSpeedCollection coll) 
				{
					coll_ = coll;
				}

				[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
				public TerrainSpeed[] Items 
				{
					get 
					{
						TerrainSpeed[] ret = new TerrainSpeed[coll_.Count];
						coll_.CopyTo(ret, 0);
						return ret;
					}
				}
			}
		}
	}
}
