/*
 * Presents a native list of connect conditions as an IList<ConnectCondition>. create wraps a
 * non-zero pointer. CopyTo, the enumerators and the debugger view read elements through Count and
 * the indexer. CopyTo and both enumerator paths check IsDisposed first and throw
 * ObjectDisposedException. The nested debug view copies the items into an array so the debugger
 * can list them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Daldatec.Internal.Engine;

namespace Daldatec.Engine
{
    /// <summary>
    /// The collection of connect conditions.
    /// </summary>
	[Engine]
	[System.Diagnostics.DebuggerTypeProxy(typeof(Daldatec.Engine.ConnectConditionCollection.ConnectConditionCollection_DebugView))]
	[System.Diagnostics.DebuggerDisplay("Count = {Count}")]
	public sealed partial class ConnectConditionCollection : EngineObject, IList<ConnectCondition>
	{
		static ConnectConditionCollection()
		{
			init_Class();
		}

		/// <summary>
		/// Like the operator wrappers, the pointer is passed through as it is; a zero pointer
		/// returns null.
		/// </summary>
		internal static EngineObject create(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}

			ConnectConditionCollection result =
				new ConnectConditionCollection(EngineObjectConstructor.INTERNAL);

			result.init(ptr);
			return result;
		}

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.IntPtr rep_;

		protected ConnectConditionCollection(EngineObjectConstructor dummy) : base(dummy)
        {}

        protected void init(System.IntPtr rep)
        {
            base.init(rep);
            rep_ = rep;
        }

		/// <summary>
		/// Validation runs in a fixed order: disposal, null array, negative index, rank, then
		/// space. The first failing check decides which exception the caller sees.
		/// </summary>
		public void CopyTo(ConnectCondition[] array, int arrayIndex)
		{
			if (IsDisposed)
			{
				throw new ObjectDisposedException("Cannot access disposed ConnectConditionCollection.");
			}
			if (array == null)
			{
				throw new System.ArgumentNullException("array");
			}
			if (arrayIndex < 0)
			{
				throw new System.ArgumentOutOfRangeException("arrayIndex");
			}
			if (array.Rank != 1)
			{
                throw new System.ArgumentException("The array is not one-dimensional.", "array");
			}
			// The space is checked as a difference, so no sum can overflow. For example, Length 5,
			// arrayIndex 3 and Count 3 give 5 - 3 = 2 < 3, which throws.
			if (array.Length - arrayIndex < Count)
			{
				throw new System.ArgumentException("The array is not large enough.", "array");
			}

			// Count is read once before the loop. Item i lands at i + arrayIndex, so arrayIndex 2
			// puts item 0 in slot 2.
			int to = Count;
			for (int i = 0; i < to; ++i)
			{
				array[i + arrayIndex] = this[i];
			}
		}

		public IEnumerator<ConnectCondition> GetEnumerator()
		{
			if (IsDisposed)
			{
				throw new ObjectDisposedException("Cannot access disposed ConnectConditionCollection.");
			}

			// The enumerator is built over this collection through the IList interface.
			return new ListEnumerator<ConnectCondition>(this);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			// The non-generic path goes through GetEnumeratorNonGeneric to the generic
			// GetEnumerator, so it gets the same disposal check.
			return this.GetEnumeratorNonGeneric();
		}

		public IEnumerator GetEnumeratorNonGeneric()
		{
			return this.GetEnumerator();
		}

		internal sealed class ConnectConditionCollection_DebugView
		{
			private ConnectConditionCollection coll_;

			public ConnectConditionCollection_DebugView(ConnectConditionCollection coll)
			{
				coll_ = coll;
			}

			/// <summary>
			/// RootHidden makes the debugger show the array elements directly under the collection,
			/// with no Items node.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
			public ConnectCondition[] Items
			{
				get
				{
					// The array is sized from Count and then filled by CopyTo. A disposed
					// collection makes CopyTo throw here.
					ConnectCondition[] elems = new ConnectCondition[coll_.Count];
					coll_.CopyTo(elems, 0);
					return elems;
				}
			}
		}
	}
}
